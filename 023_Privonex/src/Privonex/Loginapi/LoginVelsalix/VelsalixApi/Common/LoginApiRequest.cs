/*
 * Builds a login API URL from the registry base URL, the service and method types and the header's
 * query string, then sends a JSON body over HTTP and turns the reply into a LoginApiResult<T>. The
 * public Response overload forwards to a private one. That overload checks the URL and header,
 * sets up the HTTP request, deserializes the reply and maps the reply's numeric header status
 * through ConvertToResultStatus. Each failure stage returns a result with its own status. When no
 * failures are already listed, it also adds a single failure entry with code 3, 4 or 5.
 * LoginApiClientConfig is a plain settings holder that nothing in this file reads.
 */
using App.Logging;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using log4net;
using Login.Clients;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    [Serializable]
    public class LoginApiRequest<T> where T : class, new()
    {
        public LoginApiHeader Header;
        /// <summary>
        /// Starts as Fail in the constructor and is updated only on an empty reply, a successful
        /// deserialization or an exception. The URL check, header check, null deserialization and
        /// HTTP failure paths leave it unchanged, so it can still hold an earlier call's outcome.
        /// </summary>
        public LoginApiResultStatus status { get; private set; }

        public string ApiReqUrl { get; private set; }

        public LoginApiRequest(LoginApiHeader header, string serviceType, string methodType)
        {
            status = LoginApiResultStatus.Fail;
            this.Header = header;
            // BaseUrl is used as a composite format string, with serviceType filling {0} and
            // methodType filling {1}.
            this.ApiReqUrl = string.Format(LoginClientRegistry.BaseUrl, serviceType, methodType);
            if (this.Header != null && !string.IsNullOrEmpty(this.Header.QueryString))
            {
                // The header query string is joined with '&', so the URL is well formed only when
                // the formatted base already has a query part.
                this.ApiReqUrl += "&" + this.Header.QueryString;
            }
        }

        /// <summary>
        /// Defaults to POST; a null postData means no request body is attached.
        /// </summary>
        public LoginApiResult<T> Response(object postData, RequestMethod Reqmethod = RequestMethod.POST)
        {
            return Response(postData, this.ApiReqUrl, Reqmethod);
        }

        private LoginApiResult<T> Response(object _postData, string url, RequestMethod Reqmethod)
        {
            LoginApiResult<T> result = new LoginApiResult<T>();
            try
            {
                // postDataStr stays empty for null input, which later skips setting rp.Data.
                byte[] requestData = new byte[] { }; string postDataStr = "";
                if (_postData != null)
                {
                    postDataStr = MyJson.SerializeObject(_postData, "");
                }
                // Serialization runs before this check, so a serialization exception goes to the
                // catch block even when the URL is empty.
                if (string.IsNullOrEmpty(url))
                {
                    result.status = LoginApiResultStatus.LocalFail;
                    result.header.desc = "xml接口API地址为null";
                    return result;
                }
                #region postDataHander
                // Apart from this null check the header is not read here; its query string was
                // already added to the URL by the constructor.
                if (Header == null)
                {
                    result.status = LoginApiResultStatus.LocalFail;
                    result.header.desc = "jc需要接口鉴权对象，不能为null";
                    return result;
                }
                #endregion
                #region request
                #region Request Header
                RequestHead head = new RequestHead()
                {
                    Accept = "application/json",
                    UserAgent = "Mozilla/5.0 (Windows NT 6.3; WOW64) AppleWebKit/537.22 (KHTML, like Gecko) Chrome/25.0.1364.152 Safari/537.22",
                    AcceptLanguage = "zh-CN,zh;q=0.8,zh-TW;q=0.6",
                };
                #endregion Request
                var rp = new RequestParament(url, null, Reqmethod, head);
                #region webpost                      
                rp.Headers.Add("ServiceTag", "tg7License0000");
                rp.ContentType = "application/json;charset=UTF-8";

                if (!string.IsNullOrEmpty(postDataStr))
                {
                    requestData = Encoding.UTF8.GetBytes(postDataStr);
                    rp.Data = requestData;
                }

                // The transport is fixed to TLS 1.2 over HTTP/1.0, with no keep-alive and a
                // TimeOut of 30000.
                rp.OpenSecurityProtocol = true;
                rp.HttpwebVersion = HttpVersion.Version10;
                rp.SecurityProtocol = SecurityProtocolType.Tls12;
                rp.Expect100Continue = true;
                rp.KeepAlive = false;
                rp.TimeOut = 30000;
                #endregion
                //--------------------------------------------------------------
                var httpRequestResult = HttpRequestBase.HttpWebRequestHtml(rp);

                #endregion
                // Any state other than Success counts as a web failure, and the response body is
                // not inspected.
                if (httpRequestResult.State == EWebStatus.Success)
                {
                    
                    #region out put
                    string requestResultHtml = httpRequestResult.Html;
                    if (string.IsNullOrEmpty(requestResultHtml))
                    {
                        status = LoginApiResultStatus.DataIsEmpty;
                        Logger.Log.Error("res,返回值为空");
                        result.status = LoginApiResultStatus.DataIsEmpty;
                        return result;
                    }
                    // A successful deserialization replaces the locally built result entirely, so
                    // only the server's data and the converted status are returned.
                    var tempResult = MyJson.Deserialize<LoginApiResult<T>>(requestResultHtml);
                    if (tempResult == null)
                    {
                        if (result.header.Failures == null || result.header.Failures.Count == 0)
                        {
                            result.header.Failures = new List<LoginApiResFailure>();
                            result.header.Failures.Add(new LoginApiResFailure() { code = (long)3, message = "接口返回结果反序列后为null" });
                        }
                        Logger.Log.Error("res,反序列后为null");
                        result.status = LoginApiResultStatus.Fail;
                        return result;
                    }
                    result = tempResult;
                    // The server's own header.status decides the outcome; for example,
                    // header.status 1 yields PartialSuccess, and that value is also copied to the
                    // instance status.
                    result.status = ConvertToResultStatus(tempResult);
                    status = result.status;
                    #endregion
                    return result;
                }
                else
                {
                    if (result.header.Failures == null || result.header.Failures.Count == 0)
                    {
                        result.header.Failures = new List<LoginApiResFailure>();
                        result.header.Failures.Add(new LoginApiResFailure() { code = (long)4, message = "应用服务器响应失败" });
                    }
                    result.status = LoginApiResultStatus.WebException;
                    return result;
                }
            }
            catch (Exception ex)
            {
                // A failure list that is already populated is kept. Otherwise the exception
                // message becomes a code 5 failure, and the request URL is logged with the
                // exception.
                if (result.header.Failures == null || result.header.Failures.Count == 0)
                {
                    result.header.Failures = new List<LoginApiResFailure>();
                    result.header.Failures.Add(new LoginApiResFailure() { code = (long)5, message = ex.Message });
                }
                status = LoginApiResultStatus.LocalFail;
                result.status = LoginApiResultStatus.LocalFail;
                Logger.Log.Error("djcGetRes ：" + ApiReqUrl, ex);
                return result;
            }
        }

        /// <summary>
        /// Maps 0 to Success, 1 to PartialSuccess, 2 to Fail and 3 to SystemFail. A missing header
        /// or any other value, such as 7, falls through to Fail.
        /// </summary>
        private LoginApiResultStatus ConvertToResultStatus(LoginApiResult<T> result)
        {
            LoginApiResultStatus status = LoginApiResultStatus.Fail;
            if (result == null || result.header == null)
            {
                return LoginApiResultStatus.Fail;
            }
            switch (result.header.status)
            {
                case 0:
                    status = LoginApiResultStatus.Success;
                    break;
                case 1:
                    status = LoginApiResultStatus.PartialSuccess;
                    break;
                case 2:
                    status = LoginApiResultStatus.Fail;
                    break;
                case 3:
                    status = LoginApiResultStatus.SystemFail;
                    break;
                default:
                    break;
            }
            return status;
        }
    }

    [Serializable]
    public class LoginApiClientConfig
    {
        public string ClientTag { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string ClientRedirectUrl { get; set; }
    }
}
