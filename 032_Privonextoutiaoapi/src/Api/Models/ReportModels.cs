using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class ReportAdGetReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public List<string> group_by { get; set; }
        public string time_granularity { get; set; }
        public object filtering { get; set; }
        public string order_field { get; set; }
        public string order_type { get; set; }
    }

    public class ReportAdGetRsp
    {
    }

    public class ReportAdvertiserGetItem
    {
        public string stat_datetime { get; set; }
        public double cost { get; set; }
        public long show { get; set; }
        public long click { get; set; }
    }

    public class ReportAdvertiserGetReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public List<string> group_by { get; set; }
        public string time_granularity { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class ReportAdvertiserGetRsp
    {
        public List<ReportAdvertiserGetItem> list { get; set; }
    }

    public class ReportAgentGetV2Req
    {
        public long agent_id { get; set; }
        public DateTime? start_date { get; set; }
        public DateTime? end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public object filtering { get; set; }
    }

    public class ReportAgentGetV2Rsp
    {
    }

    public class ReportAudienceAgeRsp
    {
    }

    public class ReportAudienceCityRsp
    {
    }

    public class ReportAudienceComprehensiveReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public string id_type { get; set; }
        public List<string> metrics { get; set; }
        public List<long> ids { get; set; }
    }

    public class ReportAudienceGenderRsp
    {
    }

    public class ReportAudienceProvinceRsp
    {
    }

    public class ReportAudienceTagRsp
    {
    }

    public class ReportCampaignGetReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public List<string> group_by { get; set; }
        public string time_granularity { get; set; }
        public object filtering { get; set; }
        public string order_field { get; set; }
        public string order_type { get; set; }
    }

    public class ReportCampaignGetRsp
    {
    }

    public class ReportCreativeGetReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public List<string> group_by { get; set; }
        public string time_granularity { get; set; }
        public object filtering { get; set; }
        public string order_field { get; set; }
        public string order_type { get; set; }
    }

    public class ReportCreativeGetRsp
    {
    }

    public class ReportIntegratedGetReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public List<string> group_by { get; set; }
        public object filtering { get; set; }
        public object post_filtering { get; set; }
        public string order_field { get; set; }
        public string order_type { get; set; }
    }

    public class ReportMistyGetReq
    {
        public long advertiser_id { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public List<string> group_by { get; set; }
        public object filtering { get; set; }
        public object post_filtering { get; set; }
        public string order_field { get; set; }
        public string order_type { get; set; }
    }

    public class ReportMistyGetRsp
    {
    }
}
