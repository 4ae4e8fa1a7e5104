/*
 * Sends a POST request whose body is first serialized to JSON, then encrypted with the shared
 * token codec keyed by the context timestamp, then prefixed. The response Body is decrypted with
 * the timestamp from the response header. PostObject only serializes and hands off to
 * SendSignedRequest, which does all the transport work. A WebException becomes a SoftFailure
 * result, while other exceptions propagate to the caller.
 */
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using App.Requests;
using Privonex.Ads;
using Privonex.Ads.Log;

namespace App.Http
{
    /// <summary>
    /// http通讯
    /// </summary>
    class ApiClient
    {
         
        /// <summary>
        /// Controls whether the proxy argument is applied. The constructor sets it to true.
        /// </summary>
        private bool useProxy;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        internal bool GetUseProxy()
        {
            return useProxy;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        internal void SetUseProxy(bool value)
        {
            useProxy = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
       public ApiClient()                                                       
        {
            SetUseProxy(true);
        }

        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="url">接口url</param>
        /// <param name="flowInfo">透传字段信息</param>
        /// <param name="data">传输数据</param>
        /// <param name="timeOut">超时时间(-1为永不超时)</param>
        /// <param name="encode">编码方式</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ResutDataRequest PostObject(string url, RequestContext flowInfo, object data, int timeOut, Encoding encode, IWebProxy proxy)
        {
            string body = JsonSerialization.JsonHelper.Serialize(data);
            return SendSignedRequest(url, flowInfo, body, timeOut, encode, proxy);
        }

        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="url">接口url</param>
        /// <param name="flowInfo">透传字段信息</param>
        /// <param name="body">请求正文</param>
        /// <param name="timeOut">超时时间(-1为永不超时)</param>
        /// <param name="encode">编码方式</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ResutDataRequest SendSignedRequest(string url, RequestContext flowInfo, string body, int timeOut, Encoding encode, IWebProxy proxy)
        {
            // This is assigned either from the deserialized response or in the WebException
            // branch.
            ResutDataRequest result;
            HttpWebRequest request = null;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                // Zero or negative values leave HttpWebRequest's default timeout of 100 seconds in
                // place.
                if (timeOut > 0)
                    request.Timeout = timeOut;
                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1848);
                request.ContentType = g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1860);
                request.Headers.Set(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1930), g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1964));
                // The key, token and timestamp all come from flowInfo. The header timestamp is the
                // same value passed to Encrypt below.
                request.Headers.Set(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1976), flowInfo.GetAppKey());
                request.Headers.Set(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1990), flowInfo.GetAppToken());
                request.Headers.Set(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(2016), flowInfo.GetTimestamp().ToString());
                // Turning off KeepAlive closes the connection after each request.
                request.KeepAlive = false;
                if (GetUseProxy() && proxy != null)
                {
                    request.Proxy = proxy;
                }

                // Disabling Expect100Continue sends the body at once instead of waiting for a 100
                // Continue reply. ServicePoint settings are shared by all requests to the same
                // host.
                request.ServicePoint.Expect100Continue = false;
                request.ServicePoint.ConnectionLimit = int.MaxValue;
                // The order is fixed: encrypt, then add the prefix, then encode to bytes.
                // ContentLength comes from the byte count, so multibyte encodings get the right
                // length.
                body = SharedTokens.TokenCodecAccess.Instance.Encrypt(body, flowInfo.GetTimestamp());
                body = g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(2038) + body;
                byte[] postData = encode.GetBytes(body);
                request.ContentLength = postData.Length;
                // The request stream is closed before GetResponse is called, which completes the
                // upload.
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(postData, 0, postData.Length);
                }

                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(resp.GetResponseStream(), encode))
                    {
                        // Non-success HTTP statuses throw WebException from GetResponse and are
                        // handled below. Errors in deserializing or decrypting are not
                        // WebExceptions and are not caught here.
                        result = JsonSerialization.JsonHelper.Deserialize<ResutDataRequest>(reader.ReadToEnd());

                        result.Body = SharedTokens.TokenCodecAccess.Instance.Decrypt(result.Body, result.Header.Timestamp);
                    }
                }
            }
            catch (WebException we)
            {
                // Desc carries the exception message, and Body stays unset in this failure result.
                result = new ResutDataRequest
                {
                    Header = new ResutHeader
                    {
                        Status = ResutHeader.ResutStatus.SoftFailure,
                        Desc = we.Message
                    }
                };
                MyLogAds.Common.Print.Error(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(2052), we);
            }
            return result;
        }
    }
}
