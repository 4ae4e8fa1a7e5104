/*
 * Holds the request and response shapes for reporting queries on invalid clicks and on "Fengwu"
 * data, each a plain property bag over a private field with no validation, defaults or formatting
 * of its own. Request types carry filters such as date strings, a type code, an ad type and a page
 * number. Response types wrap lists of item objects, which stay null until assigned. Only the two
 * "Middle" types hold logic: reportAccountDailyRspMiddle.ToActual converts its list by calling
 * reportAccountDailyItemMiddle.ToActual on each element, which turns nullable values into
 * non-nullable ones with fixed fallbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privonex.zenriria.Model
{
    public partial class MReportInfo
    {
        /// <summary>
        /// 无效点击明细条目
        /// </summary>
        public partial class reportInvalidClickItem
        {
            /// <summary>
            /// 无效点击消费
            /// </summary>
            public double invalidCost
            {
                get { return _invalidCost; }
                set { _invalidCost = value; }
            }

            /// <summary>
            /// 账户日期
            /// </summary>
            public String date
            {
                get { return _date; }
                set { _date = value; }
            }
        }

        /// <summary>
        /// 查询无效点击恢复后(2014年6月18日后）明细
        /// </summary>
        public class reportInvalidClickRsp
        {
            /// 恢复后无效点击列表

            private List<reportInvalidClickItem> _invalidClickList;
            /// <summary>
            /// The backing field starts as null and nothing here creates a list, so callers must
            /// check for null before iterating or adding.
            /// </summary>
            public List<reportInvalidClickItem> invalidClickList
            {
                get { return _invalidClickList; }
                set { _invalidClickList = value; }
            }
        }

        /// <summary>
        /// 无效点击统计信息
        /// </summary>
        public class reportInvalidClickNowCountReq
        {
            /// <summary>
            /// Dates are stored as raw strings and are never parsed or checked here, so any text,
            /// including null or empty, reaches whatever reads this request.
            /// </summary>
            private String _startDate;

            private String _endDate;

            /// <summary>
            /// 为空返回账户信息,sem为搜索信息，tuiguang为推广信息，liantu为联盟信息，other为其他
            /// </summary>
            private String _type;

            public String startDate
            {
                get { return _startDate; }
                set { _startDate = value; }
            }
            public String endDate
            {
                get { return _endDate; }
                set { _endDate = value; }
            }
            /// <summary>
            /// Any string is accepted, and nothing in this class compares the value with the listed
            /// options.
            /// </summary>
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
        }

        /// <summary>
        /// 查询恢复后无效点击明细
        /// </summary>
        public class reportInvalidClickNowReq
        {
            /// 为空返回账户信息,sem为搜索信息，tuiguang为推广信息，liantu为联盟信息，other为其他

            private String _type;
            /// 页数
            private int _page;
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// An unset page is 0, the default for int, and negative values are kept as given
            /// because there is no range check.
            /// </summary>
            public int page
            {
                get { return _page; }
                set { _page = value; }
            }
        }

        /// <summary>
        /// 查询风屋统计请求
        /// </summary>
        public class reportFengwuCountReq
        {
            /// 数据源起始日期，列为包含该日，格式：yyyy-mm-dd
            private String _startDate;
            /// 数据源截止日期，列为包含该日，格式：yyyy-mm-dd
            private String _endDate;
            ///ACCOUNT 账户，CAMPAIGN推广计划，CREATIVE 创意
            private String _type;
            ///*,SEARCH,WAP_SEARCH,CPROCKET
            private String _ad_type;
            /// <summary>
            /// This carries the same fields as reportFengwuReq except page, so it has no paging.
            /// </summary>
            public String startDate
            {
                get { return _startDate; }
                set { _startDate = value; }
            }
            public String endDate
            {
                get { return _endDate; }
                set { _endDate = value; }
            }
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// The request uses ad_type while reportFengwuItem uses adType, so copying between the
            /// two needs an explicit mapping.
            /// </summary>
            public String ad_type
            {
                get { return _ad_type; }
                set { _ad_type = value; }
            }
        }
        /// <summary>
        /// 查询风屋历史明细
        /// </summary>
        public class reportFengwuReq
        {
            ///数据源起始日期，列为包含该日，格式：yyyy-mm-dd，取数粒度至分钟
            private String _startDate;
            /// 数据源截止日期，列为包含该日，格式：yyyy-mm-dd，取数粒度至分钟
            private String _endDate;
            ///`ACCOUNT 账户，CAMPAIGN推广计划，CREATIVE 创意
            private String _type;
            ///页数
            private int _page;
            ///*,SEARCH,WAP_SEARCH,CPROCKET
            private String _ad_type;
            public String startDate
            {
                get { return _startDate; }
                set { _startDate = value; }
            }
            public String endDate
            {
                get { return _endDate; }
                set { _endDate = value; }
            }
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
            public int page
            {
                get { return _page; }
                set { _page = value; }
            }
            public String ad_type
            {
                get { return _ad_type; }
                set { _ad_type = value; }
            }
        }

        /// <summary>
        /// 风屋统计信息项
        /// </summary>
        public class reportFengwuItem
        {
            /// ACCOUNT 账户，CAMPAIGN推广计划，CREATIVE 创意
            private String _type;
            ///*,SEARCH,WAP_SEARCH,CPROCKET
            private String _adType;
            /// 子产品ID
            private long _campaignId;
            /// 子产品名称
            private String _campaignName;
            ///点击量
            private int _clicks;
            ///日期
            private String _date;
            ///推广ID， 非推广组时为null
            private long _groupId;
            ///子产品类别， 非推广组时为null
            private String _groupName;
            ///消费
            private double _totalCost;
            ///展现量
            private int _views;
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
            public String adType
            {
                get { return _adType; }
                set { _adType = value; }
            }
            /// <summary>
            /// As a long, this is 0 when never assigned, so it cannot tell a missing id from an id
            /// of 0.
            /// </summary>
            public long campaignId
            {
                get { return _campaignId; }
                set { _campaignId = value; }
            }
            public String campaignName
            {
                get { return _campaignName; }
                set { _campaignName = value; }
            }
            /// <summary>
            /// Clicks and views are int while totalCost is double, so a total summed over many
            /// items can overflow unless it is widened first.
            /// </summary>
            public int clicks
            {
                get { return _clicks; }
                set { _clicks = value; }
            }
            public String date
            {
                get { return _date; }
                set { _date = value; }
            }
            /// <summary>
            /// Because long is a value type, this holds 0 rather than null when no group applies.
            /// </summary>
            public long groupId
            {
                get { return _groupId; }
                set { _groupId = value; }
            }
            public String groupName
            {
                get { return _groupName; }
                set { _groupName = value; }
            }
            public double totalCost
            {
                get { return _totalCost; }
                set { _totalCost = value; }
            }
            public int views
            {
                get { return _views; }
                set { _views = value; }
            }
        }

        /// <summary>
        /// 风屋数据明细查询结果
        /// </summary>
        public class reportFengwuRsp
        {
            private List<reportFengwuItem> _fengwuList;
            /// <summary>
            /// This stays null until assigned, the same as the invalid-click list.
            /// </summary>
            public List<reportFengwuItem> fengwuList
            {
                get { return _fengwuList; }
                set { _fengwuList = value; }
            }
        }


        /// <summary>
        /// 风屋统计信息
        /// </summary>
        public class reportFengwuNowCountReq
        {
            /// ACCOUNT 账户，CAMPAIGN推广计划，CREATIVE 创意
            private String _type;
            private String _ad_type;
            /// <summary>
            /// Unlike reportFengwuCountReq, this request has no date fields, so only type and
            /// ad_type narrow the query.
            /// </summary>
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
            public String ad_type
            {
                get { return _ad_type; }
                set { _ad_type = value; }
            }
        }

        /// <summary>
        /// 查询风屋历史明细
        /// </summary>
        public class reportFengwuNowReq
        {
            ///ACCOUNT 账户，CAMPAIGN推广计划，CREATIVE 创意
            private String _type;
            ///页数
            private int _page;
            private String _ad_type;
            /// <summary>
            /// Holds the same fields as reportFengwuReq minus the two dates, and keeps page for
            /// paged results.
            /// </summary>
            public String type
            {
                get { return _type; }
                set { _type = value; }
            }
            public int page
            {
                get { return _page; }
                set { _page = value; }
            }
            public String ad_type
            {
                get { return _ad_type; }
                set { _ad_type = value; }
            }
        }

        /// <summary>
        /// 账户日数据
        /// </summary>
        public class reportAccountDailyItemMiddle
        {
            /// <summary>
            /// ACCOUNT 账户，CAMPAIGN推广计划，GROUP推广组，CREATIVE 创意
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 账户日期
            /// </summary>
            public DateTime? date { get; set; }
            /// <summary>
            /// 展现量
            /// </summary>
            public int? views { get; set; }
            /// <summary>
            /// 点击量
            /// </summary>
            public int? clicks { get; set; }
            /// <summary>
            /// 消费
            /// </summary>
            public double? totalCost { get; set; }

            /// <summary>
            /// Builds a new reportAccountDailyItem and leaves this object unchanged. Each null
            /// value becomes a fixed fallback: date becomes DateTime.MinValue and the counts and
            /// cost become 0. For example, date null, views 12, clicks null and totalCost 3.5 give
            /// MinValue, 12, 0 and 3.5. The type string is copied as it is, including null.
            /// </summary>
            public reportAccountDailyItem ToActual()
            {
                // Because a missing value becomes 0, the result cannot show whether a zero count
                // was reported or absent, and a MinValue date marks a missing day.
                reportAccountDailyItem dailyItem = new reportAccountDailyItem()
                {
                    type = type,
                    date = date ?? DateTime.MinValue,
                    views = views ?? 0,
                    clicks = clicks ?? 0,
                    totalCost = totalCost ?? 0
                };
                // Each call returns a separate instance, so changing the result does not affect
                // this object.
                return dailyItem;
            }
        }

        /// <summary>
        /// 账户日数据查询结果
        /// </summary>
        public partial class reportAccountDailyRspMiddle
        {
            /// <summary>
            /// 账户列表信息
            /// </summary>
            public List<reportAccountDailyItemMiddle> dailyList { get; set; }
            /// <summary>
            /// 转换成实际类型
            /// </summary>
            /// <returns></returns>
            public reportAccountDailyRsp ToActual()
            {
                // A null dailyList stays null rather than becoming an empty list, so callers of
                // the result still need a null check. Otherwise the elements are converted in
                // order and the new list has the same length, so three inputs give three outputs.
                // A null element inside the list throws NullReferenceException when
                // daily.ToActual() is called on it.
                reportAccountDailyRsp actual = new reportAccountDailyRsp()
                {
                    dailyList = dailyList == null ? null : (from daily in dailyList select daily.ToActual() ).ToList()
                };
                // The returned response holds a new list, so adding to or removing from it leaves
                // dailyList on this object unchanged.
                return actual;
            }

        }
    }
}
