/*
 * Sends a JSON request to a remote API endpoint and turns the reply into a typed
 * LoginApiResult<T>. The constructor builds the endpoint URL from a configured template and stores
 * the caller's header. The public Response overload then serializes the payload, builds the HTTP
 * request with fixed agent, accept, content-type and tracking headers, and sends it through
 * HttpRequestBase. A successful reply is deserialized, and ConvertToResultStatus maps its header
 * status code, or failing that its description text, to a LoginApiResultStatus. A missing URL, a
 * missing header or a thrown exception comes back as a LocalFail result rather than as an
 * exception.
 */
using Privonex.Loginapi.LoginBaidu.BaiduApi;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using System;
using App.Logging;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Newtonsoft.Json;

namespace Privonex.Loginapi.baiduapi
{
    /// <summary>
    /// 访问网盟API的请求
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class LoginApiRequest<T> where T : class,new()
    {
        /// <summary>
        /// 返回API请求的结果状态
        /// </summary>
        public LoginApiResultStatus status { get; private set; }

        /// <summary>
        /// API请求头
        /// </summary>
        public LoginApiPosHeader Header;

        /// <summary>
        /// 访问网盟API的请求
        /// </summary>
        /// <param name="_serviceType">请求的服务类型</param>
        /// <param name="_methodType">请求的访问类型</param>
        /// <param name="_header">请求API的网盟用户头部信息，完整的服务请求头部信息需要包含用户授权AccessToken</param>
        public LoginApiRequest(string _serviceType, string _methodType, LoginApiPosHeader _header)
            : base()
        {
            this.Header = _header;
            // The service type and method type fill the template's positional placeholders in that
            // order, so ApiReqUrl stays fixed for the life of this instance.
            this.ApiReqUrl = string.Format(ApiConfig.ApiRequestUrl, _serviceType, _methodType);
        }

        /// <summary>
        /// API情求的返回URL
        /// </summary>
        public string ApiReqUrl { get; private set; }

        /// <summary>
        /// 提交POST请求，根据当前的请求类型，以及请求数据
        /// </summary>
        /// <param name="postData">POST的数据</param>
        /// <returns></returns>
        public LoginApiResult<T> Response(object postData, RequestMethod Reqmethod = RequestMethod.POST)
        {
            // Always sends to the URL built in the constructor, and the method defaults to POST
            // when the caller gives none.
            return Response(postData, this.ApiReqUrl, Reqmethod);
        }

        /// <summary>
        /// 提交POST请求
        /// </summary>
        /// <param name="_postData">POST的数据</param>
        /// <param name="url">访问请求URL</param>
        /// <returns></returns>
        private LoginApiResult<T> Response(object _postData, string url, RequestMethod Reqmethod)
        {
            // The result starts as LocalFail through its own constructor, and every early-return
            // path below sets status explicitly before returning.
            LoginApiResult<T> res = new LoginApiResult<T>();
            string postData = string.Empty;

            try
            {
                if (_postData != null)
                {
                    // A null payload leaves postData empty, which the POST branch below turns into
                    // a zero-length body.
                    postData = Jw.Common.MyJson.SerializeObject(_postData, "");
                }

                // A missing URL or header is reported as LocalFail, with an explanatory desc in a
                // newly created response header, before any network call is made.
                if (string.IsNullOrEmpty(url))
                {
                    res.status = LoginApiResultStatus.LocalFail;
                    res.header = new LoginApiResHeader();
                    res.header.desc = XAPI.ApiUrlMissionLang;
                    return res;
                }

                if (this.Header == null)
                {
                    res.status = LoginApiResultStatus.LocalFail;
                    res.header = new LoginApiResHeader();
                    res.header.desc = XAPI.ApiHeaderMissionLang;
                    return res;
                }

                #region "构建请求的参数"
                RequestHead aHead = new RequestHead();
                aHead.UserAgent = XAPI.ApiUserAgent;
                aHead.Accept = XAPI.ApiAccept;

                RequestParament a = new RequestParament(url, null, Reqmethod, aHead);
                // Keep-alive is switched off for each request, so connections are not reused
                // between calls.
                a.KeepAlive = false;
                a.Headers.Add(XAPI.ApiHeaderKey, XAPI.ApiHeaderValue);
                // A fresh tracking value is generated on every call, so repeated requests carry
                // different values in this header.
                a.Headers.Add(XAPI.ApiTrackKey, MyGuid.NewGuid());
                a.ContentType = XAPI.ApiContentType;

                // Only POST requests get a body here, and an empty payload is sent as an empty
                // byte array rather than left unset.
                if (Reqmethod == RequestMethod.POST)
                {
                    if (string.IsNullOrEmpty(postData))
                        a.Data = new byte[0];
                    else
                        a.Data = System.Text.Encoding.UTF8.GetBytes(postData);
                }

                a.OpenSecurityProtocol = true;
                a.HttpwebVersion = System.Net.HttpVersion.Version11;
                // With Expect100Continue the client sends the headers first and waits for the
                // server's 100 Continue before it sends the body.
                a.Expect100Continue = true;

                a.TimeOut = ApiConfig.APITimeOut;
                // Any exception thrown while building or sending the request is caught by the
                // handler below and becomes LocalFail.
                RequestResult rhandle = HttpRequestBase.HttpWebRequestHtml(a);
                #endregion

                #region "请求响应检测"
                //WebException标示响应异常
                if (rhandle.State == EWebStatus.Success)
                {
                    string resData = rhandle.Html;
                    // An empty reply body is logged and returned as DataIsEmpty, and the instance
                    // status is updated to the same value.
                    if (string.IsNullOrEmpty(resData))
                    {
                        status = LoginApiResultStatus.DataIsEmpty;
                        Logger.Log.Error(XAPI.ApiResultNullLang);
                        res.status = LoginApiResultStatus.DataIsEmpty;
                        return res;
                    }

                    // On success the deserialized object replaces the locally built res, and its
                    // status is then overwritten with the value mapped from its header.
                    LoginApiResult<T> data = Jw.Common.MyJson.Deserialize<LoginApiResult<T>>(resData);

                    if (data == null)
                    {
                        Logger.Log.Error(XAPI.ApiRequestParseFail);
                        res.status = LoginApiResultStatus.Fail;
                        return res;
                    }
                    else
                    {
                        res = data;
                        res.status = ConvertToResultStatus(data);
                        // The instance keeps the mapped status, so callers can read the last
                        // outcome from the request object after Response returns.
                        this.status = res.status;
                        return res;
                    }
                }
                else
                {
                    // Any transport state other than Success is reported as WebException, and the
                    // reply body is not inspected.
                    res.status = LoginApiResultStatus.WebException;
                    return res;
                }
                #endregion

            }
            catch (Exception ex)
            {
                this.status = LoginApiResultStatus.LocalFail;
                res.status = LoginApiResultStatus.LocalFail;
                // The endpoint URL is appended to the log message so the failing address appears
                // next to the exception.
                Logger.Log.Error(XAPI.ApiRequestExpLang + ApiReqUrl, ex);
                return res;
            }
        }

        /// <summary>
        /// 将API结果转换为更清晰的状态状态结果
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private LoginApiResultStatus ConvertToResultStatus(LoginApiResult<T> result)
        {
            // Fail is the fallback for a null result or header, and for a desc that matches none
            // of the known words.
            LoginApiResultStatus _resultData = LoginApiResultStatus.Fail;
            if (result == null || result.header == null)
            {
                return LoginApiResultStatus.Fail;
            }

            // The numeric status code takes priority, and the desc text is consulted only when the
            // code matches none of the four LoginApiStatus cases.
            switch (result.header.status)
            {
                case (int)LoginApiStatus.SuccessStatus:
                    _resultData = LoginApiResultStatus.Success;
                    break;
                case (int)LoginApiStatus.PartialFailureStatus:
                    _resultData = LoginApiResultStatus.PartialSuccess;
                    break;
                case (int)LoginApiStatus.ParamsParseFailure:
                    _resultData = LoginApiResultStatus.Fail;
                    break;
                case (int)LoginApiStatus.SystemFailure:
                    _resultData = LoginApiResultStatus.SystemFail;
                    break;
                default:
                    if (string.IsNullOrEmpty(result.header.desc))
                    {
                        return _resultData;
                    }
                    // Matching is case-insensitive through ToLower. For example, a desc of
                    // "SUCCESS" with an unrecognized code still maps to Success.
                    switch (result.header.desc.ToLower())
                    {
                        case "success":
                            _resultData = LoginApiResultStatus.Success;
                            break;
                        case "partial_failure":
                            _resultData = LoginApiResultStatus.PartialSuccess;
                            break;
                        case "params_parse_failure":
                            _resultData = LoginApiResultStatus.Fail;
                            break;
                        case "system_failure":
                            _resultData = LoginApiResultStatus.SystemFail;
                            break;
                    }
                    break;
            }

            return _resultData;
        }
    }
}
