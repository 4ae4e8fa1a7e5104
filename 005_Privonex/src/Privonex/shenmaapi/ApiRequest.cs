using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.shenmaapi
{
    /// <summary>
    /// One request to {ApiUrl}/{service}/{method}: the request model goes as a JSON body, the
    /// reply's header status becomes the result status. Transport and parse failures come back
    /// as results, never as exceptions.
    /// </summary>
    public class ApiRequest<T> where T : class, new()
    {
        public ApiRequest(ParentService aService)
        {
            Header = aService.Header;
            ApiReqUrl = string.Format(ApiConfig.ApiRequestUrl, aService.ServiceType, aService.MethodType);
        }

        public ApiHeader Header { get; private set; }

        public string ApiReqUrl { get; private set; }

        public ApiResult<T> Response(object postData, RequestMethod Reqmethod = RequestMethod.POST)
        {
            ApiResult<T> result = new ApiResult<T>();
            if (Header == null)
            {
                result.status = ResultStatus.LocalFail;
                result.header.desc = "APIHeader不能为空";
                return result;
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ApiReqUrl);
                request.Method = Reqmethod.ToString();
                request.ContentType = "application/json";
                request.Accept = "application/json";
                request.Timeout = ApiConfig.APITimeOut;
                request.KeepAlive = false;
                request.Proxy = null;
                byte[] reqBytes = Encoding.UTF8.GetBytes(postData == null ? string.Empty : JsonConvert.SerializeObject(postData));
                request.ContentLength = reqBytes.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(reqBytes, 0, reqBytes.Length);

                string json;
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        json = reader.ReadToEnd();
                }
                catch (WebException wex)
                {
                    VelsalixAPILog.VelsalixAPI.Print.Error("网络请求失败:URL=" + ApiReqUrl, wex);
                    result.header.Failures = new List<ApiResFailure> { new ApiResFailure { code = 4, message = "网络请求失败:" + wex.Message } };
                    result.status = ResultStatus.WebException;
                    return result;
                }

                if (string.IsNullOrEmpty(json))
                {
                    result.status = ResultStatus.DataIsEmpty;
                    return result;
                }
                ApiResult<T> rtnobj = JsonConvert.DeserializeObject<ApiResult<T>>(json);
                if (rtnobj == null || rtnobj.header == null)
                {
                    result.header.Failures = new List<ApiResFailure> { new ApiResFailure { code = 3, message = "反序列化失败" } };
                    result.status = ResultStatus.Fail;
                    return result;
                }
                rtnobj.status = ConvertToResultStatus(rtnobj.header.status);
                return rtnobj;
            }
            catch (Exception ex)
            {
                VelsalixAPILog.VelsalixAPI.Print.Error("响应出错:URL=" + ApiReqUrl, ex);
                result.header.Failures = new List<ApiResFailure> { new ApiResFailure { code = 5, message = "发生WebRequest异常" } };
                result.status = ResultStatus.LocalFail;
                return result;
            }
        }

        private static ResultStatus ConvertToResultStatus(int status)
        {
            switch (status)
            {
                case 0: return ResultStatus.Success;
                case 1: return ResultStatus.PartialSuccess;
                case 2: return ResultStatus.Fail;
                case 3: return ResultStatus.SystemFail;
                default: return ResultStatus.Fail;
            }
        }
    }
}
