/*
 * Groups plain data shapes for tool queries as classes nested inside MToolInfo, pairing request
 * types ending in Req with response types ending in Rsp and their row items. No member holds logic
 * or validation: every property is an auto-property, so list properties start null rather than
 * empty and numeric ones start at zero until set. Dates, platform type, region and os travel as
 * unchecked strings, so their format is whatever the caller supplies.
 */
using System.Collections.Generic;
using Privonex.zenriria.Common;

namespace Privonex.zenriria.Model
{
    public class MToolInfo
    {
        //日预算热点查询
        public class toolKeywordRecommendItem
        {
            public string word { get; set; }
            /// <summary>
            /// pv is kept as a string while degree is an int, so any arithmetic on pv needs parsing
            /// by whoever reads it.
            /// </summary>
            public string pv { get; set; }
            public int degree { get; set; }
            public string industryRate { get; set; }
            public string exposureExact { get; set; }
            public string exposurePhrase { get; set; }
            public string exposureBroad { get; set; }
        }
        public class toolKeywordRecommendRsp
        {
            public List<toolKeywordRecommendItem> KeywordRecommendList { get; set; }
        }

        //实时排名查询
        public class toolRealTimeQueryResultReq
        {
            public string queryInfo { get; set; }
            public string region { get; set; }
            public string type { get; set; }
            public string os { get; set; }
        }
        public class toolRealTimeQueryResultItem
        {
            public long campaignid { get; set; }
            public long creativeid { get; set; }
            public long groupid { get; set; }
            public int ranking { get; set; }
        }
        public class toolRealTimeQueryResultRsp
        {
            /// <summary>
            /// Each of the three slots is an independent item reference that stays null unless
            /// assigned, so readers must check left, right and bottom separately.
            /// </summary>
            public toolRealTimeQueryResultItem left { get; set; }
            public toolRealTimeQueryResultItem right { get; set; }
            public toolRealTimeQueryResultItem bottom { get; set; }
        }

        //地域查询
        public class toolAreaItem
        {
            public long areacode { get; set; }
            public long arealevel { get; set; }
            public string areaname { get; set; }
            public long parentareacode { get; set; }
        }
        public class toolAreaRsp
        {
            public List<toolAreaItem> area { get; set; }
        }

        //重置配额
        public class toolResetQuotaRsp
        {
            public long timesRemain { get; set; }
            /// <summary>
            /// timesRemain is a whole count while quotaRemain is a double, so the remaining quota
            /// can hold fractional values.
            /// </summary>
            public double quotaRemain { get; set; }
        }

        //账户流量预估
        public class toolPlatformHitlineItem
        {
            public double quota { get; set; }
            public string budgetTips { get; set; }
            public string time { get; set; }
        }
        public class toolPlatformHitlineRsp
        {
            public List<toolPlatformHitlineItem> recordList { get; set; }
            /// <summary>
            /// recordList and failures are separate lists, both null until set, so a response can
            /// carry records, failures, both or neither.
            /// </summary>
            public List<FailureItem> failures { get; set; }
        }
        public class toolPlatformHitlineReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string platType { get; set; }
        }

        //推广计划流量预估
        public class toolCampaignHitlineRealtimeReq
        {
            /// <summary>
            /// Nullable so a request can leave the campaign unset, unlike campaignId on returned
            /// items, which is a plain long that reads 0 when never assigned.
            /// </summary>
            public long? campaignId { get; set; }
            public string platType { get; set; }
        }

        public class toolCampaignHitlineReq
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string platType { get; set; }
            public long? campaignId { get; set; }
        }
        public class toolCampaignHitlineItem
        {
            public double quota { get; set; }
            public long campaignId { get; set; }
            public string time { get; set; }
        }
        public class toolCampaignHitlineRsp
        {
            public List<toolCampaignHitlineItem> recordList { get; set; }
            public List<FailureItem> failures { get; set; }
        }
    }
}
