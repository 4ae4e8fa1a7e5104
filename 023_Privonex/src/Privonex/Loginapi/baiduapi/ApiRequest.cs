/*
 * Sends a JSON request to one service method and turns the reply into an ApiResult<T> whose status
 * is a ResultStatus. The constructor fixes the URL and header. The public Response passes them to
 * the private overload, which serializes the data, checks its inputs, builds and sends the HTTP
 * request, deserializes the reply and derives the status with ConvertToResultStatus. Failures come
 * back as status values rather than exceptions, because every exception is caught and logged. The
 * status property changes only on the empty-reply, parsed-reply and exception paths; other
 * outcomes leave its earlier value.
 */
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using LogUtil;
using Pro.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web.Services.Protocols;

namespace Privonex.Loginapi.baiduapi
{
    [Serializable]
    class ApiRequest<T> where T : class, new()
    {
        internal ResultStatus status { get; private set; }
        internal ApiPosHeader Header;
        internal string ApiReqUrl { get; private set; }

        internal ApiRequest(string _serviceType, string _methodType, ApiPosHeader _header)
        {
            Header = _header;
            // The service type fills the first placeholder of ApiConfig.ApiRequestUrl and the
            // method type fills the second; the URL then stays fixed for this object.
            ApiReqUrl = string.Format(ApiConfig.ApiRequestUrl, _serviceType, _methodType);
        }


        /// <summary>
        /// 发起请求并返回结果
        /// </summary>
        /// <param name="postData"></param>
        /// <param name="Reqmethod"></param>
        /// <returns></returns>
        internal ApiResult<T> Response(Object postData, RequestMethod Reqmethod = RequestMethod.POST)
        {
            return Response(postData, this.ApiReqUrl, Reqmethod: Reqmethod);
        }

        /// <summary>
        /// 发起请求
        /// url:请求url
        /// </summary>
        /// <param name="_postData"></param>
        /// <param name="url"></param>
        /// <param name="Reqmethod"></param>
        /// <returns></returns>
        private ApiResult<T> Response(Object _postData, string url, RequestMethod Reqmethod)
        {
            // Every failure path returns this fresh object with only its status set; on success it
            // is replaced by the deserialized reply.
            var backResult = new ApiResult<T>();
            try
            {
                string json = string.Empty;
                // When postData is null, json stays empty, so a POST sends a zero-length body.
                if (_postData != null)
                {
                    //序列化参数
                    json = MyJson.SerializeObject(_postData);
                }
                // These checks run after serialization, so a serializer exception reaches the
                // catch block and yields LocalFail, whatever the URL and header hold.
                if (string.IsNullOrEmpty(url))
                {
                    backResult.status = ResultStatus.LocalFail;
                    backResult.header.desc = "请求url不能为空";
                    return backResult;
                }
                if (Header == null)
                {
                    backResult.status = ResultStatus.LocalFail;
                    backResult.header.desc = "请求头Header不能为空";
                    return backResult;
                }
                var head = new RequestHead()
                {
                    UserAgent = "User-Agent:Mozilla/4.0 Privonex",
                    Accept = "Accept:text/html, application/xhtml+xml, */*"
                };
                var param = new RequestParament(url, null, Reqmethod, head);
                param.KeepAlive = false;
                param.Headers.Add("PASSPORT-APP", "YOUR_PASSPORT_APP");
                // Each call draws a new request ID from MyTools.NewGuid, so retries of the same
                // data carry different IDs.
                param.Headers.Add("Pro-Smart-Request-ID", MyTools.NewGuid());
                param.ContentType = "application/json;charset=utf-8";
                // Only POST attaches a body; for any other method the serialized json is built but
                // never sent.
                if (Reqmethod == RequestMethod.POST)
                {
                    if (string.IsNullOrEmpty(json))
                    {
                        param.Data = new byte[0];
                    }
                    else
                    {
                        param.Data = Encoding.UTF8.GetBytes(json);
                    }
                }
                param.OpenSecurityProtocol = true;
                param.HttpwebVersion = HttpVersion.Version11;
                param.Expect100Continue = true;
                param.TimeOut = ApiConfig.APITimeOut;
                RequestResult res = HttpRequestBase.HttpWebRequestHtml(param);
                // Any state other than Success returns WebException without reading Html.
                if (res.State == EWebStatus.Success)
                {
                    string html = res.Html;
                    if (string.IsNullOrEmpty(html))
                    {
                        this.status = ResultStatus.DataIsEmpty;
                        Logger.LogError("Api返回数据为空");
                        backResult.status = ResultStatus.DataIsEmpty;
                        return backResult;
                    }
                    // MyJson.Deserialize returning null is reported as Fail, which is kept apart
                    // from an empty reply (DataIsEmpty).
                    var r = MyJson.Deserialize<ApiResult<T>>(html);
                    if (r == null)
                    {
                        Logger.LogError("Api返回数据不正确");
                        backResult.status = ResultStatus.Fail;
                        return backResult;
                    }
                    backResult = r;
                    // Any status that came in the JSON is overwritten here and recomputed from
                    // header.status.
                    backResult.status = ConvertToResultStatus(r);
                    this.status = backResult.status;
                    return backResult;
                }
                backResult.status = ResultStatus.WebException;
                return backResult;
            }
            catch (Exception ex)
            {
                this.status = ResultStatus.LocalFail;
                backResult.status = ResultStatus.LocalFail;
                Logger.LogError("API调用失败：" + this.ApiReqUrl, ex);
                return backResult;
            }
        }

        /// <summary>
        /// 转换状态
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private ResultStatus ConvertToResultStatus(ApiResult<T> result)
        {
            // Matches the numeric header.status against the int values of four ResultStatus
            // members. Other numbers fall back to header.desc, compared in lower case. For
            // example, an unmatched status with desc "SUCCESS" gives Success. An empty or unknown
            // desc gives Fail, as does a missing header.
            ResultStatus rs = ResultStatus.Fail;

            if (result == null || result.header == null)
            {
                return ResultStatus.Fail;
            }

            switch (result.header.status)
            {
                case (int)ResultStatus.Success:
                    rs = ResultStatus.Success;
                    break;
                case (int)ResultStatus.PartialSuccess:
                    rs = ResultStatus.PartialSuccess;
                    break;

                case (int)ResultStatus.Fail:
                    rs = ResultStatus.Fail;
                    break;
                case (int)ResultStatus.SystemFail:
                    rs = ResultStatus.SystemFail;
                    break;

                default:
                    if (string.IsNullOrEmpty(result.header.desc))
                    {
                        return rs;
                    }

                    switch (result.header.desc.ToLower())
                    {
                        case "success":
                            rs = ResultStatus.Success;
                            break;
                        case "partial_success":
                            rs = ResultStatus.PartialSuccess;
                            break;
                        case "fail":
                            rs = ResultStatus.Fail;
                            break;
                        case "systemfail":
                            rs = ResultStatus.SystemFail;
                            break;
                    }
                    break;
            }
            return rs;
        }
    }
}
