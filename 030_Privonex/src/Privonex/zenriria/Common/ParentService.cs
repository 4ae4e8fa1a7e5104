/*
 * Base class for API service wrappers that posts form-encoded parameters with authentication
 * headers to an endpoint and turns the HTTP response into a typed result. A public
 * serverApiRequest call checks the header, then apiRequest runs PostRequest, generatorData and,
 * optionally, the configured result callback. If the first failure maps to a replacement header
 * through APIConfig.CheckAuthError, the header is swapped and the whole request is repeated once.
 * Subclasses pass serviceType and a prefix through the constructor and must set methodType before
 * calling; MethodName can supply the calling member's name for it. Exceptions are caught and
 * logged, and failures are reported through the result's status and failures list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Privonex.zenriria.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using RequestResult = Pro.Custom.HttpRequest.RequestResult;
using EWebStatus = Pro.Custom.HttpRequest.EWebStatus;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// API服务请求父类
    /// </summary>
    public class ParentService
    {
        /// <summary>
        /// API服务前缀
        /// </summary>
        private string serviceTypePre = "";
        
        /// <summary>
        /// API服务类型
        /// </summary>
        protected string serviceType { get; set; } = "";
        
        /// <summary>
        /// API接口名称
        /// </summary>
        protected string methodType { get; set; } = "";
        
        /// <summary>
        /// 点睛API请求头
        /// </summary>
        public APIAuthHeader Header { get; set; } = null;

        /// <summary>
        /// API请求
        /// </summary>
        /// <param name="pars">请求参数</param>
        /// <param name="TryTime">失败重试次数</param>
        /// <param name="aResultCallback">请求后执行预处理函数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected APIResult serverApiRequest(List<APIHttpParameter> pars = null, int TryTime = 0, bool aResultCallback = true)
        {
            APIResult output = new APIResult();
            // The endpoint is host/prefix/serviceType/methodType, e.g. host "h", prefix
            // "dianjing", serviceType "Account", methodType "GetInfo" gives
            // "h/dianjing/Account/GetInfo"; an empty methodType leaves a trailing slash.
            string url = string.Format("{0}/{1}/{2}/{3}", APIConfig.APIHost, this.serviceTypePre, serviceType, methodType);
            try
            {
                // PostRequest reads Header's fields without a null check, so a missing header is
                // turned into a LocalFail result with code 1 here instead of reaching it.
                if (Header == null)
                {
                    output.status = ResultStatus.LocalFail;
                    output.failures = new List<FailureItem>() { new FailureItem() { code = 1, message = "Header为空 请将Header对象实例化(code:1)" } };
                    return output;
                }

                var result = apiRequest(url, pars, TryTime, aResultCallback);
                // Only the first failure is examined for an authentication problem; when the
                // response had no failures the list may be null, which the null-conditional
                // handles.
                var fristAuthErr = result.failures?.FirstOrDefault();
                if(fristAuthErr != null)
                {
                    // A null accountID is passed as 0. A non-null return means a replacement
                    // header is available; the request is then repeated exactly once, and the
                    // second result is kept whether or not it succeeds.
                    var newheader = APIConfig.CheckAuthError(Header.accountID.GetValueOrDefault(), fristAuthErr.code);
                    if(newheader != null)
                    {
                        this.Header = newheader;
                        result = apiRequest(url, pars, TryTime, aResultCallback);
                    }
                }

                // Only these fields are copied into the non-generic result; the body deserialized
                // as object by apiRequest is not carried over.
                return new APIResult()
                {
                    authheader = result.authheader,
                    failures = result.failures,
                    quotaCost = result.quotaCost,
                    quotaRemain = result.quotaRemain,
                    resultCode = result.resultCode,
                    status = result.status,
                };
            }
            catch (Exception exp)
            {
                // After an exception the returned output is the freshly created instance, with
                // none of the status or failure fields set.
                APIConfig.APILog.Error("请求失败:" + url, exp);
            }

            return output;
        }

        /// <summary>
        /// API请求
        /// </summary>
        /// <typeparam name="T">返回object类型</typeparam>
        /// <param name="pars">请求参数</param>
        /// <param name="TryTime">失败重试次数</param>
        /// <param name="aResultCallback">请求后执行预处理函数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected APIResult<T> serverApiRequest<T>(List<APIHttpParameter> pars = null, int TryTime = 0, bool aResultCallback = true)
        {
            APIResult<T> output = new APIResult<T>();
            string url = string.Format("{0}/{1}/{2}/{3}", APIConfig.APIHost, this.serviceTypePre, serviceType, methodType);
            try
            {
                if (Header == null)
                {
                    output.status = ResultStatus.LocalFail;
                    output.failures = new List<FailureItem>() { new FailureItem() { code = 1, message = "Header为空 请将Header对象实例化(code:1)" } };
                    return output;
                }

                var result = apiRequest<T>(url, pars, TryTime, aResultCallback);
                var fristAuthErr = result.failures?.FirstOrDefault();
                if (fristAuthErr != null)
                {
                    var newheader = APIConfig.CheckAuthError(Header.accountID.GetValueOrDefault(), fristAuthErr.code);
                    if (newheader != null)
                    {
                        this.Header = newheader;
                        result = apiRequest<T>(url, pars, TryTime, aResultCallback);
                    }
                }

                // Unlike the non-generic overload, the typed result is returned as is, including
                // its deserialized body.
                return result;
            }
            catch (Exception exp)
            {
                APIConfig.APILog.Error("请求失败:" + url, exp);
            }

            return output;
        }
        
        /// <summary>
        /// API请求
        /// </summary>
        /// <typeparam name="T">返回object类型</typeparam>
        /// <param name="url">接口URL</param>
        /// <param name="pars">请求参数</param>
        /// <param name="TryTime">失败重试次数</param>
        /// <param name="aResultCallback">请求后执行预处理函数</param>
        /// <returns></returns>
        private APIResult<T> apiRequest<T>(string url, List<APIHttpParameter> pars = null, int TryTime = 0, bool aResultCallback = true)
        {
            //POST数据请求
            RequestResult httpresult = PostRequest(url, pars, TryTime);

            //结果数据模型生成T
            APIResult<T> output = generatorData<T>(httpresult);

            //请求结果后预处理
            if (aResultCallback)
            {
                // The callback runs on every attempt, so when serverApiRequest retries with a new
                // header it sees both the first and the repeated result.
                APIConfig.APIResultCallback(output);
            }

            return output;
        }

        /// <summary>
        /// API请求
        /// </summary>
        /// <param name="url">接口URL</param>
        /// <param name="pars">请求参数</param>
        /// <param name="TryTime">失败重试次数</param>
        /// <param name="aResultCallback">请求后执行预处理函数</param>
        /// <returns></returns>
        private APIResult<object> apiRequest(string url, List<APIHttpParameter> pars = null, int TryTime = 0, bool aResultCallback = true)
        {
            //POST数据请求
            RequestResult httpresult = PostRequest(url, pars, TryTime);

            //结果数据模型生成
            APIResult<object> output = generatorData<object>(httpresult);

            //请求结果后预处理
            if (aResultCallback)
            {
                // Same post-processing as the generic overload; the result here is typed as
                // object.
                APIConfig.APIResultCallback(output);
            }

            return output;
        }

        /// <summary>
        /// 实例化点睛对象
        /// </summary>
        /// <param name="reqHeader">点睛API请求头</param>
        /// <param name="_servicetype">API服务类型</param>
        /// <param name="_serviceTypePre">API服务前缀</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParentService(APIAuthHeader reqHeader, string _servicetype, string _serviceTypePre = "dianjing")
        {
            // methodType is not set here and stays empty until a subclass assigns it before each
            // request.
            Header = reqHeader;
            serviceTypePre = _serviceTypePre;
            serviceType = _servicetype;
        }

        /// <summary>
        /// POST请求
        /// </summary>
        /// <param name="url">请求URL</param>
        /// <param name="pars">请求参数</param>
        /// <param name="TryTime">失败重试次数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private RequestResult PostRequest(string url, List<APIHttpParameter> pars = null, int TryTime = 0)
        {
            RequestBuilder req = new RequestBuilder(url, App.Http.HttpMethod.POST, RequestHead.APIHeader);

            //增加接口请求头
            req.Headers.Add("Api-Key", Header.apiKey);
            // These three headers are added even when their values are null or empty, while App-Id
            // and Session-Token below are sent only when they have a value.
            req.Headers.Add("Server-Token", Header.serveToken);
            req.Headers.Add("Access-Token", Header.accessToken);
            if (!string.IsNullOrEmpty(Header.appId))
            {
                req.Headers.Add("App-Id", Header.appId);
            }

            if (!string.IsNullOrEmpty(Header.sessionToken))
            {
                req.Headers.Add("Session-Token", Header.sessionToken);
            }

            req.AllowAutoRedirect = false;
            req.AllowReadStreamBuffering = true;
            req.SecurityProtocol = SecurityProtocolType.Tls12;
            req.Blockudi = true;
            req.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            // A timeout of 0 in the configuration means the builder's own default timeout is kept.
            if (APIConfig.APITimeOut != 0)
            {
                req.TimeOut = APIConfig.APITimeOut;
            }
            // The body always holds at least the "data=[]" prefix built by getFormString, even
            // with no parameters.
            req.PostDataBytes = getFormString(pars);

            // TryTime is handed to the shared request helper, which owns any retrying of failed
            // transfers.
            return HttpRequestBase.GetRequestResult(req, TryTime);
        }

        /// <summary>
        /// API数据结果模型生成
        /// </summary>
        /// <typeparam name="T">返回object类型</typeparam>
        /// <param name="hresult">HTTP请求结果</param>
        private APIResult<T> generatorData<T>(RequestResult hresult)
        {
            APIResult<T> result = new APIResult<T>();
            try
            {
                // The header used for this attempt is stored on the result, so callers can see a
                // header that serverApiRequest replaced after an auth error.
                result.authheader = Header;

                // Transport-level failures stop here with WebFail and code 5; no response headers
                // or body are parsed.
                if (hresult.State != EWebStatus.Success)
                {
                    result.status = ResultStatus.WebFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = 5, message = "服务请求失败(code:5)" } };
                    return result;
                }

                // An empty body or the literal text "null" is treated as no data and reported as
                // DataEmpty with code 3.
                if (string.IsNullOrEmpty(hresult.Html) || hresult.Html == "null")
                {
                    result.status = ResultStatus.DataEmpty;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = 3, message = "数据为空(code:3)" } };
                    return result;
                }

                #region 结果头获取
                // Result code and quota headers are matched case-insensitively; a header that is
                // absent or not an integer leaves its value at 0 because TryParse yields 0 on
                // failure. With no header collection at all these fields keep whatever APIResult
                // initializes them to.
                if (hresult.HeaderCollection != null)
                {
                    WebHeaderCollection h = hresult.HeaderCollection;
                    int dianjingResultCode = 0;
                    int dianjingQuotaCost = 0;
                    int dianjingQuotaRemain = 0;
                    string[] keys = h.AllKeys;

                    foreach (string key in keys)
                    {
                        if (key.ToLower().Equals("Dianjing-Result-Code".ToLower()))
                        {
                            int.TryParse(h[key], out dianjingResultCode);
                        }

                        if (key.ToLower().Equals("Dianjing-Quota-Cost".ToLower()))
                        {
                            int.TryParse(h[key], out dianjingQuotaCost);
                        }

                        if (key.ToLower().Equals("Dianjing-Quota-Remain".ToLower()))
                        {
                            int.TryParse(h[key], out dianjingQuotaRemain);
                        }
                    }

                    result.resultCode = dianjingResultCode;
                    result.quotaCost = dianjingQuotaCost;
                    result.quotaRemain = dianjingQuotaRemain;
                }
                #endregion

                APIFailures failt = null;
                // 10000 is full success, 10001 and 10002 are partial failures, and every other
                // code, including 0 when the result-code header is missing, is treated as Fail.
                if (result.resultCode == 10000)
                {
                    // The body is deserialized in every branch; the failure list is read from the
                    // same JSON only in the non-success branches. A deserialization exception
                    // jumps to the catch below, leaving status and failures as they were at that
                    // point.
                    result.body = JsonConvert.DeserializeObject<T>(hresult.Html);
                    result.status = ResultStatus.Success;
                }
                else if (result.resultCode == 10001)
                {
                    result.body = JsonConvert.DeserializeObject<T>(hresult.Html);
                    result.status = ResultStatus.PartFail;
                    failt = JsonConvert.DeserializeObject<APIFailures>(hresult.Html);
                }
                else if (result.resultCode == 10002)
                {
                    result.body = JsonConvert.DeserializeObject<T>(hresult.Html);
                    result.status = ResultStatus.PartFail;
                    failt = JsonConvert.DeserializeObject<APIFailures>(hresult.Html);
                }
                else
                {
                    result.body = JsonConvert.DeserializeObject<T>(hresult.Html);
                    result.status = ResultStatus.Fail;
                    failt = JsonConvert.DeserializeObject<APIFailures>(hresult.Html);
                }

                //API statdard message
                if (failt != null && failt.failures != null && failt.failures.Count > 0)
                {
                    // Each failure's server message is replaced by the catalog text when its code
                    // is in ErrorCatalog.Messages; codes not in the catalog keep the message the
                    // server sent.
                    result.failures = failt.failures;
                    foreach (var item in result.failures)
                    {
                        if (App.Errors.ErrorCatalog.Messages.ContainsKey(item.code))
                        {
                            item.message = App.Errors.ErrorCatalog.Messages[item.code];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // The partly filled result is still returned after logging, so callers must check
                // status rather than expect an exception.
                APIConfig.APILog.Error("generatorData方法发生异常 ", exp);
            }

            return result;
        }

        /// <summary>
        /// 调用方的方法名，即接口名称
        /// </summary>
        protected string MethodName([CallerMemberName] string name = "")
        {
            // With no argument the compiler supplies the calling member's name, so calling
            // MethodName() inside a method named GetInfo returns "GetInfo", suitable for
            // methodType.
            return name;
        }

        /// <summary>
        /// POST form数据格式化
        /// </summary>
        /// <param name="pars">请求参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] getFormString(List<APIHttpParameter> pars)
        {
            // Each parameter is appended as data[name]=value after a fixed "data=[]" prefix, e.g.
            // Name "id", Value 5 gives "data=[]&data[id]=5". Names are inserted unencoded, values
            // are URL-encoded as UTF-8, and a null value yields an empty "data[name]=".
            string builder = "data=[]";

            if (pars != null && pars.Count > 0)
            {
                foreach (var item in pars)
                {
                    var itemName = item.Name;
                    var itemVal = item.Value;
                    var itemDocString = "";

                    if (itemVal != null)
                    {
                        itemDocString = itemVal.ToString();
                        itemDocString = System.Web.HttpUtility.UrlEncode(itemDocString, System.Text.Encoding.UTF8);
                    }

                    builder += "&data[" + itemName + "]=" + itemDocString;
                }
            }

            // The assembled form string is sent as UTF-8 bytes, matching the charset declared in
            // the request's content type.
            return Encoding.UTF8.GetBytes(builder);
        }
    }
}
