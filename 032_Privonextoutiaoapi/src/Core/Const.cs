namespace Privonex.toutiaoapi
{
    /// <summary>
    /// 报表接口的服务路径与常用参数值
    /// </summary>
    public class Const
    {
        public const string ReportAdvertiserGet = "report/advertiser/get/";
        public const string ReportCampaignGet = "report/campaign/get/";
        public const string ReportADGet = "report/ad/get/";
        public const string ReportCreativeGet = "report/creative/get/";
        public const string ReportIntegratedGet = "report/integrated/get/";
        public const string ReportAgentV2Get = "report/agent/get/";
        public const string Reportmistyget = "report/misty/get/";
        public const string ReportAudienceProvince = "report/audience/province/";
        public const string ReportAudienceGender = "report/audience/gender/";
        public const string ReportAudienceTag = "report/audience/tag/";
        public const string ReportAudienceAge = "report/audience/age/";
        public const string ReportAudienceCity = "report/audience/city/";

        /// <summary>
        /// group_by：按账户（id）汇总
        /// </summary>
        public const string ADVERTISER_ID = "STAT_GROUP_BY_FIELD_ID";
        /// <summary>
        /// time_granularity：按小时
        /// </summary>
        public const string TIME_STAT_HOUR = "STAT_TIME_GRANULARITY_HOURLY";
        /// <summary>
        /// time_granularity：按天
        /// </summary>
        public const string TIME_STAT_DAY = "STAT_TIME_GRANULARITY_DAILY";
    }
}
