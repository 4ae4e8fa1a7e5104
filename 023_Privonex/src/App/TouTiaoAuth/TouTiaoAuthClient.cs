/*
 * Wraps three token calls on top of ApiClientBase: getting an access token, refreshing it, and
 * listing the accounts a token may act for. Each method first points the base client at one
 * endpoint with SetApiUrl and only then builds an ApiRequest that takes this client, so that order
 * must be kept. The first two post their request object as it is. The account lookup sends a GET
 * with a query string built by hand and reshapes the reply into a plain list.
 */
using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Pro.Custom.HttpRequest.Enum;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Api.Core;

namespace App.TouTiaoAuth
{
    class TouTiaoAuthClient : ApiClientBase
    {
        /// <summary>
        /// 获取access_token
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<AccessTokenRsp> GetAccessToken(AccessTokenReq request)
        {
            SetApiUrl("D7GG8G7xd179yhTJu1s");
            ApiRequest<AccessTokenRsp> apiRequest = new ApiRequest<AccessTokenRsp>(this, string.Empty);
            return apiRequest.Response(request, RequestMethod.POST, 0);
        }

        /// <summary>
        /// 刷新access_token
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<RefreshAccessTokenRsp> RefreshAccessToken(RefreshAccessTokenReq request)
        {
            SetApiUrl("avCZJNdZd9oqim7pmyU");
            ApiRequest<RefreshAccessTokenRsp> apiRequest = new ApiRequest<RefreshAccessTokenRsp>(this, string.Empty);
            return apiRequest.Response(request, RequestMethod.POST, 0);
        }

        /// <summary>
        /// 获取授权账户
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<AdvertiserItem>> GetAdvertisers(AccessTokenAdvertiserGetReq request)
        {
            SetApiUrl("wcI0L7izhbOFsa7pLM6");
            ApiRequest<AccessTokenAdvertiserGetRsp> apiRequest = new ApiRequest<AccessTokenAdvertiserGetRsp>(this, string.Empty);
            // Unlike the other two calls, this is a GET, and it passes the query string from
            // GetAdvertiserFormData instead of the request object.
            ApiResult<AccessTokenAdvertiserGetRsp> formResult = apiRequest.Response(GetAdvertiserFormData(request), RequestMethod.GET, 0);

            // The status fields are copied whatever the outcome, so a failed call still hands back
            // its code, message and request id.
            ApiResult<List<AdvertiserItem>> result = new ApiResult<List<AdvertiserItem>>
            {
                code = formResult.code,
                message = formResult.message,
                request_id = formResult.request_id,
                status = formResult.status
            };
            //成功请求
            if (formResult.status == EResutStatus.Success && formResult.data != null)
            {
                // Only the inner list is passed on, and only on Success with data present;
                // otherwise data is not set here.
                result.data = formResult.data.list;
            }
            return result;
        }

        /// <summary>
        /// 获取AccessTokenAdvertiserGetReq相关方法
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetAdvertiserFormData(AccessTokenAdvertiserGetReq request)
        {
            // Produces app_id, secret and access_token in that order; e.g. app_id 42, secret s and
            // token t give app_id=42&secret=s&access_token=t. A null request throws at the first
            // Append, while a null secret or token just leaves its value empty.
            StringBuilder builder = new StringBuilder();
            builder.Append("app_id=" + request.app_id.ToString());
            builder.Append("&secret=" + request.secret);
            builder.Append("&access_token=" + request.access_token);
            return builder.ToString();
        }
    }
}
