/*
 * Builds authorization links for the remote OAuth page and sends authenticated requests to the
 * open_api endpoints. ApiConfig holds the static app id and URL templates. ApiRequest<T> takes its
 * header and action path from a ParentService and composes the endpoint URL. Its internal Response
 * checks the URL and header, passes the call to the private Response, which sends the HTTP request
 * and maps the outcome to an EResutStatus, then deserializes the data field into T on success.
 */
using EWebStatus = Pro.Custom.HttpRequest.EWebStatus;
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System.Threading;
using Privonex.toutiaoapi.Api;
using System.Security.Cryptography;
using Privonex.toutiaoapi.Common;
using Privonex.toutiaoapi.HttpRequest.Enum;
using Privonex.toutiaoapi.HttpRequest;
using Newtonsoft.Json;
using Privonex.toutiaoapi.helper;
using Privonex.toutiaoapi.templet.logHelper;

namespace Privonex.toutiaoapi
{
    /// <summary>
    /// 字符串常量配置
    /// </summary>
    public class ApiConfig
    {
        /// <summary>
        /// 应用id
        /// </summary>
        public static long oauthAppId = 0L;
        /// <summary>
        /// 密钥
        /// </summary>
        public const string secretKey = "YOUR_SECRET_KEY";

        #region url
        /// <summary>
        /// 回调url
        /// </summary>
        private static string redirectUrl = "https://callback.example/api/advauth.php";
        /// <summary>
        /// 授权服务url前缀
        /// </summary>
        private static string api_oauthPrefix = "https://open.oceanengine.com/auth/oauth/v2/authorize/?appid={0}&state={1}&material_auth=1&redirect_uri={2}";
        /// <summary>
        /// 授权服务url
        /// </summary>
        public const string OAuth_AccessTokenUrl = "https://ad.oceanengine.com/open_api/oauth2/access_token/";

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public static string OAuth_InfoUrl = "https://ad.oceanengine.com/open_api/2/oauth2/advertiser/get/";

        /// <summary>
        /// 授权码
        /// </summary>
        public static string OAuth_CodeUrl = "https://ad.oceanengine.com/open_api/oauth2/advertiser/get/";

        /// <summary>
        /// api请求url
        /// </summary>
        public static string apiPrefix = "https://ad.oceanengine.com/open_api/{0}";
        /// <summary>
        /// 获取授权主页
        /// </summary>
        /// <returns></returns>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetEllaNix_OauthHost(string _state)
        {
            // Fills the template with the static oauthAppId, which stays 0 until assigned, and
            // with the caller's state. string.Format inserts the redirect URL as given, without
            // URL-encoding it.
            return string.Format(api_oauthPrefix, oauthAppId, _state, redirectUrl);
        }
        /// <summary>
        /// 重载主页，有返回
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetEllaNix_OauthHost(long _appid, string _secret, out string _state)
        {
            // Builds a state such as "state-123-<secret>-<32 lowercase hex chars>" for app id 123,
            // with dashes removed from the GUID so that only the separators shown here remain.
            _state = "state-" + _appid.ToString() + "-" + _secret + "-" + Guid.NewGuid().ToString().Replace("-", "").ToLower();

            return string.Format(api_oauthPrefix, _appid, _state, redirectUrl);
        }
        #endregion

    }

    /// <summary>
    /// Holds the advertiser id and access token for one caller; ApiRequest copies this object from
    /// ParentService and reads AccessToken when building each request.
    /// </summary>
    [System.Serializable]
    public class ApiHeader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiHeader(long _advertiserId, string _accesstoken)
        {
            this.AdvertiserId = _advertiserId;
            this.accessToken = _accesstoken;
        }

        private long advertiserId;
        public long AdvertiserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return advertiserId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { advertiserId = value; }
        }
        /// <summary>
        /// 授权码
        /// </summary>
        private string accessToken;

        public string AccessToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return accessToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { accessToken = value; }
        }


    }


    /// <summary>
    /// Wraps one API call whose result data is deserialized into T; the outcome of each call is
    /// returned as an ApiResult rather than stored on this object.
    /// </summary>
    [System.Serializable]
    public class ApiRequest<T> where T : class, new()
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiRequest()
        {
            // This constructor never sets ApiReqUrl, whose setter is private, so Response on such
            // an instance always returns LocalFail with the message that ApiReqUrl is empty.
            this.status = EResutStatus.Fail;
        }
        /// <summary>
        /// 返回状态
        /// </summary>
        private EResutStatus resultStatus;

        /// <summary>
        /// Only the parameterless constructor writes this status, so it stays Fail and does not
        /// reflect any later Response call.
        /// </summary>
        public EResutStatus status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return resultStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { resultStatus = value; }
        }
        /// <summary>
        /// 请求头
        /// </summary>
        public ApiHeader Header;


        private string apiReqUrl;

        public string ApiReqUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return apiReqUrl; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { apiReqUrl = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="parentService"></param>
        /// <param name="apiversion"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiRequest(ParentService parentService, string apiversion = "2")
        {
            this.Header = parentService.Header;
            string servicepath = string.Empty;
            // With the default "2" and a ServiceAction of "advertiser/info/", the URL becomes
            // apiPrefix filled with "2/advertiser/info/". With an empty version, the version
            // segment is left out.
            if (!string.IsNullOrEmpty(apiversion))
            {
                servicepath = apiversion + "/" + parentService.ServiceAction;
            }
            else
            {
                servicepath = parentService.ServiceAction;
            }
            this.ApiReqUrl = string.Format(ApiConfig.apiPrefix, servicepath);
        }
        /// <summary>
        /// 接口返回
        /// </summary>
        /// <param name="reqData"></param>
        /// <param name="Reqmethod"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ApiResult<T> Response(object reqData, HttpMethod Reqmethod = HttpMethod.POST, ContentTypeParam contentType = null, int timeout = 0)
        {
            ApiResult<T> record = new ApiResult<T>();
            string url = this.ApiReqUrl;
            // Local checks return code 4 with LocalFail before any network traffic is sent.
            if (string.IsNullOrEmpty(url))
            {
                record.code = 4;
                record.status = EResutStatus.LocalFail;
                record.message = "ApiReqUrl为空";
                return record;
            }
            if (Header == null)
            {
                record.code = 4;
                record.status = EResutStatus.LocalFail;
                record.message = "Header为空";
                return record;
            }
            // The raw call yields untyped data, and only its status fields are copied across. The
            // data is converted to text and parsed as T only when the call succeeded and data is
            // present, so a failed call leaves record.data at its default.
            var recordobj = Response(reqData, url, Reqmethod, contentType, timeout);
            record.code = recordobj.code;
            record.message = recordobj.message;
            record.request_id = recordobj.request_id;
            record.status = recordobj.status;
            if (recordobj.status == EResutStatus.Success && recordobj.data != null)
            {
                record.data = JsonHelper.Deserialize<T>(recordobj.data.ToString());
            }
            return record;
        }
        /// <summary>
        /// 接口返回
        /// </summary>
        /// <param name="_reqData"></param>
        /// <param name="url"></param>
        /// <param name="Reqmethod"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ApiResult<object> Response(object _reqData, string url, HttpMethod Reqmethod, ContentTypeParam contentType = null, int aTimeout = 0)
        {
            // Starts as Fail so that any early exit reports failure unless a later step overwrites
            // it.
            ApiResult<object> record = new ApiResult<object> { status = EResutStatus.Fail };
            string reqdata = string.Empty;
            byte[] bytes = new byte[] { };
            // JSON is also the content type sent for GET requests.
            string contentTypeString = "application/json";
            if (Reqmethod == HttpMethod.POST)
            {
                // For multipart bodies the caller must pass bytes that were already encoded with
                // the same boundary. Any other payload type makes the as-cast yield null instead
                // of throwing.
                if (contentType != null && contentType.ContentType == EContentType.multipart_form_data)
                {
                    contentTypeString = "multipart/form-data; boundary=" + contentType.Boundary;
                    bytes = _reqData as byte[];
                }
                else
                {
                    if (_reqData != null)
                    {
                        reqdata = JsonHelper.Serialize(_reqData);
                    }
                    // A null payload or an empty serialization leaves bytes as the empty array, so
                    // the POST body is empty.
                    if (!string.IsNullOrEmpty(reqdata))
                    {
                        bytes = Encoding.UTF8.GetBytes(reqdata);
                    }
                }

            }
            else if (Reqmethod == HttpMethod.GET)
            {
                if (_reqData != null)
                {
                    reqdata = _reqData.ToString();
                    // The payload's ToString becomes the query string, with leading '?' characters
                    // trimmed, so "a=1" and "?a=1" both produce url?a=1.
                    url = string.IsNullOrEmpty(reqdata) ? url : url + "?" + reqdata.TrimStart('?');
                }
            }

            HttpRequestItem request = new HttpRequestItem(url, Reqmethod);
            if (Reqmethod == HttpMethod.POST)
            {
                request.SetPostBytes(bytes);
            }
            // A timeout of zero or less keeps whatever default HttpRequestItem uses.
            if (aTimeout > 0)
            {
                request.SetTimeout(aTimeout);
            }
            request.SetContentType(contentTypeString);

            //添加请求头
            if(!string.IsNullOrEmpty(Header.AccessToken))
            {
                // The token header is sent only when a token is present, so a request without one
                // goes out unauthenticated.
                request.GetHeaders().Set("Access-Token", Header.AccessToken);
            }

            try
            {

                RequestResult result = HttpRequestBase.Send(request);
                // A transport-level failure returns WebFail with the code and message left at
                // their defaults.
                if (result.State != EWebStatus.Success)
                {
                    record.status = EResutStatus.WebFail;
                    return record;
                }
                string resultInfo = result.Html;
                if (string.IsNullOrEmpty(resultInfo))
                {
                    record.status = EResutStatus.SystemFail;
                    LogHelper.Logger.Log.Error("内部错误,kuaishou api " + url + "返回为null.");
                    return record;
                }
                // Replaces the placeholder record with the server's own envelope, so code,
                // message, request_id and data all come from the response body.
                record = JsonHelper.Deserialize<ApiResult<object>>(resultInfo);

                if (record == null)
                {
                    LogHelper.Logger.Log.Error("内部错误,toutiao api " + url + "返回数据错误json:" + resultInfo);
                    record = new ApiResult<object> ();
                    record.status = EResutStatus.SystemFail;
                    return record;
                }
                // Only a response code of 0 counts as Success. Any other code becomes Fail, and
                // the server's message is kept.
                if (record.code == 0)
                    record.status = EResutStatus.Success;
                else
                    record.status = EResutStatus.Fail;
            }
            catch (WebException ex)
            {
                // Blocks the calling thread for 500 ms before reporting WebFail. No retry happens
                // here, so any retry is up to the caller.
                Thread.Sleep(500);
                record.status = EResutStatus.WebFail;
                LogHelper.Logger.Log.Error("内部错误,toutiao api " + url + "请求异常:" + ex.Message, ex);
            }
            catch (Exception ex)
            {
                // Any other exception becomes LocalFail and is logged with the URL; the record
                // keeps whatever fields it had before the throw.
                record.status = EResutStatus.LocalFail;
                LogHelper.Logger.Log.Error("内部错误,toutiao api " + url + "未知异常:" + ex.Message, ex);
            }

            return record;


        }




    }

}
