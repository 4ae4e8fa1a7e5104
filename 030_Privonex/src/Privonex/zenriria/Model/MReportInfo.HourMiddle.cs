/*
 * Defines nullable intermediate shapes for keyword, hourly and hourly-rank report data, each with
 * a ToActual method that produces the matching report type. Every scalar here is nullable, so an
 * absent value can be held as null rather than forced to a default when it is assigned. Conversion
 * runs top-down: a response's ToActual maps each list element through that element's own ToActual,
 * which replaces null numbers with zero and copies strings unchanged. Instances share no state,
 * and their properties can be set in any order before ToActual is called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Privonex.zenriria.Model;

namespace Privonex.zenriria.Model
{
    public partial class MReportInfo
    {
        public partial class reportKeywordRspMiddle
        {
            /// <summary>
            ///     关键字数据列表
            /// </summary>
            public List<reportKeywordItemMiddle> keywordList
            {
                // Reads and writes the backing field directly. NoInlining on each accessor only
                // tells the JIT to keep it as a separate call and does not change what is stored
                // or returned.
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._keywordList;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._keywordList = value;
            }

            /// <summary>
            /// Builds a new reportKeywordRsp whose list comes from calling ToActual on each element
            /// in order. A null keywordList stays null on the result because of the
            /// null-conditional operator, an empty list becomes a new empty list, and a null
            /// element inside the list throws when its ToActual is invoked.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportKeywordRsp ToActual() => new reportKeywordRsp {
                keywordList = this.keywordList?.Select(e => e.ToActual()).ToList(),
            };
        }

        /// <summary>
        /// One row of hourly data for a single keyword within a campaign and group. All numeric
        /// values may be null until ToActual replaces them with zero.
        /// </summary>
        public class reportHourListItemMiddle
        {
            /// <summary>
            ///     日期
            /// </summary>
            private string _date;
            /// <summary>
            /// The date is a string and is never parsed or checked here; any text, including null,
            /// passes to the converted row unchanged.
            /// </summary>
            public string date
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._date;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._date = value;
            }

            /// <summary>
            ///     小时
            /// </summary>
            private int? _hour;
            /// <summary>
            /// Nullable, so a missing hour can be told apart from hour zero on this object; after
            /// ToActual both cases read as 0.
            /// </summary>
            public int? hour
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._hour;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._hour = value;
            }

            /// <summary>
            ///     推广计划ID
            /// </summary>
            private long? _campaignId;
            public long? campaignId
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._campaignId;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._campaignId = value;
            }

            /// <summary>
            ///     推广计划名称
            /// </summary>
            private string _campaignName;
            public string campaignName
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._campaignName;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._campaignName = value;
            }

            /// <summary>
            ///     推广组ID
            /// </summary>
            private long? _groupId;
            public long? groupId
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._groupId;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._groupId = value;
            }

            /// <summary>
            ///     推广组名称
            /// </summary>
            private string _groupName;
            public string groupName
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._groupName;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._groupName = value;
            }

            /// <summary>
            ///     关键字ID
            /// </summary>
            private long? _keywordId;
            public long? keywordId
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._keywordId;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._keywordId = value;
            }

            /// <summary>
            ///     关键字
            /// </summary>
            private string _keyword;
            public string keyword
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._keyword;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._keyword = value;
            }

            /// <summary>
            ///     展现量
            /// </summary>
            private int? _views;
            /// <summary>
            /// Views, clicks and totalCost stay null when unset. ToActual turns each of them into
            /// zero, so a row with no metrics converts to 0 views, 0 clicks and 0.0 cost.
            /// </summary>
            public int? views
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._views;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._views = value;
            }

            /// <summary>
            ///     点击量
            /// </summary>
            private int? _clicks;
            public int? clicks
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._clicks;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._clicks = value;
            }

            /// <summary>
            ///     消费
            /// </summary>
            private double? _totalCost;
            public double? totalCost
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalCost;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalCost = value;
            }

            /// <summary>
            /// Copies every field into a new reportHourListItem, using ?? 0 on each nullable number
            /// so the result holds plain values. For example, a row with hour 14, views null and
            /// totalCost 3.5 becomes hour 14, views 0 and totalCost 3.5. String fields such as
            /// date, campaignName, groupName and keyword are copied as they are, so a null string
            /// stays null. The source object is not modified.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportHourListItem ToActual() => new reportHourListItem {
                date = this.date,
                hour = this.hour ?? 0,
                campaignId = this.campaignId ?? 0,
                campaignName = this.campaignName,
                groupId = this.groupId ?? 0,
                groupName = this.groupName,
                keywordId = this.keywordId ?? 0,
                keyword = this.keyword,
                views = this.views ?? 0,
                clicks = this.clicks ?? 0,
                totalCost = this.totalCost ?? 0,
            };
        }

        /// <summary>
        /// Wraps the list of hourly rows. Its ToActual is the entry point that turns the whole list
        /// into the actual response.
        /// </summary>
        public class reportHourListRspMiddle
        {
            /// <summary>
            ///     日分时数据列表
            /// </summary>
            private List<reportHourListItemMiddle> _hourList;
            public List<reportHourListItemMiddle> hourList
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._hourList;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._hourList = value;
            }

            /// <summary>
            /// Maps each hourList element through reportHourListItemMiddle.ToActual into a new
            /// list, keeping order and count. A null list yields null, and a null element inside
            /// the list throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportHourListRsp ToActual() => new reportHourListRsp {
                hourList = this.hourList?.Select(e => e.ToActual()).ToList(),
            };
        }

        /// <summary>
        /// One ranked hourly row, carrying the same identifying fields as the hourly row plus rank,
        /// type and page.
        /// </summary>
        public class reportHourRankListItemMiddle
        {
            /// <summary>
            ///     日期
            /// </summary>
            private string _date;
            public string date
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._date;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._date = value;
            }

            /// <summary>
            ///     小时
            /// </summary>
            private int? _hour;
            public int? hour
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._hour;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._hour = value;
            }

            /// <summary>
            ///     排名
            /// </summary>
            private long? _rank;
            /// <summary>
            /// Held as a nullable long. An unset rank becomes 0 after ToActual, and there it cannot
            /// be told apart from a real rank of zero.
            /// </summary>
            public long? rank
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._rank;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._rank = value;
            }

            /// <summary>
            ///     展现量
            /// </summary>
            private int? _views;
            public int? views
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._views;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._views = value;
            }

            /// <summary>
            ///     点击量
            /// </summary>
            private int? _clicks;
            public int? clicks
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._clicks;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._clicks = value;
            }

            /// <summary>
            ///     消费
            /// </summary>
            private double? _totalCost;
            public double? totalCost
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalCost;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalCost = value;
            }

            /// <summary>
            ///     推广计划ID
            /// </summary>
            private long? _campaignId;
            public long? campaignId
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._campaignId;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._campaignId = value;
            }

            /// <summary>
            ///     推广计划名称
            /// </summary>
            private string _campaignName;
            public string campaignName
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._campaignName;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._campaignName = value;
            }

            /// <summary>
            ///     推广组ID
            /// </summary>
            private long? _groupId;
            public long? groupId
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._groupId;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._groupId = value;
            }

            /// <summary>
            ///     推广组名称
            /// </summary>
            private string _groupName;
            public string groupName
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._groupName;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._groupName = value;
            }

            /// <summary>
            ///     关键字ID
            /// </summary>
            private long? _keywordId;
            public long? keywordId
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._keywordId;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._keywordId = value;
            }

            /// <summary>
            ///     关键字
            /// </summary>
            private string _keyword;
            public string keyword
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._keyword;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._keyword = value;
            }

            private string _type;
            /// <summary>
            /// Plain string with no default. Whatever is stored, including null, is copied straight
            /// through by ToActual.
            /// </summary>
            public string type
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._type;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._type = value;
            }

            /// <summary>
            ///     页码
            /// </summary>
            private int? _page;
            public int? page
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._page;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._page = value;
            }

            /// <summary>
            /// Builds a new reportHourRankListItem, copying strings as they are and replacing each
            /// null number with zero of the target type, so a null totalCost becomes 0.0 and a null
            /// rank becomes 0L. For example, hour 9, rank null and clicks 4 gives hour 9, rank 0
            /// and clicks 4. The type field is passed through without any null handling.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportHourRankListItem ToActual() => new reportHourRankListItem {
                date = this.date,
                hour = this.hour ?? 0,
                rank = this.rank ?? 0,
                views = this.views ?? 0,
                clicks = this.clicks ?? 0,
                totalCost = this.totalCost ?? 0,
                campaignId = this.campaignId ?? 0,
                campaignName = this.campaignName,
                groupId = this.groupId ?? 0,
                groupName = this.groupName,
                keywordId = this.keywordId ?? 0,
                keyword = this.keyword,
                type = this.type,
            };
        }

        /// <summary>
        /// Wraps the ranked hourly rows. Calling ToActual on it converts every row as well.
        /// </summary>
        public class reportHourRankListRspMiddle
        {
            /// <summary>
            ///     日分时关键字数据列表
            /// </summary>
            private List<reportHourRankListItemMiddle> _hourRankList;
            public List<reportHourRankListItemMiddle> hourRankList
            {
                [MethodImpl(MethodImplOptions.NoInlining)] get => this._hourRankList;
                [MethodImpl(MethodImplOptions.NoInlining)] set => this._hourRankList = value;
            }

            /// <summary>
            /// Follows the same pattern as the other list wrappers: each element's ToActual is
            /// called in order into a new list. A null hourRankList gives null, and a null element
            /// inside it throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportHourRankListRsp ToActual() => new reportHourRankListRsp {
                hourRankList = this.hourRankList?.Select(e => e.ToActual()).ToList(),
            };
        }
    }
}
