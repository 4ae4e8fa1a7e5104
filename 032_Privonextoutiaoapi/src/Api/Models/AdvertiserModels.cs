using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class AdvertiserAvatarGetRsp
    {
    }

    public class AdvertiserAvatarSubmitReq
    {
        public long advertiser_id { get; set; }
        public long image_id { get; set; }
        public string source_info { get; set; }
    }

    public class AdvertiserAvatarSubmitRsp
    {
    }

    public class AdvertiserFundDailyStatReq
    {
        public long advertiser_id { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class AdvertiserFundDailyStatRsp
    {
    }

    public class AdvertiserFundGetRsp
    {
        public double balance { get; set; }
    }

    public class AdvertiserFundTransactionGetReq
    {
        public long advertiser_id { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public string transaction_type { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class AdvertiserFundTransactionGetRsp
    {
    }

    public class AdvertiserInfoRsp
    {
    }

    public class AdvertiserPublicInfoItem
    {
        public long id { get; set; }
        public string name { get; set; }
        public string company { get; set; }
    }

    public class AdvertiserQualificationCreateReq
    {
        public long advertiser_id { get; set; }
        public string qualification_type { get; set; }
        public long qualification_img_id { get; set; }
        public string ad_qualification_type { get; set; }
    }

    public class AdvertiserQualificationGetRsp
    {
    }

    public class AdvertiserQualificationRsp
    {
    }

    public class AdvertiserQualificationSubmitReq
    {
        public long advertiser_id { get; set; }
        public object subject { get; set; }
        public object others { get; set; }
        public object promotion { get; set; }
    }

    public class AdvertiserSelectReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class AdvertiserSelectRsp
    {
        public List<long> list { get; set; }
        public PageInfo page_info { get; set; }
    }

    public class AgentChildAgentSelectReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class AgentChildAgentSelectRsp
    {
        public List<long> child_agent_ids { get; set; }
        public PageInfo page_info { get; set; }
    }

    public class AgentInfoRsp
    {
    }

    public class BudgetGetItem
    {
        public long advertiser_id { get; set; }
        public double budget { get; set; }
        public string budget_mode { get; set; }
    }

    public class BudgetGetRsp
    {
        public List<BudgetGetItem> list { get; set; }
    }

    public class BudgetUpdateReq
    {
        public long advertiser_id { get; set; }
        public string budget_mode { get; set; }
        public decimal budget { get; set; }
    }

    public class MajordomoAdvertiserSelectRsp
    {
        public List<MajordomoAdvertiserSelectItem> list { get; set; }
    }

    public class MajordomoAdvertiserSelectItem
    {
        public long advertiser_id { get; set; }
        public string advertiser_name { get; set; }
    }
}
