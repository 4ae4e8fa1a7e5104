namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 报表接口的方法名
    /// </summary>
    internal class APIRequestMethod
    {
        internal const string GOTYPE_REPORT_ACCOUNT_7 = "accountDaily";
        internal const string GOTYPE_REPORT_CAMPAIGNNOW_3 = "campaignNowCount";
        internal const string GOTYPE_REPORT_CAMPAIGNNOW_4 = "campaignNow";
        internal const string GOTYPE_REPORT_CAMPAIGN_8 = "campaignCount";
        internal const string GOTYPE_REPORT_CAMPAIGN_9 = "campaign";
        internal const string GOTYPE_REPORT_CITYNOW_19 = "cityNowCount";
        internal const string GOTYPE_REPORT_CITYNOW_20 = "cityNow";
        internal const string GOTYPE_REPORT_CITY_19 = "cityCount";
        internal const string GOTYPE_REPORT_CITY_20 = "city";
        internal const string GOTYPE_REPORT_CREATIVENOW_11 = "creativeNowCount";
        internal const string GOTYPE_REPORT_CREATIVENOW_12 = "creativeNow";
        internal const string GOTYPE_REPORT_CREATIVE_20 = "creativeCount";
        internal const string GOTYPE_REPORT_CREATIVE_21 = "creative";
        internal const string GOTYPE_REPORT_FENGWUNOW_23 = "fengwuNowCount";
        internal const string GOTYPE_REPORT_FENGWUNOW_24 = "fengwuNow";
        internal const string GOTYPE_REPORT_FENGWU_23 = "fengwuCount";
        internal const string GOTYPE_REPORT_FENGWU_24 = "fengwu";
        internal const string GOTYPE_REPORT_GROUPNOW_5 = "groupNowCount";
        internal const string GOTYPE_REPORT_GROUPNOW_6 = "groupNow";
        internal const string GOTYPE_REPORT_GROUP_10 = "groupCount";
        internal const string GOTYPE_REPORT_GROUP_11 = "group";
        internal const string GOTYPE_REPORT_HOURLIST_14 = "hourListCount";
        internal const string GOTYPE_REPORT_HOURLIST_15 = "hourList";
        internal const string GOTYPE_REPORT_HOURRANK_16 = "hourRankCount";
        internal const string GOTYPE_REPORT_HOURRANK_17 = "hourRankList";
        internal const string GOTYPE_REPORT_INVALIDCLICKNOW_21 = "invalidClickNowCount";
        internal const string GOTYPE_REPORT_INVALIDCLICKNOW_22 = "invalidClickNow";
        internal const string GOTYPE_REPORT_INVALIDCLICK_21 = "invalidClickCount";
        internal const string GOTYPE_REPORT_INVALIDCLICK_22 = "invalidClick";
        internal const string GOTYPE_REPORT_KEYWORDNOW_7 = "keywordNowCount";
        internal const string GOTYPE_REPORT_KEYWORDNOW_8 = "keywordNow";
        internal const string GOTYPE_REPORT_KEYWORD_12 = "keywordCount";
        internal const string GOTYPE_REPORT_KEYWORD_13 = "keyword";
        internal const string GOTYPE_REPORT_QUERYWORDNOW_10 = "querywordNow";
        internal const string GOTYPE_REPORT_QUERYWORDNOW_9 = "querywordNowCount";
        internal const string GOTYPE_REPORT_QUERYWORD_18 = "querywordCount";
        internal const string GOTYPE_REPORT_QUERYWORD_19 = "queryword";
        internal const string GOTYPE_REPORT_REGIONNOW_17 = "regionNowCount";
        internal const string GOTYPE_REPORT_REGIONNOW_18 = "regionNow";
        internal const string GOTYPE_REPORT_REGION_17 = "regionCount";
        internal const string GOTYPE_REPORT_REGION_18 = "region";
        internal const string GOTYPE_REPORT_SUBLINKNOW_15 = "sublinkNowCount";
        internal const string GOTYPE_REPORT_SUBLINKNOW_16 = "sublinkNow";
        internal const string GOTYPE_REPORT_SUBLINK_13 = "sublinkCount";
        internal const string GOTYPE_REPORT_SUBLINK_14 = "sublink";
    }
}
