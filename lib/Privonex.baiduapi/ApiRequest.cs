using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Privonex.baiduapi
{
    /// <summary>
    /// One request to {ApiUrl}/{service}/{method}: the request model goes as a JSON body and the
    /// reply header's status becomes the result status. A rejected access token is refreshed
    /// through APICallBackEvent and the request sent once more.
    /// </summary>
    internal class ApiRequest<T> where T : class, new()
    {
        internal ApiRequest(string aServiceType, string aMethodType)
        {
            ApiReqUrl = string.Format(ApiConfig.ApiRequestUrl, aServiceType, aMethodType);
        }

        internal string ApiReqUrl { get; private set; }

        internal ApiResult<T> Response<TBody>(ApiHeader aHeader, TBody aBody) where TBody : class, new()
        {
            if (aHeader == null)
            {
                ApiResult<T> noHeader = new ApiResult<T>();
                noHeader.header.desc = "请求头Header不能为空";
                return noHeader;
            }
            ApiResult<T> result = Send(aHeader, aBody);
            ApiResFailure tokenFailure = result.header?.failures?.FirstOrDefault(c => ResHeaderError.DicUserTokenError.Contains(c.code));
            if (result.status != ResultStatus.Success && tokenFailure != null
                && APICallBackEvent.FreshAccessToken(tokenFailure.message, tokenFailure.code == 8408))
            {
                aHeader.Token = TokenLibrary.BaiduToken;
                result = Send(aHeader, aBody);
            }
            return result;
        }

        private ApiResult<T> Send<TBody>(ApiHeader aHeader, TBody aBody) where TBody : class, new()
        {
            ApiResult<T> backResult = new ApiResult<T>();
            try
            {
                ApiReqModel<TBody> model = new ApiReqModel<TBody>(aHeader.GetPosHeader()) { body = aBody ?? new TBody() };
                byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(model));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ApiReqUrl);
                request.Method = "POST";
                request.ContentType = "application/json;charset=utf-8";
                request.Timeout = ApiConfig.APITimeOut;
                request.KeepAlive = false;
                request.Proxy = null;
                request.Headers.Add("Pro-Smart-Request-ID", Guid.NewGuid().ToString("N"));
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);

                string html;
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        html = reader.ReadToEnd();
                }
                catch (WebException wex)
                {
                    Log.Error("API网络请求失败：" + ApiReqUrl, wex);
                    backResult.header.failures = new List<ApiResFailure> { new ApiResFailure { code = 4, message = wex.Message } };
                    backResult.status = ResultStatus.WebException;
                    return backResult;
                }
                if (string.IsNullOrEmpty(html))
                {
                    backResult.status = ResultStatus.DataIsEmpty;
                    return backResult;
                }
                ApiResult<T> r = JsonConvert.DeserializeObject<ApiResult<T>>(html);
                if (r == null || r.header == null)
                {
                    backResult.status = ResultStatus.Fail;
                    return backResult;
                }
                r.status = ConvertToResultStatus(r.header);
                return r;
            }
            catch (Exception ex)
            {
                Log.Error("API调用失败：" + ApiReqUrl, ex);
                backResult.status = ResultStatus.LocalFail;
                return backResult;
            }
        }

        private static ResultStatus ConvertToResultStatus(ApiResHeader header)
        {
            switch (header.status)
            {
                case (int)ResultStatus.Success: return ResultStatus.Success;
                case (int)ResultStatus.PartialSuccess: return ResultStatus.PartialSuccess;
                case (int)ResultStatus.Fail: return ResultStatus.Fail;
                case (int)ResultStatus.SystemFail: return ResultStatus.SystemFail;
            }
            switch ((header.desc ?? string.Empty).ToLower())
            {
                case "success": return ResultStatus.Success;
                case "partial_success": return ResultStatus.PartialSuccess;
                case "systemfail": return ResultStatus.SystemFail;
                default: return ResultStatus.Fail;
            }
        }
    }
}
