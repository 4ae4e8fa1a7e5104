/*
 * Sends one JSON request to the remote API and turns the reply into an ApiResult<T>. The
 * constructor fixes the URL from ApiConfig.ApiRequestUrl, the service and method names, and the
 * header's query string. Response then serializes the payload with MyJson, sends it through
 * HttpRequestBase, deserializes the reply and maps its numeric header status to a ResultStatus.
 * Exceptions inside the request are caught. Local checks, empty replies, unparsable JSON, network
 * failures and exceptions each return an ApiResult with its own status and, where no failures are
 * already listed, a coded failure entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using Pro.Common;
using Pro.Custom.HttpRequest.Enum;
using System.Runtime.CompilerServices;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using Pro.Custom.HttpRequest;
using log4net;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    [Serializable]
    public class ApiRequest<T>  where T : class,new()
    {

        /// <summary>
        /// Set to Fail by the constructor. Response writes it only on the empty-reply, parsed-reply
        /// and exception paths; every other outcome leaves the previous value in place.
        /// </summary>
        private ResultStatus requestStatus; 

        /// <summary>
        /// Public field, so it can be replaced or set to null after construction; Response checks
        /// it for null before sending.
        /// </summary>
        public ApiHeader Header;

        private string apiReqUrl;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="header">请求头信息</param>
        /// <param name="serviceType">服务类型</param>
        /// <param name="methodType">方法类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiRequest(ApiHeader header,string serviceType, string methodType)
        {
            status = ResultStatus.Fail;
            Header = header;
            //url
            ApiReqUrl = string.Format(ApiConfig.ApiRequestUrl, serviceType, methodType);
            // QueryString is read only here, so later changes to it have no effect on this
            // request. For QueryString "a=1", the URL gains "?a=1". A null header throws at this
            // line.
            if (!string.IsNullOrEmpty(Header.QueryString))
            {
                ApiReqUrl += "?" + Header.QueryString;
            }
        }
        /// <summary>
        /// 返回状态
        /// </summary>
        public ResultStatus status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return requestStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { requestStatus = value; }
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        public string ApiReqUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return apiReqUrl; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { apiReqUrl = value; }
        }
        /// <summary>
        /// 请求
        /// </summary>
        /// <param name="postData">请求数据</param>
        /// <param name="Reqmethod">请求方式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<T> Response(object postData, RequestMethod Reqmethod = RequestMethod.POST)
        {
            // Sends to the URL fixed at construction, using POST unless another method is passed.
            return Response(postData, ApiReqUrl, Reqmethod);
        }

        /// <summary>
        /// 模拟浏览器访问
        /// </summary>
        /// <param name="_postData">请求数据</param>
        /// <param name="url">Url</param>
        /// <param name="Reqmethod">请求方式</param>
        /// <returns>解析后的结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ApiResult<T> Response(object _postData, string url, RequestMethod Reqmethod)
        {
            ApiResult<T> result = new ApiResult<T>();
            try
            {
                byte[] reqBytes = new byte[0];
                // A null payload leaves postData empty, so no body bytes are attached below.
                // Serialization runs before the URL and header checks, so a payload that fails to
                // serialize ends in the catch block as LocalFail.
                string postData = string.Empty;
                if (_postData != null)
                {
                    postData = MyJson.SerializeObject(_postData);
                }
                // These local checks return LocalFail with a description and leave the instance
                // status unchanged.
                if (string.IsNullOrEmpty(url))
                {
                    result.status = ResultStatus.LocalFail;
                    result.header.desc = "参数url不能为空";
                    return result;
                }
                if (Header == null)
                {
                    result.status = ResultStatus.LocalFail;
                    result.header.desc = "APIHeader不能为空";
                    return result;
                }
                RequestHead head = new RequestHead
                {
                    Accept = "*/*",
                    UserAgent = "Mozilla/5.0 (Windows NT 6.1) AppleWebKit/537.36(KHTML, like Gecko) Chrome/31.0.1650.63 Safari/537.36",
                    AcceptLanguage = "zh-CN,zh;q=0.8"
                };
                RequestParament para = new RequestParament(url, null, Reqmethod, head);
                para.Headers.Add("Authorization", "AUTHORIZATION_PLACEHOLDER");
                para.ContentType = "application/json";
                if (!string.IsNullOrEmpty(postData))
                {
                    reqBytes = Encoding.UTF8.GetBytes(postData);
                    para.Data = reqBytes;
                }
                para.OpenSecurityProtocol = true;
                // Every call made through this class uses HTTP 1.0, keep-alive off, TLS 1.0
                // through 1.2 and a 30000 timeout.
                para.HttpwebVersion = HttpVersion.Version10;
                para.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                para.Expect100Continue = true;
                para.KeepAlive = false;
                para.TimeOut = 30000;
                RequestResult glhui = HttpRequestBase.HttpWebRequestHtml(para);
                // Only the Complete state counts as a reply. Any other state falls through to the
                // result with failure code 4 and status WebException.
                if (glhui.State == EWebStatus.Complete)
                {
                    var jsonrtn = glhui.Html;

                    // An empty reply body is logged and reported as DataIsEmpty, with no failure
                    // entry added.
                    if (string.IsNullOrEmpty(jsonrtn))
                    {
                        status = ResultStatus.DataIsEmpty;
                        LogManager.GetLogger("doorLog").Sm().Error( "数据返回为空");
                        result.status = ResultStatus.DataIsEmpty;
                        return result;
                    }
                    
                    var rtnobj = MyJson.Deserialize<ApiResult<T>>(jsonrtn);
                    if (rtnobj == null)
                    {
                        // Failure entries already present are kept; code 3 is added only when the
                        // list is null or empty.
                        if (result.header.Failures == null || result.header.Failures.Count == 0)
                        {
                            List<ApiResFailure> mFailure = new List<ApiResFailure>();
                            mFailure.Add(new ApiResFailure() { code = 3, message = "反序列化失败" });
                            result.header.Failures = mFailure;
                        }
                        LogManager.GetLogger("doorLog").Sm().Error( "接口请求失败:反序列化json失败");
                        result.status = ResultStatus.Fail;
                        return result;
                    }
                    // The parsed reply replaces the local result, so its header and failures come
                    // from the server. Its status is then derived from header.status; for example,
                    // a header status of 1 gives PartialSuccess.
                    result = rtnobj;
                    result.status = ConvertToResultStatus(rtnobj);
                    status = result.status;
                    return result;
                }

                if (result.header.Failures == null || result.header.Failures.Count == 0)
                {
                    List<ApiResFailure> webRequestFailure = new List<ApiResFailure>();
                    webRequestFailure.Add(new ApiResFailure() { code = 4, message = "网络请求失败" });
                    result.header.Failures = webRequestFailure;
                }
                result.status = ResultStatus.WebException;
                return result;
            }
            catch (Exception ex)
            {
                // Code 5 covers an exception from any step inside the try, including serialization
                // and deserialization. The exception is logged with the URL built in the
                // constructor.
                if (result.header.Failures == null || result.header.Failures.Count == 0)
                {
                    List<ApiResFailure> webRequestExceptionError = new List<ApiResFailure>();
                    webRequestExceptionError.Add(new ApiResFailure() { code = 5, message = "发生WebRequest异常" });
                    result.header.Failures = webRequestExceptionError;
                }
                this.status = ResultStatus.LocalFail;
                result.status = ResultStatus.LocalFail;
               LogManager.GetLogger("doorLog").Sm().Error("响应出错:URL=" + ApiReqUrl, ex);
                return result;
            }
        }

        /// <summary>
        /// 转换请求结果状态值
        /// </summary>
        /// <param name="result">接口返回结果</param>
        /// <returns>结果状态</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ResultStatus ConvertToResultStatus(ApiResult<T> result)
        {
            // Starts as Fail, so a null result, a null header, or a header status outside 0 to 3
            // (for example 7) all map to Fail.
            ResultStatus rs = ResultStatus.Fail;
            if (result == null || result.header == null)
            {
                return ResultStatus.Fail;
            }

            switch (result.header.status)
            {
                case 0:
                    {
                        rs = ResultStatus.Success;
                        break;
                    }
                case 1:
                    {
                        rs = ResultStatus.PartialSuccess;
                        break;
                    }
                case 2:
                    {
                        rs = ResultStatus.Fail;
                        break;
                    }
                case 3:
                    {
                        rs = ResultStatus.SystemFail;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return rs;
        }  
    }

}
