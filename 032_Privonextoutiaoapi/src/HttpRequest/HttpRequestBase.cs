using EWebStatus = Pro.Custom.HttpRequest.EWebStatus;
using System;
using System.IO;
using System.Net;
using Privonex.toutiaoapi.HttpRequest.Enum;

namespace Privonex.toutiaoapi.HttpRequest
{
    /// <summary>
    /// Http请求基类：发出一次请求，把应答读进RequestResult
    /// </summary>
    internal class HttpRequestBase
    {
        internal static RequestResult Send(HttpRequestItem item)
        {
            RequestResult result = new RequestResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.GetUrl());
                request.Method = item.GetMethod().ToString();
                request.Timeout = item.GetTimeout();
                request.ReadWriteTimeout = item.GetTimeout();
                request.ContentType = item.GetContentType();
                request.Headers.Add(item.GetHeaders());
                request.CookieContainer = result.Cookies;
                if (item.GetMethod() != Common.HttpMethod.GET && item.GetMethod() != Common.HttpMethod.HEAD)
                {
                    byte[] bytes = item.GetPostBytes();
                    request.ContentLength = bytes.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Read(response, item, result);
                    result.State = EWebStatus.Success;
                }
            }
            catch (WebException ex)
            {
                result.State = (EWebStatus)System.Enum.Parse(typeof(EWebStatus), ex.Status.ToString());
                result.ErrorMessage = ex.Message;
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    using (response)
                    {
                        Read(response, item, result);
                    }
                }
            }
            return result;
        }

        private static void Read(HttpWebResponse response, HttpRequestItem item, RequestResult result)
        {
            result.StatusCode = response.StatusCode;
            result.StatusDescript = response.StatusDescription;
            result.HeaderCollection = response.Headers;
            result.Location = response.Headers["Location"];
            result.HeaderCookie = response.Headers["Set-Cookie"];
            result.SetCookies = response.Cookies;
            result.AbsoluteUri = response.ResponseUri.AbsoluteUri;
            result.Encode = item.GetEncoding();
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                result.Data = ms.ToArray();
            }
            result.Html = result.Encode.GetString(result.Data);
        }
    }
}
