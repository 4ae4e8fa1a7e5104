/*
 * Defines the request and response shapes for the OAuth token endpoints and a service that calls
 * them. Each OauthServices method first sets the instance's ServiceAction to an endpoint path,
 * then builds an ApiRequest from the service itself and sends it. Exchanging a code and refreshing
 * a token both POST the request object as it is. Fetching the authorised accounts instead sends a
 * GET with a hand-built query string. It then copies the status fields into a new ApiResult and
 * lifts the inner list out as its data.
 */
using Privonex.toutiaoapi.HttpRequest;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 获取Access-Token(应用维度)
    /// </summary>
    public class AccessTokenReq
    {
        public long app_id { get; set; }
        public string secret { get; set; }
        /// <summary>
        /// Expression-bodied and read-only, so every exchange request carries this grant type and
        /// callers cannot change it.
        /// </summary>
        public string grant_type => "app_auth_code";
        public string auth_code { get; set; }
    }
    public class AccessTokenRsp
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string refresh_token { get; set; }
        public long advertiser_id { get; set; }
        public string advertiser_name { get; set; }
        public int refresh_token_expires_in { get; set; }
    }
    /// <summary>
    /// 应用维度刷新Access-Token
    /// </summary>
    public class RefreshAccessTokenReq
    {
        public long app_id { get; set; }
        public string secret { get; set; }
        /// <summary>
        /// Fixed the same way as in AccessTokenReq, but with the refresh grant type.
        /// </summary>
        public string grant_type => "refresh_token";
        public string refresh_token { get; set; }
    }
    public class RefreshAccessTokenRsp
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string refresh_token { get; set; }
        public int refresh_token_expires_in { get; set; }
    }
    /// <summary>
    /// 获取Access-Token授权账户信息
    /// </summary>
    public class AccessTokenAdvertiserGetReq
    {
        public long app_id { get; set; }
        public string secret { get; set; }
        public string access_token { get; set; }
    }

    public class AdvertiserItem
    {
        public long advertiser_id { get; set; }
        public string advertiser_name { get; set; }
        /// <summary>
        /// Typed as the role enum rather than a string, so the role text in the response must map
        /// onto that enum.
        /// </summary>
        public ETouTiao.Advertiser.Role advertiser_role { get; set; }
        public bool is_valid { get; set; }
        /// <summary>
        /// Accounts under an agent, filled in by the login after the token call.
        /// </summary>
        public List<AdvertiserPublicInfoItem> childs { get; set; }
    }
    public class AccessTokenAdvertiserGetRsp
    {
        public List<AdvertiserItem> list { get; set; }
    }

    /// <summary>
    /// 授权服务
    /// </summary>
    public class OauthServices : ParentService
    {
        public OauthServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }
        /// <summary>
        /// 应用维度换取Access-Token
        /// </summary>
        public ApiResult<AccessTokenRsp> access_token(AccessTokenReq reqData)
        {
            // ServiceAction is instance state set just before the request is built from this
            // service, so it must be assigned before the ApiRequest is created.
            ServiceAction = "oauth2/access_token/";
            var request = new ApiRequest<AccessTokenRsp>(this, string.Empty);
            return request.Response(reqData, Common.HttpMethod.POST, null, 0);
        }
        /// <summary>
        /// 应用维度刷新Access-Token
        /// </summary>
        public ApiResult<RefreshAccessTokenRsp> refresh_token(RefreshAccessTokenReq reqData)
        {
            ServiceAction = "oauth2/refresh_token/";
            var request = new ApiRequest<RefreshAccessTokenRsp>(this, string.Empty);
            return request.Response(reqData, Common.HttpMethod.POST, null, 0);
        }
        /// <summary>
        /// 获取Access-Token授权账户信息
        /// </summary>
        public ApiResult<List<AdvertiserItem>> advertiser_get(AccessTokenAdvertiserGetReq reqData)
        {
            ServiceAction = "oauth2/advertiser/get/";
            var request = new ApiRequest<AccessTokenAdvertiserGetRsp>(this, string.Empty);
            // Unlike the two POST calls, the request object is not sent directly; its fields are
            // flattened into a query string first.
            var rsp = request.Response(getGetParams(reqData), Common.HttpMethod.GET, null, 0);
            var o = new ApiResult<List<AdvertiserItem>>()
            {
                code = rsp.code,
                message = rsp.message,
                request_id = rsp.request_id,
                status = rsp.status,
            };
            // On failure or null data, o.data keeps its default. The code, message, request_id and
            // status are still copied, so callers can read the error.
            if (rsp.status == EResutStatus.Success&&rsp.data!=null)
            {
                o.data = rsp.data.list;
            }
            return o;
        }

        /// <summary>
        /// Builds the query as app_id, secret, access_token in that order; for app_id 123 the
        /// result begins "app_id=123&amp;secret=".
        /// </summary>
        private string getGetParams(AccessTokenAdvertiserGetReq reqData)
        {
            var sb = new StringBuilder();
            sb.Append("app_id=" + reqData.app_id.ToString());
            sb.Append("&secret=" + reqData.secret);
            sb.Append("&access_token=" + reqData.access_token);
            return sb.ToString();
        }
    }
}
