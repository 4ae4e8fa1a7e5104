using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class AdCreateItem
    {
    }

    public class AdGetReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public object filtering { get; set; }
        public List<string> fields { get; set; }
    }

    public class AdGetRsp
    {
    }

    public class AdRejectReasonReq
    {
        public long advertiser_id { get; set; }
        public List<long> ad_ids { get; set; }
    }

    public class AdRejectReasonRsp
    {
    }

    public class AdUpateItem
    {
    }

    public class AdUpdateBidReq
    {
    }

    public class AdUpdateBudgetReq
    {
    }

    public class AdUpdateBudgetRsp
    {
    }

    public class AdUpdateRsp
    {
    }

    public class AdUpdateStatusReq
    {
    }

    public class AdUpdateStatusRsp
    {
    }

    public class CampaignCreateReq
    {
    }

    public class CampaignCreateRsp
    {
    }

    public class CampaignGetReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public object filtering { get; set; }
        public List<string> fields { get; set; }
    }

    public class CampaignGetRsp
    {
    }

    public class CampaignUpdateReq
    {
    }

    public class CampaignUpdateRsp
    {
    }

    public class CampaignUpdateStatusReq
    {
    }

    public class CampaignUpdateStatusRsp
    {
    }

    public class CreativeCreateV2Rsp
    {
    }

    public class CreativeGetReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public object filtering { get; set; }
        public List<string> fields { get; set; }
    }

    public class CreativeGetRsp
    {
    }

    public class CreativeMaterialReadItem
    {
    }

    public class CreativeMaterialReadReq
    {
        public long advertiser_id { get; set; }
        public List<long> creative_ids { get; set; }
        public List<string> fields { get; set; }
    }

    public class CreativeReadV2Req
    {
        public long advertiser_id { get; set; }
        public long ad_id { get; set; }
    }

    public class CreativeReadV2Rsp
    {
    }

    public class CreativeRejectReasonReq
    {
        public long advertiser_id { get; set; }
        public List<long> creative_ids { get; set; }
    }

    public class CreativeRejectReasonRsp
    {
    }

    public class CreativeUpdateStatusReq
    {
    }

    public class CreativeUpdateStatusRsp
    {
    }

    public class CreativeUpdateV2Rsp
    {
    }

    public class CustomCreativeItem
    {
    }
}
