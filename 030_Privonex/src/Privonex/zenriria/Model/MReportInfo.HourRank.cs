/*
 * Plain data shapes nested in MReportInfo for hour-level and query-word reports. Request classes
 * carry start date, end date and type strings, and the paged variants add a page number. Response
 * classes wrap lists of per-hour rows. No class holds logic or validation, so dates stay unparsed
 * strings and each value is whatever the caller or deserializer sets.
 */
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public partial class MReportInfo
    {
        /// <summary>
        /// One row per date and hour slot for a keyword, naming its group and campaign by both id
        /// and name, with views, clicks and cost for that slot.
        /// </summary>
        public class reportHourListItem
        {
            public string date { get; set; }
            public int hour { get; set; }
            public long campaignId { get; set; }
            public string campaignName { get; set; }
            public long groupId { get; set; }
            public string groupName { get; set; }
            public long keywordId { get; set; }
            public string keyword { get; set; }
            public int views { get; set; }
            public int clicks { get; set; }
            public double totalCost { get; set; }
        }

        public class reportHourListRsp
        {
            /// <summary>
            /// Has no initializer, so it stays null until assigned and readers should check before
            /// iterating.
            /// </summary>
            public List<reportHourListItem> hourList { get; set; }
        }

        /// <summary>
        /// Same filter fields as reportHourRankListReq minus page, so both can be built from one
        /// set of dates and type.
        /// </summary>
        public class reportHourRankCountReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
        }

        public class reportHourRankListReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
            public int page { get; set; }
        }

        public class reportHourRankListItem
        {
            public string date { get; set; }
            public int hour { get; set; }
            public long rank { get; set; }
            public int views { get; set; }
            public int clicks { get; set; }
            public double totalCost { get; set; }
            public long campaignId { get; set; }
            public string campaignName { get; set; }
            public long groupId { get; set; }
            public string groupName { get; set; }
            public long keywordId { get; set; }
            public string keyword { get; set; }
            /// <summary>
            /// Unlike reportHourListItem, each rank row carries its own type string next to rank.
            /// </summary>
            public string type { get; set; }
        }

        public class reportHourRankListRsp
        {
            /// <summary>
            /// Null by default, like hourList above.
            /// </summary>
            public List<reportHourRankListItem> hourRankList { get; set; }
        }

        public class reportQuerywordCountReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
        }

        public class reportQuerywordReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string type { get; set; }
            public int page { get; set; }
        }

        public partial class reportQuerywordItem
        {
            /// <summary>
            /// These rows name a creative where the hour items above name a keyword.
            /// </summary>
            public long campaignId { get; set; }
            public string campaignName { get; set; }
            public long creativeId { get; set; }
            public string creativeName { get; set; }
            public long groupId { get; set; }
            public string groupName { get; set; }
        }
    }
}
