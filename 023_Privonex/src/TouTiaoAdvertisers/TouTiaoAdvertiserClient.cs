/*
 * Calls advertiser and agent endpoints through the ApiClientBase plumbing and gathers public info
 * for the advertisers under an agent account. Each Select method sets BaseUrl, creates an
 * ApiRequest and sends a GET with a query string from its private Build helper.
 * GetAdvertiserPublicInfos pages through SelectAdvertisers and passes each page of ids to
 * AdvertiserApi.GetAdvertiserPublicInfo. GetMajordomoPublicInfos does the same from one unpaged
 * SelectMajordomoAdvertisers call. Both return null for a role they do not handle, for a failed
 * select, and for a missing or empty list.
 */
using Privonex.toutiaoapi.Api;
using System;
using Jw.Common;
using System.Collections.Generic;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using static Privonex.toutiaoapi.Api.ETouTiao;
namespace TouTiaoAdvertisers
{
    /// <summary>
    /// BaseUrl is instance state inherited from ApiClientBase, and every request method here
    /// overwrites it before building its request.
    /// </summary>
    class TouTiaoAdvertiserClient : Api.Core.ApiClientBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal TouTiaoAdvertiserClient(Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiHeader header) : base(header)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<Privonex.toutiaoapi.Api.AdvertiserSelectRsp> SelectAdvertisers(Privonex.toutiaoapi.Api.AdvertiserSelectReq request)
        {
            // The assignment comes before the ApiRequest is made, so the request is built for this
            // endpoint and not for the one a previous call left behind.
            BaseUrl = ResourceStrings.StringTable.nNosmmJlj7(6492);
            Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<Privonex.toutiaoapi.Api.AdvertiserSelectRsp> apiRequest = new Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<Privonex.toutiaoapi.Api.AdvertiserSelectRsp>(this, ResourceStrings.StringTable.nNosmmJlj7(4888));
            // The query is built from the request object, and only fields that have a value are
            // added to it.
            return apiRequest.Response(BuildAdvertiserSelectQuery(request), Pro.Custom.HttpRequest.Enum.RequestMethod.GET);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<Privonex.toutiaoapi.Api.AgentChildAgentSelectRsp> SelectAgentChildAgents(Privonex.toutiaoapi.Api.AgentChildAgentSelectReq request)
        {
            BaseUrl = ResourceStrings.StringTable.nNosmmJlj7(6544);
            Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<Privonex.toutiaoapi.Api.AgentChildAgentSelectRsp> apiRequest = new Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<Privonex.toutiaoapi.Api.AgentChildAgentSelectRsp>(this, ResourceStrings.StringTable.nNosmmJlj7(4888));
            return apiRequest.Response(BuildChildAgentQuery(request), Pro.Custom.HttpRequest.Enum.RequestMethod.GET);
        }
        /// <summary>
        /// When fields is empty or null, only the id list goes into the query. Callers can pass
        /// field names directly thanks to params.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<List<Privonex.toutiaoapi.Api.AgentInfoRsp>> GetAgentInfos(List<long> advertiserIds = null, params string[] fields)
        {
            BaseUrl = ResourceStrings.StringTable.nNosmmJlj7(6598);
            Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<List<Privonex.toutiaoapi.Api.AgentInfoRsp>> apiRequest = new Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<List<Privonex.toutiaoapi.Api.AgentInfoRsp>>(this, ResourceStrings.StringTable.nNosmmJlj7(4888));
            return apiRequest.Response(BuildAgentInfoQuery(advertiserIds, fields), Pro.Custom.HttpRequest.Enum.RequestMethod.GET);
        }
        /// <summary>
        /// An advertiserId of 0 is sent as-is: BuildMajordomoQuery appends the number with no
        /// check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<Privonex.toutiaoapi.Api.MajordomoAdvertiserSelectRsp> SelectMajordomoAdvertisers(long advertiserId = 0)
        {
            BaseUrl = ResourceStrings.StringTable.nNosmmJlj7(6624);
            Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<Privonex.toutiaoapi.Api.MajordomoAdvertiserSelectRsp> apiRequest = new Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiRequest<Privonex.toutiaoapi.Api.MajordomoAdvertiserSelectRsp>(this, ResourceStrings.StringTable.nNosmmJlj7(4888));
            return apiRequest.Response(BuildMajordomoQuery(advertiserId), Pro.Custom.HttpRequest.Enum.RequestMethod.GET);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildMajordomoQuery(long advertiserId)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6684) + advertiserId);
            return stringBuilder.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildAgentInfoQuery(List<long> advertiserIds, params string[] fields)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // The id list is sent as a JSON array inside the query, so for example ids 1 and 2
            // become [1,2] after the prefix.
            stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(4978) + Serialization.JsonHelper.SerializeToJson(advertiserIds));
            // A field list is added only when it has entries, so an empty params call sends just
            // the ids.
            if (fields != null && fields.Length > 0)
            {
                stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(5012) + Serialization.JsonHelper.SerializeToJson(fields));
            }
            return stringBuilder.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildAdvertiserSelectQuery(Privonex.toutiaoapi.Api.AdvertiserSelectReq request)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // advertiser_id is always added, while page and page_size appear only when set. For
            // example, advertiser_id = 5, page = 1 and page_size = 100 give three segments, and an
            // unset page gives two.
            stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6684) + request.advertiser_id);
            if (request.page.HasValue)
            {
                stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6716) + request.page);
            }
            if (request.page_size.HasValue)
            {
                stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6732) + request.page_size);
            }
            return stringBuilder.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildChildAgentQuery(Privonex.toutiaoapi.Api.AgentChildAgentSelectReq request)
        {
            // Builds the same query shape as BuildAdvertiserSelectQuery from a child-agent
            // request.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6684) + request.advertiser_id);
            if (request.page.HasValue)
            {
                stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6716) + request.page);
            }
            if (request.page_size.HasValue)
            {
                stringBuilder.Append(ResourceStrings.StringTable.nNosmmJlj7(6732) + request.page_size);
            }
            return stringBuilder.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal List<Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem> GetAdvertiserPublicInfos(Privonex.toutiaoapi.Api.AdvertiserItem advertiser)
        {
            // Only AgentL1 and AgentL2 accounts go on to the paged query, and any other role
            // returns null without a request.
            if (advertiser.advertiser_role != Privonex.toutiaoapi.Api.ETouTiao.Advertiser.Role.AgentL1 && advertiser.advertiser_role != Privonex.toutiaoapi.Api.ETouTiao.Advertiser.Role.AgentL2)
            {
                return null;
            }
            // The first page is fetched on its own because its page_info gives the total page
            // count for the loop below.
            Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<Privonex.toutiaoapi.Api.AdvertiserSelectRsp> rsp = SelectAdvertisers(new AdvertiserSelectReq { advertiser_id = advertiser.advertiser_id, page = 1, page_size = 100 });
            // A failed first page logs the whole response as JSON and returns null instead of a
            // partial list.
            if (rsp.code != 0)
            {
                App.Logging.Logger.Log.Error(ResourceStrings.StringTable.nNosmmJlj7(6758) + Serialization.JsonHelper.SerializeToJson(rsp));
                return null;
            }
            List<long> idList = new List<long>();
            // A missing data or list object returns null, and an empty list also returns null, so
            // an empty result never reaches the public info call.
            if (rsp.data != null && rsp.data.list != null)
            {
                idList.AddRange(rsp.data.list);
            }
            else
            {
                return null;
            }
            if (rsp.data.list.Count <= 0)
            {
                return null;
            }
            var result = new List<AdvertiserPublicInfoItem>();
            // The public info client uses the agent's own advertiser id together with this
            // client's access token.
            TouTiaoAdvertiserApi.AdvertiserApi advApi = new TouTiaoAdvertiserApi.AdvertiserApi(new ApiHeader(advertiser.advertiser_id, Header.AccessToken));
            if (idList.Count > 0)
            {
                Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<List<AdvertiserPublicInfoItem>> advRsp = advApi.GetAdvertiserPublicInfo(idList);
                // A failed public info call is skipped without logging, so the result can be short
                // or even empty rather than null.
                if (advRsp.code == 0 && advRsp.data != null)
                {
                    result.AddRange(advRsp.data);
                }
            }
            // With total_page of 1 or less, the first page is the whole result.
            int pageTotal = rsp.data.page_info.total_page;
            if (pageTotal <= 1)
            {
                return result;
            }
            // Pages start at 2 because page 1 was handled above. For example, total_page = 3 makes
            // three SelectAdvertisers calls in all, for pages 1, 2 and 3.
            for (int i = 2; i <= pageTotal; i++)
            {
                rsp = SelectAdvertisers(new AdvertiserSelectReq { advertiser_id = advertiser.advertiser_id, page = i, page_size = 100 });
                // A failed select on a later page drops everything gathered so far and returns
                // null.
                if (rsp.code != 0)
                {
                    App.Logging.Logger.Log.Error(ResourceStrings.StringTable.nNosmmJlj7(6758) + Serialization.JsonHelper.SerializeToJson(rsp));
                    return null;
                }
                // A later page without data or a list is skipped, and the loop moves on to the
                // next page.
                if (rsp.data != null && rsp.data.list != null)
                {
                    Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<List<AdvertiserPublicInfoItem>> advRsp = advApi.GetAdvertiserPublicInfo(rsp.data.list);
                    if (advRsp.code == 0 && advRsp.data != null)
                    {
                        result.AddRange(advRsp.data);
                    }
                }
            }
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal List<Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem> GetMajordomoPublicInfos(Privonex.toutiaoapi.Api.AdvertiserItem advertiser)
        {
            // Only the Agent role is handled here. AgentL1 and AgentL2 go through
            // GetAdvertiserPublicInfos.
            if (advertiser.advertiser_role != Privonex.toutiaoapi.Api.ETouTiao.Advertiser.Role.Agent)
            {
                return null;
            }
            // This is a single call with no paging, so only the ids in this one response are
            // looked up.
            Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<Privonex.toutiaoapi.Api.MajordomoAdvertiserSelectRsp> rsp = SelectMajordomoAdvertisers(advertiser.advertiser_id);
            if (rsp.code != 0)
            {
                App.Logging.Logger.Log.Error(ResourceStrings.StringTable.nNosmmJlj7(6758) + Serialization.JsonHelper.SerializeToJson(rsp));
                return null;
            }
            List<long> idList = new List<long>();
            if (rsp.data != null && rsp.data.list != null)
            {
                // Each item is reduced to its advertiser_id, because GetAdvertiserPublicInfo takes
                // plain ids.
                foreach (MajordomoAdvertiserSelectItem item in rsp.data.list)
                {
                    idList.Add(item.advertiser_id);
                }
            }
            else
            {
                return null;
            }
            // An empty list returns null, matching GetAdvertiserPublicInfos.
            if (rsp.data.list.Count <= 0)
            {
                return null;
            }
            var result = new List<AdvertiserPublicInfoItem>();
            if (idList.Count > 0)
            {
                TouTiaoAdvertiserApi.AdvertiserApi advApi = new TouTiaoAdvertiserApi.AdvertiserApi(new ApiHeader(advertiser.advertiser_id, Header.AccessToken));
                Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiResult<List<AdvertiserPublicInfoItem>> advRsp = advApi.GetAdvertiserPublicInfo(idList);
                // As in the paged method, a failed lookup leaves an empty list instead of
                // returning null.
                if (advRsp.code == 0 && advRsp.data != null)
                {
                    result.AddRange(advRsp.data);
                }
            }
            return result;
        }
    }
}
