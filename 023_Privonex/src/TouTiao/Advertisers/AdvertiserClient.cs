/*
 * Calls the advertiser API for token exchange, token refresh and listing advertisers. Each method
 * first sets the inherited BaseUrl to its endpoint. It then hands this client to an ApiRequest
 * that sends the call, so the URL must be set before the request is built.
 */
using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Api.Core;

namespace TouTiao.Advertisers
{
    internal class AdvertiserClient : ApiClientBase
    {
        internal AdvertiserClient(ApiHeader header) : base(header)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiResult<AccessTokenRsp> GetAccessToken(AccessTokenReq request)
        {
            // Overwrites the URL left by any earlier call on this instance.
            BaseUrl = ResourceStrings.StringTable.Get(5084);
            var apiRequest = new ApiRequest<AccessTokenRsp>(this, string.Empty);
            // The request object itself is the POST payload, and the typed result is returned as
            // the request produced it.
            return apiRequest.Response(request, RequestMethod.POST, 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiResult<RefreshAccessTokenRsp> RefreshAccessToken(RefreshAccessTokenReq request)
        {
            BaseUrl = ResourceStrings.StringTable.Get(5128);
            var apiRequest = new ApiRequest<RefreshAccessTokenRsp>(this, string.Empty);
            return apiRequest.Response(request, RequestMethod.POST, 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiResult<System.Collections.Generic.List<AdvertiserItem>> GetAdvertisers(
            AccessTokenAdvertiserGetReq request)
        {
            BaseUrl = ResourceStrings.StringTable.Get(5174);
            var apiRequest = new ApiRequest<AccessTokenAdvertiserGetRsp>(this, string.Empty);
            // This call is a GET, so its parameters travel in a query string built by
            // BuildAdvertiserQuery instead of in the request object.
            var response = apiRequest.Response(BuildAdvertiserQuery(request), RequestMethod.GET, 0);
            var result = new ApiResult<System.Collections.Generic.List<AdvertiserItem>>
            {
                code = response.code,
                message = response.message,
                request_id = response.request_id,
                status = response.status
            };
            // Code, message, request id and status are always copied. The list is filled only when
            // status is 0 and data is present, so callers should check status before reading data.
            if ((response.status == 0) && (response.data != null))
                result.data = response.data.list;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string BuildAdvertiserQuery(AccessTokenAdvertiserGetReq request)
        {
            var query = new System.Text.StringBuilder();
            // Appends three prefix-and-value pairs in a fixed order, each prefix from the string
            // table. Values are appended as they are, so app_id 42 contributes the digits "42"
            // after the first prefix.
            query.Append(ResourceStrings.StringTable.Get(5222) +
                          request.app_id.ToString());
            query.Append(ResourceStrings.StringTable.Get(5240) + request.secret);
            query.Append(ResourceStrings.StringTable.Get(5260) +
                          request.access_token);
            return query.ToString();
        }
    }
}
