/*
 * Posts form data to a login web API and turns the reply into a typed result that carries a
 * status. PostLoginRequest gets the request text from PostData, sends it through SendWebRequest,
 * and retries on WebException while resetCount stays above zero. It then maps an empty reply, a
 * failed JSON parse and a non-success header status to separate statuses, and logs each case.
 * SendWebRequest makes one HttpWebRequest and reads the reply as UTF-8, passing gzip-encoded
 * replies to ReadGzipBody. ReadGzipBody buffers the raw bytes before it decompresses them, and
 * returns an empty string when there is no input or it fails.
 */
using App.Logging;
using ICSharpCode.SharpZipLib.GZip;
using Jw.Common;
using Privonex.Loginapi.Lanmeniaapi;
using log4net;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Loginapi.Http
{
    internal class LoginApiClient
    {
        /// <typeparam name="T1">成功 返回数据类</typeparam>
        /// <typeparam name="T2">请求发送数据类</typeparam>
        /// <param name="convertToJson">是否需要对返回数据 转换</param>
        internal static LoginApiResult<T1> PostLoginRequest<T1, T2>(
            LoginApiPosHeader postHeader, string url, PostData<T2> post, int resetCount = 3, bool isLogWebException = false, bool convertToJson = true)
            where T1 : class, new()
            where T2 : class, new()
        {
            if (post == null)
            {
                return new LoginApiResult<T1>() { status = MLoginApiResultStatus.SystemFail };
            }

            string html = null;
            var result = new LoginApiResult<T1>();
            try
            {
                //请求webapi
                var req = post.Data();
                html = SendWebRequest(url, req).Html;
            }
            catch (WebException ex)
            {
                // The count is decremented before it is checked, so each recursive call consumes
                // one attempt and the recursion always ends.
                resetCount--;
                if (resetCount > 0)
                {
                    // The retry passes convertToJson through, so the caller's choice is kept on
                    // every retry.
                    return PostLoginRequest<T1, T2>(postHeader, url, post, resetCount, false, convertToJson);
                }

                result.status = MLoginApiResultStatus.WebException;
                var s = new StringBuilder();
                s.AppendLine("webException exp ");
                s.AppendLine("url=" + url);
                s.AppendLine("post=" + (post == null ? null : post.ToString()));
                Logger.Log.Error(s.ToString(), ex);
            }
            catch (Exception ex)
            {
                StringBuilder s = new StringBuilder();
                s.AppendLine("post exp");
                s.AppendLine("url=" + url);
                Logger.Log.Error(s.ToString(), ex);
                // Errors other than WebException are not retried and return a result whose status
                // is SystemFail.
                result.status = MLoginApiResultStatus.SystemFail;
                return result;
            }


            // A gzip reply that cannot be decompressed reaches this point as an empty string,
            // because ReadGzipBody swallows the error, and is reported as DataIsEmpty rather than
            // as a transport failure.
            if (string.IsNullOrEmpty(html))
            {
                var s = new StringBuilder();
                s.AppendLine("post Response is empty");
                s.AppendLine("url=" + url);
                Logger.Log.Error(s.ToString());
                result.status = MLoginApiResultStatus.DataIsEmpty;
                return result;
            }

            if (convertToJson)
            {
                // The whole envelope (header and body) is deserialized, so the server reply must
                // have the LoginApiResult shape and not just the T1 shape.
                result = MyJson.Deserialize<LoginApiResult<T1>>(html);
            }
            else
            {
                // The raw branch builds its own header with status 0, so its status is judged by
                // the same header rule as parsed replies. Its body comes from an `as` cast and is
                // null unless T1 is a reference type that string converts to.
                result = new LoginApiResult<T1>()
                {
                    header = new ResHeader() { status = 0 },
                    body = html as T1,
                };
            }
            if (result == null)
            {
                var s = new StringBuilder();
                s.AppendLine("解析json问题：类名型" + typeof(T1).Name + "解析json数据错误，返回null,可能是类中定义有误");
                s.AppendLine("url=" + url);
                Logger.Log.Error(s.ToString());
                result = new LoginApiResult<T1>() { status = MLoginApiResultStatus.Fail };
                return result;
            }

            // The numeric header.status is cast directly to MLoginApiResultStatus, so the server's
            // codes must line up with the enum values. A missing header is treated as Fail.
            result.status = result.header == null ? MLoginApiResultStatus.Fail : (MLoginApiResultStatus)result.header.status;
            if (result.status != MLoginApiResultStatus.Success)
            {
                long failue_code = -1;
                string failue_msg = "系统错误，响应错误";
                // Only the first failure entry is logged; when there is none, the log uses -1 and
                // a generic message.
                if (result.header != null && result.header.failures != null && result.header.failures.Length > 0)
                {
                    failue_code = result.header.failures[0].code;
                    failue_msg = result.header.failures[0].message;
                }

                var s = new StringBuilder();
                s.AppendLine(string.Format("请求完成服务器返回结果 header.status = {0} header.failure.msg={1}\r\n", failue_code, failue_msg));
                s.AppendLine("url=" + url);
                s.AppendLine("post req=" + (post == null ? null : post.ToString()));
                Logger.Log.Error(s.ToString());
                // A non-success result is still returned with its header and body, so callers can
                // inspect the server's failure details.
                return result;
            }

            return result;
        }

        internal static RequestResult SendWebRequest(string url, string postData, string method = "POST",
            CookieCollection cookieCollection = null)
        {
            RequestResult result = new RequestResult();

            HttpWebRequest request = null;
            Stream stream = null;
            try
            {
                request = (HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                // The body is sent as form-urlencoded text exactly as the caller built it, with no
                // encoding done here.
                request.ContentType = "application/x-www-form-urlencoded"; //multipart/form-data 在ajax中需要设置此值
                request.Method = method;
                request.Headers.Set("Pragma", "no-cache");
                // A null proxy sends the request directly and skips proxy detection.
                request.Proxy = null;
                if (cookieCollection != null)
                {
                    // A cookie container is created only when cookies are supplied, so no cookies
                    // are sent or kept otherwise.
                    request.CookieContainer = new CookieContainer();
                    request.CookieContainer.Add(cookieCollection);
                }

                //post数据
                if (!string.IsNullOrEmpty(postData))
                {
                    byte[] data = Encoding.UTF8.GetBytes(postData);
                    // ContentLength has to be set before GetRequestStream is called, and it must
                    // equal the UTF-8 byte count rather than the string length.
                    request.ContentLength = data.Length;
                    using (stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }

                // No body is written when postData is null or empty, and the request is still sent
                // with the given method.
                using (System.Net.WebResponse response = request.GetResponse())
                {
                    // Only an explicit gzip Content-Encoding, matched without regard to case, is
                    // decompressed; any other encoding is read as plain UTF-8 text.
                    if (string.Equals(response.Headers["Content-Encoding"], "gzip",
                        StringComparison.OrdinalIgnoreCase)) //Content-Encoding:gzip
                    {
                        result.Html = ReadGzipBody(response.GetResponseStream(), Encoding.UTF8);
                    }
                    else
                    {
                        using (StreamReader sReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            result.Html = sReader.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException webex)
            {
                // Both handlers rethrow, so callers see the original exception type;
                // PostLoginRequest depends on WebException staying distinct.
                result.State = 2;
                throw webex;
            }
            catch (Exception ex)
            {
                result.State = 1;
                throw ex;
            }
            finally
            {
                try
                {
                    if (request != null)
                    {
                        // Abort runs after the response has been fully read and disposed, which
                        // releases the connection on both the success path and the failure path.
                        request.Abort();
                        request = null;
                    }

                    if (stream != null)
                    {
                        stream.Close();
                        stream = null;
                    }
                }
                catch (Exception exx)
                {
                    // Errors while cleaning up are only logged, so they cannot replace the result
                    // or the exception already in flight.
                    Logger.Log.Error("", exx);

                }
            }

            return result;
        }

        /// <summary>
        /// The stream is wrapped in a using block, so it is disposed here and the caller must not
        /// use it afterward.
        /// </summary>
        internal static string ReadGzipBody(Stream gzipStream, Encoding encoding)
        {
            try
            {
                string s = string.Empty;
                using (Stream stream = gzipStream)
                {
                    using (MemoryStream m = new MemoryStream())
                    {
                        byte[] buffer = new byte[2048];
                        int read = 0;
                        // The timeout is set on the raw response stream, so a server that stalls
                        // makes a Read throw after 2000 ms. That exception is caught below and
                        // turned into an empty string.
                        stream.ReadTimeout = 2000; // 2000MS超时 一定要设置
                        Thread.Sleep(10);
                        // The compressed bytes are copied to memory first, so decompression never
                        // waits on the network.
                        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            m.Write(buffer, 0, read);
                        }

                        if (m.Length <= 0)
                        {
                            return string.Empty;
                        }

                        byte[] data = new byte[2048];
                        using (Stream s1 = new MemoryStream(m.ToArray()))
                        {
                            using (GZipInputStream zip = new GZipInputStream(s1))
                            {
                                using (MemoryStream m1 = new MemoryStream())
                                {
                                    var offset = zip.Read(data, 0, data.Length);
                                    while (offset > 0)
                                    {
                                        m1.Write(data, 0, offset);
                                        offset = zip.Read(data, 0, data.Length);
                                    }

                                    // The string is decoded only after all the decompressed bytes
                                    // are collected, so a multi-byte character split across
                                    // 2048-byte chunks is not corrupted.
                                    s = encoding.GetString(m1.ToArray());
                                }
                            }
                        }
                    }
                }

                return s;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("gzip 压缩失败", ex);
                return string.Empty;
            }
        }
    } 
}
