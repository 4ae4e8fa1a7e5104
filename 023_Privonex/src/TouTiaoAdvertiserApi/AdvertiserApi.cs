/*
 * Wraps three GET calls for advertiser accounts: public info, basic info with an optional field
 * list, and budgets. Each method first sets the inherited BaseUrl. It then builds an ApiRequest
 * bound to this client with the same StringTable entry, and sends the parameter string from
 * BuildRequestParams. BaseUrl is instance state overwritten at the start of every call, so each
 * call relies on it keeping its own value until Response has run. GetBudgets differs from the
 * other two: it unwraps the list from a wrapper response into a new result.
 */
using Privonex.toutiaoapi.Api;
namespace TouTiaoAdvertiserApi
{
	using Api.Core;
	using App.Support;
	using Serialization;
	using System.Collections.Generic;
	using System.Text;
	using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
    using StringTable = ResourceStrings.StringTable;
    using HttpRequest = Pro.Custom.HttpRequest;

    /// <summary>
    /// 广告账户接口：公开信息、基础信息、账户预算
    /// </summary>
    internal class AdvertiserApi : ApiClientBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal AdvertiserApi(Privonex.Loginapi.LoginTouTiao.TouTiaoApi.ApiHeader header) : base(header)
        {
            Bootstrap.Initialize();
        }

        /// <summary>
        /// 获得广告账户公开信息
        ///  https://ad.oceanengine.com/openapi/doc/index.html?id=619
        /// </summary>
        /// <param name="advertiser_ids"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiResult<List<Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem>> GetAdvertiserPublicInfo(
            // 广告账户id列表
            List<long> advertiser_ids
        )
        {
            // A null or empty id list returns a fresh ApiResult without sending any request, so
            // its fields keep ApiResult's defaults. The other two methods have no such check and
            // pass the list on as given.
            if (advertiser_ids == null || advertiser_ids.Count <= 0)
            {
                return new ApiResult<List<Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem>>();
            }
            // The endpoint is set before the request object is created and sent.
            BaseUrl = StringTable.Get(4838);
            ApiRequest<List<Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem>> request = new ApiRequest<List<Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem>>(this, StringTable.Get(4888));
            return request.Response(BuildRequestParams(advertiser_ids), HttpRequest.Enum.RequestMethod.GET);
        }


        /// <summary>
        /// 获得广告账户基础信息，如广告账户名称、时区、行业、审核状态、余额等
        ///  https://ad.oceanengine.com/openapi/doc/index.html?id=619
        /// </summary>
        /// <param name="advertiser_ids"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ApiResult<AdvertiserInfoRsp> GetAdvertiserInfo(
        // 广告账户id列表
        List<long> advertiser_ids,
        // 要获取的字段列表。详见"返回数据相关参数"下的选项
        params string[] fields
            )
        {
            // When fields is empty, BuildRequestParams leaves out the field part, and the request
            // sends only the ids.
            BaseUrl = StringTable.Get(4894);
            ApiRequest<AdvertiserInfoRsp> request = new ApiRequest<AdvertiserInfoRsp>(this, StringTable.Get(4888));
            return request.Response(BuildRequestParams(advertiser_ids, fields), HttpRequest.Enum.RequestMethod.GET);
        }

        /// <summary>
        /// 获取账户预算
        /// https://ad.oceanengine.com/openapi/doc/index.html?id=604#step-1
        /// </summary>
        /// <param name="advertiser_ids">广告账户id列表</param>
        /// <returns>账户预算的结果列表</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ApiResult<List<BudgetGetItem>> GetBudgets(
            // 广告账户id列表
            List<long> advertiser_ids)
        {
            BaseUrl = StringTable.Get(4930);
            // The reply is read as BudgetGetRsp, not as the list itself. The lines below copy its
            // status fields into the result type this method returns.
            ApiRequest<BudgetGetRsp> request = new ApiRequest<BudgetGetRsp>(this, StringTable.Get(4888));
            var response = request.Response(BuildRequestParams(advertiser_ids), HttpRequest.Enum.RequestMethod.GET);
            ApiResult<List<BudgetGetItem>> results = new ApiResult<List<BudgetGetItem>>()
            {
                code = response.code,
                message = response.message,
                request_id = response.request_id,
                status = response.status
            };
            // Data is copied only when status is 0 and data is present. Otherwise results.data
            // keeps its default, while code, message, request_id and status still carry the
            // server's values.
            if (response.status == 0 && response.data != null)
            {
                results.data = response.data.list;
            }
            return results;
        }


        /// <summary>
        /// 获取请求参数
        /// </summary>
        /// <param name="advertiser_ids"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildRequestParams(List<long> advertiser_ids, params string[] fields)
        {
            StringBuilder sb = new StringBuilder();
            // The query always starts with the id prefix followed by the ids as a JSON array. For
            // example, ids 1 and 2 give the prefix plus the serialized list of those two numbers.
            sb.Append(StringTable.Get(4978) + JsonHelper.SerializeToJson(advertiser_ids));
            // With params, a caller that passes no fields gets an empty array, not null.
            // GetAdvertiserPublicInfo and GetBudgets call it that way, so only GetAdvertiserInfo
            // can add the field part. The null check matters only if a caller passes null
            // explicitly.
            if (fields != null && fields.Length != 0)
            {
                // The field list is appended directly after the ids with its own prefix, and is
                // also serialized as a JSON array.
                sb.Append(StringTable.Get(5012) + JsonHelper.SerializeToJson(fields));
            }
            return sb.ToString();
        }
    }
}
