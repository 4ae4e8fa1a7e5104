/*
 * Fetches token-authorization data for an account with an HTTP GET, checks the wrapper's header
 * status, passes the body through Deploy.AdvKeyDecryption with the header timestamp, and
 * deserializes the result into a ResDJTokenAuth. When that result carries error code 90401, it
 * also calls QuotaClient.GetResetQuota using the returned access token. Null is returned for an
 * empty response or a non-success status.
 */
using log4net;
using Pro.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using static Pro.Common.MyEncryptor;
using Privonex.Loginapi.ZenriRia;
using Privonex.Loginapi.ZenriRia.Common;
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginQH360.Helper
{
    internal class TokenAuthHelper
    {
        #region Token验证管理
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Privonex.Loginapi.LoginQH360.Helper.ResDJTokenAuth GetTokenAuth(string account)
        {
            // A null account is sent as an empty value. EscapeDataString stops characters such as
            // & or = from splitting the query string.
            var html = HttpRequestBase.HttpWebRequestHtml(new RequestParament("http://www.tokenauth.example/webapi/default.aspx?account=" + System.Uri.EscapeDataString(account ?? string.Empty), RequestMethod.GET)
            {
                Expect100Continue = true,
                Encoding = System.Text.Encoding.UTF8
            }).Html;
            if (string.IsNullOrEmpty(html))
            {
                return null;
            }

            Privonex.Loginapi.LoginQH360.Helper.ResutDataRequest responseResult = MyJson.Deserialize<Privonex.Loginapi.LoginQH360.Helper.ResutDataRequest>(html);
            if (responseResult.Header.Status != Privonex.Loginapi.LoginQH360.Helper.ResutHeader.ResutStatus.Success)
            {
                return null;
            }

            // Body is overwritten in place, so the next deserialization reads the transformed text
            // rather than the raw wrapper body.
            responseResult.Body = Deploy.AdvKeyDecryption(responseResult.Body, responseResult.Header.Timestamp);
            Privonex.Loginapi.LoginQH360.Helper.ResDJTokenAuth resData = MyJson.Deserialize<Privonex.Loginapi.LoginQH360.Helper.ResDJTokenAuth>(responseResult.Body);
            // APIErrorManager lists 90401 as an unauthorized or expired API account. resData is
            // still returned in this case, after the quota call.
            if (resData.error_code == 90401)//授权过期
            {
                Privonex.Loginapi.Quota.QuotaClient client = new Privonex.Loginapi.Quota.QuotaClient(new APIAuthHeader()
                {
                    accessToken = resData.access_token,
                    accountID = "",
                });
                LoginApiToolResponse.ResetQuota quota = null;
                client.GetResetQuota(out quota);
            }
            return resData;

        }
        #endregion
    }
}
