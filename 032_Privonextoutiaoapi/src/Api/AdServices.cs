/*
 * Wraps advertising API endpoints for creatives, ads, campaigns and agents in four service classes
 * that share one calling pattern from ParentService. Each public method first stores its endpoint
 * path in the inherited ServiceAction. It then builds an ApiRequest from this service, typed to
 * the expected response, and sends it. Read endpoints send a query string from an overloaded
 * private Params method with GET, while write endpoints hand the request object itself to Response
 * with POST. Each Params builder starts with ?advertiser_id= (?advertiser_ids= for agent info) and
 * joins the remaining keys with &, adding optional keys only when they are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Privonex.toutiaoapi.helper;
using System.Runtime.CompilerServices;

namespace Privonex.toutiaoapi.Api {
    /// <summary>
    /// Creative endpoints: get, read_v2, material_read and reject_reason send query strings with
    /// GET, while create_v2, update_v2 and update_status post their request objects.
    /// </summary>
    public class CreativeServices : ParentService
    {
        /// <summary>
        /// Only hands the header to ParentService; the class adds no fields of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreativeServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CreativeGetRsp> get(CreativeGetReq req)
        {
            // ServiceAction is set before the ApiRequest is built from this instance. Because it
            // is instance state, each call overwrites the path left by the previous call on the
            // same object.
            ServiceAction = "creative/get/";
            // Every method in this file passes the same "2" argument alongside the service
            // instance.
            var r = new ApiRequest<CreativeGetRsp>(this, "2");
            // Only the query string from Params reaches Response, so any field of req that Params
            // does not copy is left out of the request.
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CreativeCreateV2Rsp> create_v2(CreativeCreateV2Req req)
        {
            ServiceAction = "creative/create/v2/";
            var r = new ApiRequest<CreativeCreateV2Rsp>(this, "2");
            // For POST calls req goes to Response whole and no query string is built here.
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CreativeReadV2Rsp> read_v2(CreativeReadV2Req req)
        {
            ServiceAction = "creative/read/v2/";
            var r = new ApiRequest<CreativeReadV2Rsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CreativeUpdateV2Rsp> update_v2(CreativeUpdateV2Req req)
        {
            ServiceAction = "creative/update/v2/";
            var r = new ApiRequest<CreativeUpdateV2Rsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CreativeUpdateStatusRsp> update_status(CreativeUpdateStatusReq req)
        {
            ServiceAction = "creative/update/status/";
            var r = new ApiRequest<CreativeUpdateStatusRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<CreativeMaterialReadItem>> material_read(CreativeMaterialReadReq req)
        {
            ServiceAction = "creative/material_read/";
            // The result type is a list of items rather than a response object, so the ApiResult
            // wraps the list directly.
            var r = new ApiRequest<List<CreativeMaterialReadItem>>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CreativeRejectReasonRsp> reject_reason(CreativeRejectReasonReq req)
        {
            ServiceAction = "creative/reject_reason/";
            var r = new ApiRequest<CreativeRejectReasonRsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        #region 生成查询参数
        /// <summary>
        /// Builds the creative/get query: advertiser_id always, then page, page_size, filtering and
        /// fields only when set. For advertiser_id 123, page 2 and nothing else, the result is
        /// ?advertiser_id=123&amp;page=2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(CreativeGetReq e)
        {
            var sb = new StringBuilder();
            // advertiser_id is written unconditionally and carries the ?, which lets every later
            // key begin with &.
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            // page and page_size are nullable, so HasValue decides inclusion and ToString on a set
            // value gives just the number.
            if (e.page.HasValue)
                sb.Append("&page=" + e.page.ToString());
            if (e.page_size.HasValue)
                sb.Append("&page_size=" + e.page_size.ToString());
            // filtering goes through JsonHelper.SerializeWithOut0 and is appended as returned,
            // with no further encoding in this method.
            if (e.filtering != null)
                sb.Append("&filtering=" + JsonHelper.SerializeWithOut0(e.filtering));
            // Here fields is appended through ToString, unlike material_read and campaign/get,
            // which serialize fields with JsonHelper.
            if (e.fields != null)
                sb.Append("&fields=" + e.fields?.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// read_v2 has no optional keys, so the query always has exactly two parameters, e.g.
        /// ?advertiser_id=1&amp;ad_id=2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(CreativeReadV2Req e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            sb.Append("&ad_id=" + e.ad_id.ToString());
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(CreativeMaterialReadReq e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            // creative_ids is appended without a null check, while fields on the next line is
            // added only when non-null.
            sb.Append("&creative_ids=" + JsonHelper.SerializeWithOut0(e.creative_ids));
            if (e.fields != null)
                sb.Append("&fields=" + JsonHelper.SerializeWithOut0(e.fields));
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(CreativeRejectReasonReq e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            sb.Append("&creative_ids=" + JsonHelper.SerializeWithOut0(e.creative_ids));
            return sb.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Ad endpoints: get and reject_reason send query strings with GET; create, update,
    /// update_status, update_budget and update_bid post their request objects.
    /// </summary>
    public class AdServices : ParentService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AdServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdGetRsp> get(AdGetReq req)
        {
            // Same ordering rule as in CreativeServices: the path must be in ServiceAction before
            // the ApiRequest is created.
            ServiceAction = "ad/get/";
            var r = new ApiRequest<AdGetRsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdCreateRsp> create(AdCreateItem req)
        {
            ServiceAction = "ad/create/";
            var r = new ApiRequest<AdCreateRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdUpdateRsp> update(AdUpateItem req)
        {
            ServiceAction = "ad/update/";
            var r = new ApiRequest<AdUpdateRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdUpdateStatusRsp> update_status(AdUpdateStatusReq req)
        {
            ServiceAction = "ad/update/status/";
            var r = new ApiRequest<AdUpdateStatusRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdUpdateBudgetRsp> update_budget(AdUpdateBudgetReq req)
        {
            ServiceAction = "ad/update/budget/";
            var r = new ApiRequest<AdUpdateBudgetRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdUpdateBudgetRsp> update_bid(AdUpdateBidReq req)
        {
            ServiceAction = "ad/update/bid/";
            var r = new ApiRequest<AdUpdateBudgetRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdRejectReasonRsp> reject_reason(AdRejectReasonReq req)
        {
            ServiceAction = "ad/reject_reason/";
            var r = new ApiRequest<AdRejectReasonRsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        #region 生成查询参数
        /// <summary>
        /// Same keys and rules as the creative/get builder, including fields appended through
        /// ToString rather than serialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(AdGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            if (e.page.HasValue)
                sb.Append("&page=" + e.page.ToString());
            if (e.page_size.HasValue)
                sb.Append("&page_size=" + e.page_size.ToString());
            if (e.filtering != null)
                sb.Append("&filtering=" + JsonHelper.SerializeWithOut0(e.filtering));
            if (e.fields != null)
                sb.Append("&fields=" + e.fields?.ToString());
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(AdRejectReasonReq e)
        {
            // ad_ids is serialized by JsonHelper with no null check, after the always-present
            // advertiser_id.
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            sb.Append("&ad_ids=" + JsonHelper.SerializeWithOut0(e.ad_ids));
            return sb.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Campaign endpoints: get sends a query string with GET; create, update and update_status post
    /// their request objects.
    /// </summary>
    public class CampaignServices : ParentService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CampaignServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CampaignGetRsp> get(CampaignGetReq req)
        {
            // Set first so the ApiRequest built next is created after this call's path is in
            // place.
            ServiceAction = "campaign/get/";
            var r = new ApiRequest<CampaignGetRsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CampaignCreateRsp> create(CampaignCreateReq req)
        {
            ServiceAction = "campaign/create/";
            var r = new ApiRequest<CampaignCreateRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CampaignUpdateRsp> update(CampaignUpdateReq req)
        {
            ServiceAction = "campaign/update/";
            var r = new ApiRequest<CampaignUpdateRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<CampaignUpdateStatusRsp> update_status(CampaignUpdateStatusReq req)
        {
            ServiceAction = "campaign/update/status/";
            var r = new ApiRequest<CampaignUpdateStatusRsp>(this, "2");
            var i = r.Response(req, Common.HttpMethod.POST);
            return i;
        }

        #region 生成查询参数
        /// <summary>
        /// Same keys as the ad and creative get builders, except that fields is serialized with
        /// JsonHelper instead of ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(CampaignGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            if (e.page.HasValue)
                sb.Append("&page=" + e.page.ToString());
            if (e.page_size.HasValue)
                sb.Append("&page_size=" + e.page_size.ToString());
            if (e.filtering != null)
                sb.Append("&filtering=" + JsonHelper.SerializeWithOut0(e.filtering));
            if (e.fields != null)
                sb.Append("&fields=" + JsonHelper.SerializeWithOut0(e.fields));
            return sb.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Agent endpoints. info and majordomo_advertiser_select take plain arguments instead of
    /// request objects and fill in missing advertiser ids from Header.
    /// </summary>
    public class AgentServices : ParentService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AgentServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AdvertiserSelectRsp> advertiser_select(AdvertiserSelectReq req)
        {
            // advertiser_select and child_agent_select both send only advertiser_id and paging
            // keys.
            ServiceAction = "agent/advertiser/select/";
            var r = new ApiRequest<AdvertiserSelectRsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AgentChildAgentSelectRsp> child_agent_select(AgentChildAgentSelectReq req)
        {
            ServiceAction = "agent/child_agent/select/";
            var r = new ApiRequest<AgentChildAgentSelectRsp>(this, "2");
            var i = r.Response(this.Params(req), Common.HttpMethod.GET);
            return i;
        }

        /// <summary>
        /// fields is a params array, so callers can list field names directly or pass none; with
        /// none, no fields key is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<AgentInfoRsp>> info(List<long> advertiser_ids=null, params string[] fields )
        {
            // A null or empty list falls back to Header.AdvertiserId, so agent/info always gets at
            // least one id; e.g. info() queries just [Header.AdvertiserId].
            if (advertiser_ids==null || advertiser_ids.Count<=0)
            {
                advertiser_ids = new List<long>() { Header.AdvertiserId };
            }
            ServiceAction = "agent/info/";
            var r = new ApiRequest<List<AgentInfoRsp>>(this, "2");
            var i = r.Response(this.Params(advertiser_ids,fields), Common.HttpMethod.GET);
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<MajordomoAdvertiserSelectRsp> majordomo_advertiser_select(long advertiser_id = 0)
        {
            // Zero stands for no argument, so an id of 0 cannot be sent; it is replaced by
            // Header.AdvertiserId.
            if (advertiser_id == 0)
            {
                advertiser_id = Header.AdvertiserId;
            }
            ServiceAction = "agent/majordomo/advertiser/select/";
            var r = new ApiRequest<MajordomoAdvertiserSelectRsp>(this, "2");
            var i = r.Response(this.Params(advertiser_id), Common.HttpMethod.GET);
            return i;
        }

        #region 生成查询参数
        /// <summary>
        /// Single-key query for the majordomo select; for id 42 it yields ?advertiser_id=42.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(long e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.ToString());
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(List<long> e, params string[] fields)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_ids=" + JsonHelper.SerializeWithOut0(e));
            if (fields!=null && fields.Length > 0)
                sb.Append("&fields=" + JsonHelper.SerializeWithOut0(fields));
            return sb.ToString();
        }

        /// <summary>
        /// Paging-only query: advertiser_id plus page and page_size when they have values; this
        /// builder adds no filtering or fields keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(AdvertiserSelectReq e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            if (e.page.HasValue)
                sb.Append("&page=" + e.page.ToString());
            if (e.page_size.HasValue)
                sb.Append("&page_size=" + e.page_size.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Same shape as the advertiser select builder, for the child agent listing: page 1 with no
        /// size gives ?advertiser_id=…&amp;page=1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Params(AgentChildAgentSelectReq e)
        {
            var sb = new StringBuilder();
            sb.Append("?advertiser_id=" + e.advertiser_id.ToString());
            if (e.page.HasValue)
                sb.Append("&page=" + e.page.ToString());
            if (e.page_size.HasValue)
                sb.Append("&page_size=" + e.page_size.ToString());
            return sb.ToString();
        }
        #endregion

    }
}
