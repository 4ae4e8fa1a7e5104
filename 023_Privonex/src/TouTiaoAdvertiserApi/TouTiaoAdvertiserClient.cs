/*
 * Queries an advertising API for the accounts under an agent and gathers their public info. Each
 * Select or AgentInfoGet method sets its endpoint on the base class, builds a GET query string
 * with a matching private builder and sends it through ApiRequest. GetAgentAdvertiserPublicInfos
 * pages through child advertisers 100 at a time and looks up info for each page.
 * GetMajordomoAdvertiserPublicInfos makes a single tree request. Both use a separate ApiService
 * built from the account ID and this client's access token, and both return null on a wrong role,
 * an API error or a missing list.
 */
using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TouTiaoAdvertiserApi
{
    /// <summary>
    /// 巨量引擎账户迁移公共接口
    /// </summary>
    internal class TouTiaoAdvertiserClient : TouTiaoApiBase
    {
        internal TouTiaoAdvertiserClient(ApiHeader d) : base(d)
        {
        }

        /// <summary>
        /// 查询农者可查看的子广告主（一级代理商）
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        internal ApiResult<AdvertiserSelectRsp> SelectAdvertisers(AdvertiserSelectReq d)
        {
            // Each call sets its own endpoint before sending, so no method relies on a URL left by
            // an earlier call.
            SetApiUrl(ResourceStrings.Get(3902));
            var api = new ApiRequest<AdvertiserSelectRsp>(this, ResourceStrings.Get(2292));
            var rsp = api.Response(GetAdvertiserSelectParam(d), RequestMethod.GET, 0);
            return rsp;
        }
        /// <summary>
        /// 查看渠道商账户查看二级代理商
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        internal ApiResult<AgentChildAgentSelectRsp> SelectAgentChildAgents(AgentChildAgentSelectReq d)
        {
            SetApiUrl(ResourceStrings.Get(3954));
            var api = new ApiRequest<AgentChildAgentSelectRsp>(this, ResourceStrings.Get(2292));
            var rsp = api.Response(GetChannelChildAgentSelectParam(d), RequestMethod.GET, 0);
            return rsp;
        }
        /// <summary>
        /// 账户下相关账户查询咨询
        /// </summary>
        /// <param name="d"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        internal ApiResult<List<AgentInfoRsp>> AgentInfoGet(List<long> d = null, params string[] fields)
        {
            SetApiUrl(ResourceStrings.Get(4008));
            var api = new ApiRequest<List<AgentInfoRsp>>(this, ResourceStrings.Get(2292));
            var rsp = api.Response(GetAgentInfoGetParam(d, fields), RequestMethod.GET, 0);
            return rsp;
        }
        /// <summary>
        /// 全部代理商账户树
        ///  2024-08-11 新增 AdvertiserId参数通过子账户ID调用
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public ApiResult<MajordomoAdvertiserSelectRsp> SelectMajordomoAdvertisers(long d = 0)
        {
            // When d is left at its default, advertiser_id=0 is sent unchanged.
            SetApiUrl(ResourceStrings.Get(4034));
            var api = new ApiRequest<MajordomoAdvertiserSelectRsp>(this, ResourceStrings.Get(2292));
            var rsp = api.Response(GetMajordomoAdvertiserSelectParam(d), RequestMethod.GET, 0);
            return rsp;
        }

        /// <summary>
        /// 获取农者广告主账户参数
        /// 2024-08-11 新增 AdvertiserId参数通过子账户ID调用
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private string GetMajordomoAdvertiserSelectParam(long d)
        {
            StringBuilder sb = new StringBuilder();
            // For example, d = 123 yields the query advertiser_id=123.
            sb.Append($"advertiser_id={d}");
            return sb.ToString();
        }

        /// <summary>
        /// 账户下相关账户查询咨询
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private string GetAgentInfoGetParam(List<long> d, params string[] fields)
        {
            StringBuilder sb = new StringBuilder();
            // The IDs are serialized with ToJson, and fields are appended only when at least one
            // is given.
            sb.Append($"advertiser_ids={d.ToJson()}");
            if (fields != null && fields.Length > 0)
                sb.Append($"&fields={fields.ToJson()}");
            return sb.ToString();
        }

        private string GetAdvertiserSelectParam(AdvertiserSelectReq d)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append($"advertiser_id={d.advertiser_id}");
            // page and page_size are added only when set, so advertiser_id=5 with page=2 and no
            // page_size gives advertiser_id=5&page=2.
            if (d.page.HasValue)
                sb.Append("&page=" + d.page.ToString());
            if (d.page_size.HasValue)
                sb.Append("&page_size=" + d.page_size.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Builds the same query shape as GetAdvertiserSelectParam, here for the child-agent
        /// request.
        /// </summary>
        private string GetChannelChildAgentSelectParam(AgentChildAgentSelectReq d)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append($"advertiser_id={d.advertiser_id}");
            if (d.page.HasValue)
                sb.Append("&page=" + d.page.ToString());
            if (d.page_size.HasValue)
                sb.Append("&page_size=" + d.page_size.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// 获取农者广告主账户
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        internal List<AdvertiserPublicInfoItem> GetAgentAdvertiserPublicInfos(AdvertiserItem d)
        {
            // Only AgentL1 and AgentL2 accounts are handled, and any other role returns null
            // without a request.
            if ((d.advertiser_role == ETouTiao.Advertiser.Role.AgentL1 || d.advertiser_role == ETouTiao.Advertiser.Role.AgentL2)==false)
                return null;

            // Page 1 is fetched first because its page_info supplies total_page for the loop
            // below.
            var rsp = this.SelectAdvertisers(new AdvertiserSelectReq()
            {
                advertiser_id = d.advertiser_id,
                page = 1,
                page_size = 100
            });

            // A non-zero code counts as failure: the response is logged as JSON and null is
            // returned.
            if (rsp.code != 0)
            {
                LogContext.Log.Error($"获取农者广告主账户-error:{rsp.ToJson()}");
                return null;
            }

            List<long> advertiserIds = new List<long>();
            if (rsp.data != null && rsp.data.list != null)
                advertiserIds.AddRange(rsp.data.list);
            else
                return null;
            // An empty first page also yields null, so null covers both an error and having no
            // child advertisers.
            if (rsp.data.list.Count <= 0)
                return null;
            List<AdvertiserPublicInfoItem> advertiserInfo = new List<AdvertiserPublicInfoItem>();
            // One ApiService, scoped to the agent's advertiser ID and this client's access token,
            // serves the info lookups for every page.
            var apiService = new ApiService(new ApiHeader(d.advertiser_id, Header.AccessToken));
            if (advertiserIds.Count > 0)
            {
                // A failed info lookup is skipped without logging, so that page's accounts are
                // missing from the result.
                var infos = apiService.AgentInfoGet(advertiserIds);
                if (infos.code == 0 && infos.data != null)
                {
                    advertiserInfo.AddRange(infos.data);
                }
            }

            // For example, total_page 3 makes the loop fetch pages 2 and 3, while a value of 1 or
            // less returns after the first page.
            var totalPage = rsp.data.page_info.total_page;
            if (totalPage <= 1)
                return advertiserInfo;
            for (var i = 2; i <= totalPage; i++)
            {
                rsp = this.SelectAdvertisers(new AdvertiserSelectReq()
                {
                    advertiser_id = d.advertiser_id,
                    page = i,
                    page_size = 100
                });

                // An error on any later page discards everything gathered so far and returns null.
                if (rsp.code != 0)
                {
                    LogContext.Log.Error($"获取农者广告主账户-error:{rsp.ToJson()}");
                    return null;
                }

                // Unlike the first page, a later page with no list is skipped instead of ending
                // the method.
                if (rsp.data != null && rsp.data.list != null)
                {
                    var infos = apiService.AgentInfoGet(rsp.data.list);
                    if (infos.code == 0 && infos.data != null)
                    {
                        advertiserInfo.AddRange(infos.data);
                    }
                }
            }
            return advertiserInfo;
        }

        /// <summary>
        /// 获取农者总账户账户
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        internal List<AdvertiserPublicInfoItem> GetMajordomoAdvertiserPublicInfos(AdvertiserItem d)
        {
            // Only the Agent role is handled here, while AgentL1 and AgentL2 go through
            // GetAgentAdvertiserPublicInfos.
            if (d.advertiser_role != ETouTiao.Advertiser.Role.Agent)
                return null;
            // A single request with no paging parameters, so only the accounts in this one
            // response are collected.
            var rsp = this.SelectMajordomoAdvertisers(d.advertiser_id);
            if (rsp.code != 0)
            {
                LogContext.Log.Error($"获取农者广告主账户-error:{rsp.ToJson()}");
                return null;
            }

            List<long> advertiserIds = new List<long>();
            if (rsp.data != null && rsp.data.list != null)
            {
                // Only advertiser_id is taken from each tree item, to feed the info lookup.
                foreach (var item in rsp.data.list)
                {
                    advertiserIds.Add(item.advertiser_id);
                }
            }
            else
                return null;
            if (rsp.data.list.Count <= 0)
                return null;
            List<AdvertiserPublicInfoItem> advertiserInfo = new List<AdvertiserPublicInfoItem>();
            if (advertiserIds.Count > 0)
            {
                var apiService = new ApiService(new ApiHeader(d.advertiser_id, Header.AccessToken));
                // As in the paged method, a failed info lookup returns an empty list here instead
                // of null.
                var infos = apiService.AgentInfoGet(advertiserIds);
                if (infos.code == 0 && infos.data != null)
                {
                    advertiserInfo.AddRange(infos.data);
                }
            }
            return advertiserInfo;
        }
    }
}
