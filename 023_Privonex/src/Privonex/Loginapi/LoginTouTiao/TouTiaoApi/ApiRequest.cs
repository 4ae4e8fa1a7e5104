/*
 * Builds and sends one JSON HTTP call and turns every outcome into an ApiResult<T> whose status
 * tells which stage failed. The client constructor copies the client's header and fixes the URL
 * from the client's BaseUrl and an API version. Response first checks that both URL and header are
 * set, then builds the request, sends it, and maps the reply. Transport errors, empty bodies,
 * unparseable JSON, nonzero codes and exceptions each get their own status instead of a thrown
 * exception.
 */
using Privonex.toutiaoapi.Api;
using Newtonsoft.Json;
using Serialization;
using System;
using System.Text;
using Logging;
using log4net;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System.Net;
using System.Threading;
using Api.Core;
using TouTiao.Config;

namespace Privonex.Loginapi.LoginTouTiao.TouTiaoApi
{
    [Serializable]
    internal class ApiRequest<T> where T : class, new()
    {

        /// <summary>
        /// Starts as Fail in the parameterless constructor and is not changed by Response, which
        /// reports through the returned result instead.
        /// </summary>
        private EResutStatus _status;
        internal ApiHeader Header = null;
        private string _apiReqUrl;
        internal EResutStatus status
        {
            get
            {
                return _status;
            }
            private set
            {
                _status = value;
            }
        }

        internal string ApiReqUrl
        {
            get
            {
                return _apiReqUrl;
            }
            private set
            {
                _apiReqUrl = value;
            }
        }

        /// <summary>
        /// Leaves Header and ApiReqUrl null, so Response on such an instance returns LocalFail with
        /// code 4.
        /// </summary>
        internal ApiRequest()
        {
            this.status = EResutStatus.Fail;
        }
        internal ApiRequest(ApiClientBase parentService, string apiversion = "2")
        {
            this.Header = parentService.Header;
            // Example: apiversion "2" and BaseUrl "report/x" give "2/report/x". A null or empty
            // apiversion uses BaseUrl alone.
            string requestUrl = string.Empty;
            if (!string.IsNullOrEmpty(apiversion))
            {
                requestUrl = apiversion + @"/" + parentService.BaseUrl;
            }
            else
            {
                requestUrl = parentService.BaseUrl;
            }

            // The combined path fills slot {0} of ClientCredentials.ReportEndpoint.
            this.ApiReqUrl = string.Format(ClientCredentials.ReportEndpoint, requestUrl);
        }

        internal ApiResult<T> Response(object reqData, RequestMethod Reqmethod, int timeout = 0)
        {


            ApiResult<T> result = new ApiResult<T>();
            string url = this.ApiReqUrl;
            // Code 4 with LocalFail marks a setup error found before any network call.
            if (string.IsNullOrEmpty(url))
            {
                result.code = 4;
                result.status = EResutStatus.LocalFail;
                result.message = "apiUrl为空，请检查请求方法是否正确";
                return result;
            }
            if (this.Header == null)
            {
                result.code = 4;
                result.status = EResutStatus.LocalFail;
                result.message = "ApiHeader为空请检查入参是否正确";
                return result;
            }

            return Response(reqData, url, Reqmethod, timeout);
        }

        /// <summary>
        /// The status is preset to Fail, so paths that return without setting it still report
        /// failure.
        /// </summary>
        private ApiResult<T> Response(object _reqData, string url, RequestMethod Reqmethod, int aTimeout = 0)
        {
            ApiResult<T> result = new ApiResult<T> { status = EResutStatus.Fail };

            string reqData = string.Empty;//数据请求值
            byte[] b = new byte[0];
            // For POST, a non-null payload is serialized to JSON, and a null payload leaves
            // reqData empty.
            if (Reqmethod == RequestMethod.POST)
            {

                if (_reqData != null)
                {
                    reqData = JsonHelper.SerializeToJson(_reqData);
                }


                if (!string.IsNullOrEmpty(reqData))
                    b = Encoding.UTF8.GetBytes(reqData);
            }
            else if (Reqmethod == RequestMethod.GET)
            {
                // For GET, the payload's ToString() must already be a query string. It is appended
                // after "?", and an empty string leaves the URL unchanged.
                if (_reqData != null)
                {
                    reqData = _reqData.ToString();
                    url = string.IsNullOrEmpty(reqData) ? url : url + @"?" + reqData;
                }
            }
            RequestParament para = new RequestParament(url, Reqmethod);
            // A timeout of zero or below keeps the RequestParament defaults. A positive value sets
            // both the read/write and the overall timeout.
            if (aTimeout > 0)
            {
                para.ReadWriteTimeout = aTimeout;
                para.TimeOut = aTimeout;
            }
            para.ContentType = "application/json; charset=UTF-8";
            if (!string.IsNullOrEmpty(Header.AccessToken))
            {
                para.Headers.Set("Access-Token", Header.AccessToken);
            }
            try
            {
                RequestResult res = HttpRequestBase.HttpWebRequestHtml(para);
                // A transport-level failure returns WebFail without reading the body.
                if (res.State != EWebStatus.Success)
                {//返回结果失败。
                    result.status = EResutStatus.WebFail;
                    return result;
                }
                string reval = res.Html;
                // An empty body is logged and reported as SystemFail.
                if (string.IsNullOrEmpty(reval))
                {
                    result.status = EResutStatus.SystemFail;
                    App.Logging.Logger.Log.Error("请求：" + url + "数据返回值为空！");
                    return result;
                }
                // The parsed object replaces the local result, so its status is set again below
                // from the server's code.
                result = JsonHelper.DeserializeFromJson<ApiResult<T>>(reval);
                if (result == null)
                {
                    App.Logging.Logger.Log.Error("请求：" + url + "数据返回无法转换为：" + reval);
                    result = new ApiResult<T>();
                    result.status = EResutStatus.SystemFail;
                    return result;
                }
                // Only code 0 counts as Success. Any other code keeps the server's message and
                // data but is marked Fail.
                if (result.code == 0)
                {
                    result.status = EResutStatus.Success;
                }
                else
                {
                    result.status = EResutStatus.Fail;
                }
            }
            catch (WebException web_ex)
            {
                // Waits half a second before returning WebFail, which delays the caller.
                Thread.Sleep(500);
                result.status = EResutStatus.WebFail;
                App.Logging.Logger.Log.Error("请求：" + url + "出现异常：" + web_ex.Message, web_ex);

            }
            catch (Exception ex)
            {
                // Any other exception, including a JSON parse error, is reported as LocalFail.
                result.status = EResutStatus.LocalFail;
                App.Logging.Logger.Log.Error("请求：" + url + "出现异常：" + ex.Message, ex);
            }
            return result;

        }
    }
}
