/*
 * Defines nested request and response shapes for account, campaign and group reports, grouped
 * inside MReportInfo and holding only properties with no logic. The campaign and group reports
 * each pair a count request with a paged request: both carry the same filter fields, and the paged
 * one adds an int page. reportReportCountRsp carries a total and a page count but no rows. The
 * row-bearing responses wrap lists of item rows with clicks, views and totalCost.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Privonex.zenriria.Model
{
    /// <summary>
    /// 账户报告数据模型
    /// </summary>
    public partial class MReportInfo
    {
        /// <summary>
        /// 获取总报告数
        /// </summary>
        public class reportReportCountRsp
        {
            public int totalNumber { get; set; }
            public int totalPage { get; set; }
        }

        /// <summary>
        /// 获取账户日报告请求
        /// </summary>
        public class reportAccountDailyReq
        {
            /// <summary>
            /// The dates are plain strings rather than DateTime, so their text format is set by
            /// whoever fills the request, while the returned daily rows hold date as DateTime.
            /// </summary>
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// 获取账户日报告数据结构
        /// </summary>
        public class reportAccountDailyItem 
        {
            public string type { get; set; }
            public DateTime date { get; set; }
            public int views { get; set; }
            public int clicks { get; set; }
            public double totalCost { get; set; }
        }

        /// <summary>
        /// 获取账户日报告返回数据结构
        /// </summary>
        public class reportAccountDailyRsp
        {
            public List<reportAccountDailyItem> dailyList { get; set; }
        }

        /// <summary>
        /// 请求推广计划报告服务总页数
        /// </summary>
        public class reportCampaignCountReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
        }
        /// <summary>
        /// 创建推广计划报告
        /// </summary>
        public class reportCampaignReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
            /// <summary>
            /// This has the same fields as reportCampaignCountReq plus page, so a filter added to
            /// one should be added to the other to keep counts and pages in step.
            /// </summary>
            public int  page { get; set; }
        }
        /// <summary>
        /// 创建推广计划报告数据结构
        /// </summary>
        public class reportCampaignItem
        {
            public long campaignId { get; set; }
            public string campaignName { get; set; }
            public int clicks { get; set; }
            public int views { get; set; }
            public double totalCost { get; set; }
            public DateTime date { get; set; }
        }

        public class reportCampaignRsp
        {
            public List<reportCampaignItem> campaignList { get; set; }
        }

        /// <summary>
        /// Unlike the other campaign requests, this has no startDate or endDate, only type.
        /// </summary>
        public class reportCampaignNowCountReq
        {
            public string type { get; set; }
        }

        public class reportCampaignNowReq
        {
            public string type { get; set; }
            /// <summary>
            /// This is paged like reportCampaignReq but has no date range.
            /// </summary>
            public int page { get; set; }
        }

        public class reportGroupCountReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
        }

        public class reportGroupReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }

            public int page { get; set; }

        }

        public class reportGroupItem
        {
            public long campaignId { get; set; }
            public string campaignName { get; set; }
            public long groupId { get; set; }
            public string groupName { get; set; }
            public int clicks { get; set; }
            public int views { get; set; }
            public double totalCost { get; set; }
            /// <summary>
            /// date is a string here, while account and campaign rows use DateTime, so code
            /// handling rows of several report kinds cannot treat this field alike.
            /// </summary>
            public string date { get; set; }
        }

        public partial class reportGroupRsp
        {
            /// <summary>
            /// The group rows are held in a private field, not a public property like dailyList and
            /// campaignList.
            /// </summary>
            private List<reportGroupItem> groupItemList;
        }
    }
}
