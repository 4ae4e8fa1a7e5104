using System;
using System.Text;
using App.Logging;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using RequestContext;
using TencentEnums;
using TencentLogin;

namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// One Tencent marketing API call: {ApiUrl}{target}/{method}?access_token=..&amp;timestamp=..&amp;nonce=..
    /// followed by the caller's query (which starts with "&amp;"); the reply is read as ApiResult.
    /// </summary>
    internal class ApiRequest<T> where T : class, new()
    {
        private readonly ApiRequestBase request;

        internal ApiRequest(ApiRequestBase request)
        {
            this.request = request;
        }

        internal ApiResult<T> Response(string query, RequestMethod method)
        {
            var result = new ApiResult<T> { status = LoginTencentStatus.APIError };
            try
            {
                long timestamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                string url = string.Format("{0}{1}/{2}?access_token={3}&timestamp={4}&nonce={5}{6}",
                    TencentSettings.TencentApiConfig.ApiUrl, request.GetTarget(), request.GetMethod(),
                    request.GetCredentials().GetAppId(), timestamp, Guid.NewGuid().ToString("N"), query);
                RequestResult res = HttpRequestBase.HttpWebRequestHtml(new RequestParament(url, method) { Encoding = Encoding.UTF8 });
                if (res.State != EWebStatus.Success || string.IsNullOrEmpty(res.Html))
                {
                    result.message = res.ErrorMessage;
                    return result;
                }
                result = MyJson.Deserialize<ApiResult<T>>(res.Html) ?? result;
                result.status = result.code == 0 ? LoginTencentStatus.Sucessed : LoginTencentStatus.APIError;
            }
            catch (Exception ex)
            {
                result.status = LoginTencentStatus.APIError;
                result.message = ex.Message;
                Logger.Log.Error("Tencent API " + request.GetTarget(), ex);
            }
            return result;
        }
    }
}
