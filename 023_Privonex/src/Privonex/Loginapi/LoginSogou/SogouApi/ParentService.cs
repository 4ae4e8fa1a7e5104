/*
 * Base for the remote API services: it stores the credential header and the service name, and a
 * subclass sets methodType before each call. The generic serverApiRequest builds the URL from both
 * names, posts a JSON envelope of credentials plus body through PostRequest, and turns every
 * outcome into an ApiPostResult with a status and a failure list. The non-generic overload runs
 * the same pipeline with object data and copies only the envelope fields, dropping the data.
 * Failures come back as values, not exceptions.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using App.Logging;

namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    public class ParentService
    {
        public ParentService(Common.LoginapiSogouAuthHeader reqHeader, string _servicetype)
        {
            this.Header = reqHeader;
            this.serviceType = _servicetype;
        }
        protected string serviceType { get; set; }
        protected string methodType { get; set; }
        public Common.LoginapiSogouAuthHeader Header { get; set; }
        protected Common.LoginApiSogouResult serverApiRequest(object postdata = null, int TryTime = 0)
        {
            Common.LoginApiSogouResult loginApiResult = new Common.LoginApiSogouResult();
            // With serviceType "AccountService" the formatted URL ends in /Service/AccountService/
            // followed by methodType and a trailing question mark; the generic overload builds it
            // the same way.
            string requestUrl = string.Format(@"{0}/SogouApi/Service/{1}/{2}?", "https://loginapi.example", this.serviceType, this.methodType);
            try
            {
                // A missing header is reported as LocalFail with code -1 before any request, since
                // PostRequest reads the credentials from it.
                if (this.Header == null)
                {
                    loginApiResult.status = Model.LoginapiResultStatus.LocalFail;
                    loginApiResult.failures = new List<Common.LoginApiFailure>() { new Common.LoginApiFailure() { code = -1, message = "缺少验证参数" } };
                    return loginApiResult;
                }
                Common.ApiPostResult<object> initData = this.serverApiRequest<object>(postdata, TryTime);
                // Only status, failures and metadata are copied; any deserialized data is
                // discarded.
                return new Common.LoginApiSogouResult()
                {
                    failures = initData.failures,
                    status = initData.status,
                    desc = initData.desc,
                    oprs = initData.oprs,
                    oprtime = initData.oprtime,
                    quota = initData.quota,
                    rquota = initData.rquota
                };
            }
            catch (Exception err)
            {
                // On an exception the log names the URL, and the method returns the result created
                // at the start without setting its status or failures.
                Logger.Log.Error("搜狗 " + requestUrl + "服务出错了", err);
            }
            return loginApiResult;
        }
        protected Common.ApiPostResult<T> serverApiRequest<T>(object postdata = null, int TryTime = 0)
        {
            Common.ApiPostResult<T> loginApiResult = new Common.ApiPostResult<T>();
            string requestUrl = string.Format(@"{0}/SogouApi/Service/{1}/{2}?", "https://loginapi.example", this.serviceType, this.methodType);
            try
            {
                if (this.Header == null)
                {
                    loginApiResult.status = Model.LoginapiResultStatus.LocalFail;
                    loginApiResult.failures = new List<Common.LoginApiFailure>() { new Common.LoginApiFailure() { code = -1, message = "缺少验证参数" } };
                    return loginApiResult;
                }
                // Failure codes produced here: -1 for a missing header (LocalFail), -4 for a
                // network failure (WebException), -1 for an empty or unparseable reply
                // (DataIsEmpty). Otherwise the deserialized server result is returned as is, with
                // the server's own status and failures.
                Pro.Custom.HttpRequest.RequestResult requestResult = this.PostRequest(requestUrl, postdata, TryTime);
                if (requestResult.State != Pro.Custom.HttpRequest.EWebStatus.Success)
                {
                    loginApiResult.status = Model.LoginapiResultStatus.WebException;
                    loginApiResult.failures = new List<Common.LoginApiFailure>() { new Common.LoginApiFailure() { code = -4, message = "网络故障" } };
                    return loginApiResult;
                }
                else
                {
                    if (string.IsNullOrEmpty(requestResult.Html))
                    {
                        loginApiResult.status = Model.LoginapiResultStatus.DataIsEmpty;
                        loginApiResult.failures = new List<Common.LoginApiFailure>() { new Common.LoginApiFailure() { code = -1, message = "返回的数据为空" } };
                        return loginApiResult;
                    }
                    else
                    {
                        // A null deserialization result is replaced with a fresh object, so this
                        // path never returns null.
                        loginApiResult = Jw.Common.MyJson.Deserialize<Common.ApiPostResult<T>>(requestResult.Html);
                        if (loginApiResult == null)
                        {
                            loginApiResult = new Common.ApiPostResult<T>();
                            loginApiResult.status = Model.LoginapiResultStatus.DataIsEmpty;
                            loginApiResult.failures = new List<Common.LoginApiFailure>() { new Common.LoginApiFailure() { code = -1, message = "解析接口数据错误." } };
                            return loginApiResult;
                        }
                        return loginApiResult;
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception can only occur before loginApiResult is reassigned, so the object
                // created at the start is returned.
                Logger.Log.Error("搜狗 " + requestUrl + "服务出错了", err);
            }
            return loginApiResult;
        }
        private Pro.Custom.HttpRequest.RequestResult PostRequest(string requestUrl, object postdata, int TryTime)
        {
            // The body is wrapped together with a header holding every credential field from
            // Header; Header must be non-null, which both serverApiRequest overloads check first.
            Common.LoginApiPostHeaderReq<object> postReq = new Common.LoginApiPostHeaderReq<object>();
            postReq.body = postdata;
            postReq.header = new Common.LoginApiPostHeader()
            {
                username = Header.UserName,
                password = Header.Password,
                token = Header.Token,
                agentpassword = Header.AgentPassword,
                agentusername = Header.AgentUserName,
                adType = Header.AdType,
                apiusertype = Header.ApiUserType
            };
            Pro.Custom.HttpRequest.RequestParament formData = new Pro.Custom.HttpRequest.RequestParament(requestUrl, Pro.Custom.HttpRequest.Enum.RequestMethod.POST, RequestHead.APIHeader);
            // Each call uses a new connection, allows TLS 1.0 through 1.2, sends UTF-8 JSON and
            // serializes dates as year-month-day.
            formData.KeepAlive = false;
            formData.OpenSecurityProtocol = true;
            formData.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
            formData.Expect100Continue = true;
            formData.ContentType = "application/json; charset=utf-8";
            string jsondata = Jw.Common.MyJson.SerializeObject(postReq, "yyyy-MM-dd");
            formData.Data = Encoding.UTF8.GetBytes(jsondata);
            // TryTime is passed unchanged to the HTTP helper, whose State and Html the caller
            // checks.
            Pro.Custom.HttpRequest.RequestResult requestResult = Pro.Custom.HttpRequest.HttpRequestBase.HttpWebRequestHtml(formData, TryTime);
            return requestResult;
        }
    }
}
