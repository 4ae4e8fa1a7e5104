/*
 * Holds nullable-field versions of the query-word, creative and sublink report records and their
 * list responses, and turns them into the matching non-nullable report types. A response's
 * ToActual walks its list and calls ToActual on each row, so conversion runs from the list holder
 * down to every item. Missing numbers become zero and strings pass through unchanged, so after
 * conversion an absent count looks the same as a real zero.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using Privonex.zenriria.Model;

namespace Privonex.zenriria.Model
{
    /// <summary>
    /// 表现报告
    /// </summary>
    public partial class MReportInfo
    {

        /// <summary>
        /// One query-word report row in which every numeric field may be absent: the ids are long,
        /// views and clicks are int, and cost is double.
        /// </summary>
        public class reportQuerywordItemMiddle
        {
            public long? campaignId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string campaignName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public long? creativeId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string creativeName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public long? groupId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string groupName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string keyword { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string triggerType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string queryword { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int? views { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int? clicks { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public double? totalCost { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            /// <summary>
            /// Builds a new reportQuerywordItem on each call, replacing every null id, count or
            /// cost with zero of its type. For example, views null and clicks 3 give views 0 and
            /// clicks 3. The five string fields are assigned as they are, null included.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportQuerywordItem ToActual()
            {
                return new reportQuerywordItem
                {
                    campaignId = campaignId.HasValue ? campaignId.Value : 0L,
                    campaignName = campaignName,
                    creativeId = creativeId.HasValue ? creativeId.Value : 0L,
                    creativeName = creativeName,
                    groupId = groupId.HasValue ? groupId.Value : 0L,
                    groupName = groupName,
                    keyword = keyword,
                    triggerType = triggerType,
                    queryword = queryword,
                    views = views.HasValue ? views.Value : 0,
                    clicks = clicks.HasValue ? clicks.Value : 0,
                    totalCost = totalCost.HasValue ? totalCost.Value : 0.0,
                };
            }
            /// <summary>
            /// Empty parameterless constructor, so instances are created first and then filled
            /// through the property setters.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportQuerywordItemMiddle()
            {
            }
        }
        /// <summary>
        /// Holds the rows of one query-word report response before conversion.
        /// </summary>
        public class reportQuerywordRspMiddle
        {        /// <summary>
                 /// 详细信息列表
                 /// </summary>
            public List<reportQuerywordItemMiddle> querywordList { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            /// <summary>
            /// A null querywordList stays null in the result. Otherwise the result gets a new list
            /// with one converted item per row, in the same order, so an empty list gives an empty
            /// list. A null element inside the list makes e.ToActual() throw
            /// NullReferenceException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportQuerywordRsp ToActual()
            {
                return new reportQuerywordRsp
                {
                    querywordList = this.querywordList == null ? null : this.querywordList.Select(e => e.ToActual()).ToList(),
                };
            }
            /// <summary>
            /// Parameterless constructor with no body; querywordList stays null until it is set.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportQuerywordRspMiddle()
            {
            }
        }
        /// <summary>
        /// One creative report row. It carries a date string but no creative name, keyword or query
        /// word, and its ids, counts and cost may be null.
        /// </summary>
        public class reportCreativeItemMiddle
        {
            public long? campaignId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string campaignName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int? clicks { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public long? creativeId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string date { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public long? groupId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string groupName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public double? totalCost { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int? views { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            /// <summary>
            /// Same defaulting as the query-word row: a null id, clicks, views or totalCost becomes
            /// 0 or 0.0. The date string is copied without being parsed or checked, so a null or
            /// malformed date reaches reportCreativeItem unchanged.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportCreativeItem ToActual()
            {
                return new reportCreativeItem
                {
                    campaignId = campaignId.HasValue ? campaignId.Value : 0L,
                    campaignName = campaignName,
                    clicks = clicks.HasValue ? clicks.Value : 0,
                    creativeId = creativeId.HasValue ? creativeId.Value : 0L,
                    date = date,
                    groupId = groupId.HasValue ? groupId.Value : 0L,
                    groupName = groupName,
                    totalCost = totalCost.HasValue ? totalCost.Value : 0.0,
                    views = views.HasValue ? views.Value : 0,
                };
            }
            /// <summary>
            /// Parameterless constructor with no body; every property starts out null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportCreativeItemMiddle()
            {
            }
        }
        /// <summary>
        /// Holds the rows of one creative report response before conversion.
        /// </summary>
        public class reportCreativeRspMiddle
        {        /// <summary>
                 /// 详细信息列表
                 /// </summary>
            public List<reportCreativeItemMiddle> creativeList { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            /// <summary>
            /// Maps a null creativeList to null and otherwise maps it row by row through
            /// reportCreativeItemMiddle.ToActual, keeping the order and count of the rows.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportCreativeRsp ToActual()
            {
                return new reportCreativeRsp
                {
                    creativeList = this.creativeList == null ? null : this.creativeList.Select(e => e.ToActual()).ToList(),
                };
            }
            /// <summary>
            /// Parameterless constructor with no body; creativeList stays null until it is set.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public reportCreativeRspMiddle()
            {
            }
        }
        public partial class reportSublinkItemMiddle
        {
            /// <summary>
            /// Sublink rows carry a sublinkId where the creative rows carry a creativeId. Like the
            /// other rows, they keep every id, count and cost nullable.
            /// </summary>
            public long? campaignId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string campaignName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public long? groupId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string groupName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int? clicks { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            /// <summary>
            /// The date is held as plain text, as in the creative row, with no format enforced
            /// here.
            /// </summary>
            public string date { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public long? sublinkId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            /// <summary>
            /// Cost is a nullable double, like totalCost in the other two row types.
            /// </summary>
            public double? totalCost { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int? views { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }
    }
}
