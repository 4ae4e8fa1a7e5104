using System;
using System.IO;
using System.Net;
using System.Text;
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Common.HttpRequest.Enum;
using Privonex.AdSDK.MyEnum;
using Privonex.AdSDK.Service;

namespace Privonex.AdSDK.Model
{
    /// <summary>
    /// One call to the ad service route of a service: the request goes as JSON, the reply is read
    /// as ApiResult of T.
    /// </summary>
    internal class ApiRequest<T>
    {
        private readonly ParentService mService;

        internal ApiRequest(ParentService aService)
        {
            mService = aService;
        }

        internal ApiResult<T> Response(object aRequest, RequestMethod aMethod)
        {
            string url = mService.GetUrl();
            string json = MyJson.SerializeObject(aRequest);
            if (aMethod == RequestMethod.GET)
            {
                url += (url.Contains("?") ? "&" : "?") + "data=" + Uri.EscapeDataString(json);
            }
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = aMethod.ToString();
            request.Timeout = AdConfig.Timeout;
            if (aMethod == RequestMethod.POST)
            {
                byte[] body = Encoding.UTF8.GetBytes(json);
                request.ContentType = "application/json;charset=utf-8";
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var result = MyJson.Deserialize<ApiResult<T>>(reader.ReadToEnd());
                return result ?? new ApiResult<T>() { status = EResultStatus.Failure };
            }
        }
    }
}
