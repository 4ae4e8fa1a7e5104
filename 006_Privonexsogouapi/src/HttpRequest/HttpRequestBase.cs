/*
 * Sends HTTP requests through HttpWebRequest and turns each reply, or each failure, into a
 * RequestResult. It also sets the process-wide TLS/SSL protocol on ServicePointManager. The static
 * constructor picks a protocol family once, and GetHttpRequest builds every request and may
 * re-apply the stored protocol. The retry loops GetRequestResult and GetResultTs call
 * single-attempt readers that return text in Html or raw bytes in Data, while GetResultAsyncT
 * streams the body to a callback in 512-byte chunks. The static fields are shared by all threads,
 * and no call takes a lock.
 */
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Threading;
using Privonex.sogouapi.HttpRequest.Enum;
using System;
using System.Linq;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.GZip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stream = System.IO.Stream;

namespace Privonex.sogouapi.HttpRequest
{
    /// <summary>
    /// Http请求的类
    /// </summary>
    public class HttpRequestBase
    {
        /// <summary>
        /// 网络安全类型
        /// </summary>
        private static ESecurityProtocolType _securityProtocolType;

        /// <summary>
        /// 是否由系统安全类型进行设置
        /// </summary>
        private static bool SystemOrBackType;

        /// <summary>
        /// 是否进行了安全类型的设置
        /// </summary>
        private static bool IsSetSecurityProtocol;

        /// <summary>
        /// 初始化HttpRequestBase
        /// </summary>
        static HttpRequestBase()
        {
            // Both flags are overwritten by the forced call below. SystemOrBackType true means the
            // SSL-style branch with single protocol values; false means the TLS branch with
            // combined flags.
            SystemOrBackType = true;
            IsSetSecurityProtocol = false;
            // Passing true forces the choice. On an OS with major version 6 or higher it first
            // tries Tls|Tls11|Tls12 and falls back to Tls alone if that assignment throws.
            // _securityProtocolType is not assigned here and keeps the enum's zero value.
            SetSecurityProtocol(true);
        }

        /// <summary>
        /// 获取网络安全类型
        /// </summary>
        /// <returns></returns>
        internal static ESecurityProtocolType GetSecurityProtocol()
        {
            // Returns the type last stored by the setters; GetHttpRequest reads it to decide
            // whether to re-apply it.
            return _securityProtocolType;
        }
        /// <summary>
        /// 设置网络安全类型
        /// </summary>
        /// <param name="value"></param>
        internal static void SetSecurityProtocol(ESecurityProtocolType value)
        {
            // Only stores the value; ServicePointManager is not touched until one of the
            // Set...SecurityProtocol helpers runs.
            _securityProtocolType = value;
        }

        /// <summary>
        /// 强制进行网络安全类型设置
        /// </summary>
        /// <param name="Stype"></param>
        /// <param name="isForceReset"></param>
        public static void SetSecurityProtocol(ESecurityProtocolType Stype, bool isForceReset = false)
        {
            try
            {
                // With one argument this resolves to the internal overload that only stores Stype,
                // because C# prefers the candidate that does not omit an optional parameter.
                SetSecurityProtocol(Stype);
                // Replaces any earlier process-wide callback, so certificates are accepted only
                // when the SSL policy reports no errors.
                ServicePointManager.ServerCertificateValidationCallback = (sender, _509Cert, _509Chain, errors) => { return errors == SslPolicyErrors.None; };
                // Calls the private bool overload. With isForceReset false, and the static
                // constructor already done, it returns at once. With true, the OS check and the
                // TLS-or-SSL choice run again, which may change SystemOrBackType just before Stype
                // is applied.
                SetSecurityProtocol(isForceReset);
                // The family chosen earlier decides the mapping: for TLS_SSL the SSL branch sets
                // Tls only, while the TLS branch sets Tls, Tls11 and Tls12.
                if (SystemOrBackType)
                    SetSSlSecurityProtocol(Stype);
                else
                    SetTLSSecurityProtocol(Stype);
            }
            catch (Exception e)
            {
                // Failures are only logged, and the caller gets no signal that the setting did not
                // apply.
                Log.Error("设置网络安全类型错误！",e);
            }
        }

        /// <summary>
        /// 设置网络的安全性
        /// </summary>
        /// <param name="c"></param>
        private static void SetSecurityProtocol(bool c = false)
        {
            try
            {
                // Without the force flag, a call made after a completed setup does nothing.
                if (!c)
                    if (IsSetSecurityProtocol)
                        return;
                // SetTLSSecurityProtocol returns false when its assignment throws. An OS at
                // version 6 or above whose runtime rejects Tls11 or Tls12 therefore still ends up
                // in the SSL branch.
                if (IsOSVersion6OrAbove() && SetTLSSecurityProtocol(ESecurityProtocolType.TLS_SSL))
                {
                    // False marks the combined TLS flags as usable, so later calls to the public
                    // setter go through SetTLSSecurityProtocol.
                    SystemOrBackType = false;
                }
                else
                {
                    SystemOrBackType = true;
                    // Its bool result is ignored, and the flag below is set either way.
                    SetSSlSecurityProtocol(ESecurityProtocolType.TLS_SSL);
                }
                //设置已经设置了网络安全性
                IsSetSecurityProtocol = true;
            }
            catch (Exception e)
            {
                Log.Error("设置SetSecurityProtocol出错！",e);
            }
        }

        /// <summary>
        /// 判断操作系统主版本号是否不低于6
        /// </summary>
        /// <returns></returns>
        private static bool IsOSVersion6OrAbove()
        {
            try
            {
                // Only the major number counts: a version of 6.1 gives 6 >= 6 and returns true,
                // while 5.1 returns false.
                var majorVersion = Environment.OSVersion.Version.Major;
                return majorVersion >= 6;
            }
            catch (Exception e)
            {
                Log.Error("获取当前的操作系统出错！",e);
                // On error the method assumes a newer OS, so the TLS flags are tried first and the
                // SSL branch stays the fallback.
                return true;
            }
        }

        /// <summary>
        /// 设置SSl安全类型
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private static bool SetSSlSecurityProtocol(ESecurityProtocolType c)
        {
            try
            {
                // Each branch assigns a single protocol. TLS_SSL, TLS and any unlisted value all
                // end with Tls alone, SSL ends with Ssl3, and TLS12 ends with Tls12.
                if (c == ESecurityProtocolType.TLS_SSL)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
                else if (c == ESecurityProtocolType.TLS)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
                else if (c == ESecurityProtocolType.SSL)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
                }
                else if (c == ESecurityProtocolType.TLS12)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                }

                else
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
                return true;
            }
            catch (Exception e)
            {
                Log.Error("设置SSLt网络安全类型错误！",e);
                // False tells the caller that the assignment threw.
                return false;
            }
        }

        /// <summary>
        /// 设置TLS安全类型
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private static bool SetTLSSecurityProtocol(ESecurityProtocolType c)
        {
            try
            {
                // Same mapping as SetSSlSecurityProtocol, except that TLS_SSL and unlisted values
                // enable Tls, Tls11 and Tls12 together, and TLS enables Tls and Tls11.
                if (c == ESecurityProtocolType.TLS_SSL)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                }
                else if (c == ESecurityProtocolType.TLS)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11;
                }
                else if (c == ESecurityProtocolType.SSL)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
                }
                else if (c == ESecurityProtocolType.TLS12)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                }
                else
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                }
                return true;
            }
            catch (Exception e)
            {
                Log.Error("设置SSLt网络安全类型错误！",e);
                // This false result makes the private bool overload fall back to the SSL branch.
                return false;
            }
        }

        /// <summary>
        /// 获取Http请求的结果实体
        /// </summary>
        /// <param name="c"></param>
        /// <param name="tryCount"></param>
        /// <returns></returns>
        internal static RequestResult GetRequestResult(RequestParament c, int tryCount)
        {
            // The loop makes tryCount - 1 attempts and the line after it one more. For example,
            // tryCount 3 gives at most three requests with up to 4 seconds of sleep, while 0 or 1
            // gives exactly one request.
            for (int i = 1; i < tryCount; i++)
            {
                RequestResult result = GetHttpResultFromWeb(c);
                // Success and UnknownError end the loop at once. UnknownError comes from non-web
                // exceptions, so only WebException statuses cause a retry.
                if (result.State == EWebStatus.Success || result.State == EWebStatus.UnknownError)
                    return result;
                // Waits two seconds on the calling thread before the next attempt.
                Thread.Sleep(2000);
            }
            // The last attempt's result is returned whatever its state.
            return GetHttpResultFromWeb(c);
        }

        /// <summary>
        /// 根据参数获取请求的结果实体
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static RequestResult GetHttpResultFromWeb(RequestParament c)
        {
            // DefaultConnectionLimit is process-wide and grows by 500 per call only while it is
            // below 1000. For example, 2 becomes 502 and then 1002, after which it stays.
            if (ServicePointManager.DefaultConnectionLimit < 1000)
                ServicePointManager.DefaultConnectionLimit += 500;
            RequestResult result = new RequestResult();
            // State changes only in the catch blocks, so a reply that arrives without an exception
            // counts as success whatever its HTTP status.
            result.State = EWebStatus.Success;
            HttpWebRequest request = null;
            try
            {
                // Building the request may already send the POST body, so failures while
                // connecting or writing land in the same catch blocks as failures while reading
                // the reply.
                request = GetHttpRequest(c);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // This is the fresh container made in GetHttpRequest. After GetResponse it
                    // also holds cookies the server set, while SetCookies gets only this
                    // response's cookies.
                    result.Cookies = request.CookieContainer;
                    if (response.Cookies.Count > 0)
                        result.SetCookies.Add(response.Cookies);
                    result.HeaderCollection = response.Headers;
                    result.Location = response.Headers["Location"] as string;
                    result.HeaderCookie = response.Headers["Set-Cookie"] as string;
                    result.AbsoluteUri = response.ResponseUri.AbsoluteUri;
                    // The body is decoded after the headers are copied and before the using block
                    // disposes the response.
                    result.Html = GetRequestResultFromWeb(c.Method, response, c.Encoding);
                }
            }
            catch (WebException web)
            {
                string host = string.Empty;
                if (request != null)
                    host = request.RequestUri.Host;
                // Response is null when no reply arrived, for example on a timeout or a
                // name-resolution failure. With an HTTP error such as 404 it carries the status
                // and the error page, and that page is read into Html below.
                if (web.Response != null)
                {
                    result.HeaderCollection = web.Response.Headers;
                    result.StatusCode = ((HttpWebResponse)web.Response).StatusCode;
                    result.StatusDescript = ((HttpWebResponse)web.Response).StatusDescription;
                }
                result.Html = GetRequestResultFromWeb(c.Method, web.Response, c.Encoding);
                result.ErrorMessage = web.Message;
                // The WebExceptionStatus is cast by number to EWebStatus, so the retry check in
                // GetRequestResult depends on the two enums' values lining up.
                result.State = (EWebStatus)web.Status;
                // NotLogFlag lets a caller suppress logging of both failure kinds and of the
                // cleanup error.
                if (!c.NotLogFlag()) 
                    Log.Error("网络错误，状态类型：" + result.State.ToString() + "，请求的地址：" + c.Url + "，地址的失效性！", web);
            }
            catch (Exception io)
            {
                string host = string.Empty;
                if (request != null)
                    host = request.RequestUri.Host;
                result.ErrorMessage = io.Message;
                result.Html = string.Empty;
                // Any other exception, including a failed cast or an error while building the
                // request, is reported as UnknownError, which the retry loops do not retry.
                result.State = EWebStatus.UnknownError;
                if (!c.NotLogFlag())
                    Log.Error("网络错误，状态类型：" + result.State.ToString() + "，请求的地址：" + c.Url + "，地址的失效性！", io);
            }
            finally
            {
                try
                {
                    if (request != null)
                    {
                        ServicePoint tempPoint = request.ServicePoint;
                        string tempGroupName = request.ConnectionGroupName;
                        if (tempPoint != null)
                        {
                            // When the host's service point has more than 10 connections, this
                            // request's connection group is closed so open connections do not keep
                            // accumulating.
                            if (tempPoint.CurrentConnections > 10)
                                tempPoint.CloseConnectionGroup(tempGroupName);
                        }
                        // Abort runs on every path after the response is done with. Exceptions
                        // from this cleanup are logged and swallowed, so the result is still
                        // returned.
                        request.Abort();
                        request = null;
                    }
                }
                catch (Exception e)
                {
                    if (!c.NotLogFlag())
                        Log.Error("终止请求报错！", e);
                }
            }
            return result;
        }


        /// <summary>
        /// Same retry rule as GetRequestResult (tryCount 3 gives at most three attempts with
        /// 2-second pauses), but each attempt returns the body as bytes through
        /// GetHttpResultFromWebSs.
        /// </summary>
        internal static RequestResult GetResultTs(RequestParament c, int tryCount)
        {
            for (int i = 1; i < tryCount; i++)
            {
                RequestResult result = GetHttpResultFromWebSs(c);
                if (result.State == EWebStatus.Success || result.State == EWebStatus.UnknownError)
                    return result;
                Thread.Sleep(2000);
            }
            return GetHttpResultFromWebSs(c);
        }

        /// <summary>
        /// Works like GetHttpResultFromWeb, except that a successful body is kept as raw bytes in
        /// Data and Html is left unset. On an error reply the body is still decoded to text in
        /// Html.
        /// </summary>
        internal static RequestResult GetHttpResultFromWebSs(RequestParament c)
        {
            if (ServicePointManager.DefaultConnectionLimit < 1000)
                ServicePointManager.DefaultConnectionLimit += 500;
            RequestResult result = new RequestResult();
            result.State = EWebStatus.Success;
            HttpWebRequest request = null;
            try
            {
                request = GetHttpRequest(c);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    result.Cookies = request.CookieContainer;
                    if (response.Cookies.Count > 0)
                        result.SetCookies.Add(response.Cookies);
                    result.HeaderCollection = response.Headers;
                    result.Location = response.Headers["Location"] as string;
                    result.HeaderCookie = response.Headers["Set-Cookie"] as string;
                    result.AbsoluteUri = response.ResponseUri.AbsoluteUri;
                    // Only a Content-Encoding of exactly gzip, in any letter case, is
                    // decompressed; any other value passes through as received.
                    using (Stream responseStream = string.Equals(response.Headers["Content-Encoding"], "GZIP", StringComparison.OrdinalIgnoreCase) ? new System.IO.Compression.GZipStream(response.GetResponseStream(), CompressionMode.Decompress) : response.GetResponseStream())
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // Copies in 512-byte reads until Read returns 0. A read may return
                            // fewer bytes than asked, so only offset bytes are written each time;
                            // for example, 1300 bytes could arrive as 512, 512 and 276.
                            byte[] buffer = new byte[512];
                            int offset = 0;
                            while ((offset = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                                ms.Write(buffer, 0, offset);
                            // ToArray copies the buffered bytes, so Data stays valid after the
                            // MemoryStream is disposed.
                            result.Data = ms.ToArray();
                        }
                    }
                }
            }
            catch (WebException web)
            {
                string host = string.Empty;
                if (request != null)
                    host = request.RequestUri.Host;
                if (web.Response != null)
                {
                    result.HeaderCollection = web.Response.Headers;
                    result.StatusCode = ((HttpWebResponse)web.Response).StatusCode;
                    result.StatusDescript = ((HttpWebResponse)web.Response).StatusDescription;
                }
                result.Html = GetRequestResultFromWeb(c.Method, web.Response, c.Encoding);
                result.State = (EWebStatus)web.Status;
                result.ErrorMessage = web.Message;
                if (!c.NotLogFlag())
                    Log.Error("网络错误，状态类型：" + result.State.ToString() + "，请求的地址：" + c.Url + "，地址的失效性！Html:" + result.Html, web);
            }
            catch (Exception io)
            {
                string host = string.Empty;
                if (request != null)
                    host = request.RequestUri.Host;
                result.Html = string.Empty;
                result.ErrorMessage = io.Message;
                result.State = EWebStatus.UnknownError;
                if (!c.NotLogFlag())
                    Log.Error("网络错误，状态类型：" + result.State.ToString() + "，请求的地址：" + c.Url + "，地址的失效性！", io);
            }
            finally
            {
                try
                {
                    if (request != null)
                    {
                        ServicePoint tempPoint = request.ServicePoint;
                        string tempGroupName = request.ConnectionGroupName;
                        if (tempPoint != null)
                        {
                            if (tempPoint.CurrentConnections > 10)
                                tempPoint.CloseConnectionGroup(tempGroupName);
                        }
                        request.Abort();
                        request = null;
                    }
                }
                catch (Exception e)
                {
                    if (!c.NotLogFlag())
                        Log.Error("终止请求报错！", e);
                }
            }
            return result;
        }

        /// <summary>
        /// 异步Http请求
        /// </summary>
        /// <param name="c"></param>
        /// <param name="handler"></param>
        /// <returns></returns>
        internal static RequestResult GetResultAsyncT(RequestParament c, RequestHandler handler)
        {
            // Without a callback, the call is the same as one attempt of GetHttpResultFromWebSs.
            if (handler == null)
                return GetHttpResultFromWebSs(c);
            if (ServicePointManager.DefaultConnectionLimit < 1000)
                ServicePointManager.DefaultConnectionLimit += 500;
            RequestResult result = new RequestResult();
            // State becomes Success only in finally, after the whole body was read, so a cancelled
            // read returns UnknownError.
            result.State = EWebStatus.UnknownError;
            HttpWebRequest request = null;
            bool readResponseCompleted = false;
            RequestHandlerEvent arg = new RequestHandlerEvent();
            try
            {
                // The callback sees Ready before the request is built, then Active once per chunk
                // read, and finally one of Success, Cancel or Failure.
                arg.State = ERequestState.Ready;
                handler(arg);
                
                request = GetHttpRequest(c);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    result.Cookies = request.CookieContainer;
                    if (response.Cookies.Count > 0)
                        result.SetCookies.Add(response.Cookies);
                    result.HeaderCollection = response.Headers;
                    result.Location = response.Headers["Location"] as string;
                    result.HeaderCookie = response.Headers["Set-Cookie"] as string;
                    result.AbsoluteUri = response.ResponseUri.AbsoluteUri;
                    
                    arg.State = ERequestState.Active;
                    // ContentLength is -1 when the reply has no Content-Length header, so
                    // TotalBytes may be unknown.
                    arg.TotalBytes = response.ContentLength;
                    // No gzip decoding is done here, so chunks are the bytes exactly as sent.
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        byte[] buffer = new byte[512];
                        // The first chunk is reported with ReadedBytes 0 and Offset equal to the
                        // bytes actually read, and only the first Offset bytes of CurData are
                        // valid.
                        int offset = responseStream.Read(buffer, 0, 512);
                        arg.CurData = buffer;
                        arg.ReadedBytes = 0;
                        arg.Offset = offset;
                        handler(arg);
                        while (offset > 0)
                        {
                            // Cancellation is checked before each further read. The loop then
                            // reports Cancel and stops without reading the rest.
                            if (c.GetIsCancel())
                            {
                                arg.State = ERequestState.Cancel;
                                handler(arg);
                                break;
                            }
                            // A new array per read leaves earlier CurData arrays unchanged for a
                            // callback that keeps them.
                            buffer = new byte[512];
                            offset = responseStream.Read(buffer, 0, 512);
                            arg.Offset = offset;
                            arg.CurData = buffer;
                            arg.ReadedBytes += offset;
                            // The last call in the loop comes with Offset 0, and then the loop
                            // condition ends it.
                            handler(arg);
                        }
                        // True only if the loop ended by reaching the end of the stream.
                        readResponseCompleted = arg.State != ERequestState.Cancel;
                    }
                }
            }
            catch (WebException web)
            {
                string host = string.Empty;
                if (request != null)
                    host = request.RequestUri.Host;
                if (web.Response != null)
                {
                    result.HeaderCollection = web.Response.Headers;
                    result.StatusCode = ((HttpWebResponse)web.Response).StatusCode;
                    result.StatusDescript = ((HttpWebResponse)web.Response).StatusDescription;
                }
                result.Html = GetRequestResultFromWeb(c.Method, web.Response, c.Encoding);
                result.State = (EWebStatus)web.Status;
                result.ErrorMessage = web.Message;
                readResponseCompleted = false;
                if (!c.NotLogFlag())
                    Log.Error("网络错误，状态类型：" + result.State.ToString() + "，请求的地址：" + c.Url + "，地址的失效性！Html:", web);
            }
            catch (Exception io)
            {
                string host = string.Empty;
                if (request != null)
                    host = request.RequestUri.Host;
                result.Html = string.Empty;
                result.State = EWebStatus.UnknownError;
                result.ErrorMessage = io.Message;
                readResponseCompleted = false;
                if (!c.NotLogFlag())
                    Log.Error("网络错误，状态类型：" + result.State.ToString() + "，请求的地址：" + c.Url + "，地址的失效性！", io);
            }
            finally
            {
                try
                {
                    // The final callback is sent here so it also runs after exceptions. A Cancel
                    // already reported is not followed by Failure.
                    if (readResponseCompleted)
                    {
                        result.State = EWebStatus.Success;
                        arg.State = ERequestState.Success;
                        handler(arg);
                    }
                    else if (arg.State != ERequestState.Cancel)
                    {
                        arg.State = ERequestState.Failure;
                        handler(arg);
                    }
                    // Same connection-group cleanup and Abort as the other readers.
                    if (request != null)
                    {
                        ServicePoint tempPoint = request.ServicePoint;
                        string tempGroupName = request.ConnectionGroupName;
                        if (tempPoint != null)
                        {
                            if (tempPoint.CurrentConnections > 10)
                                tempPoint.CloseConnectionGroup(tempGroupName);
                        }
                        request.Abort();
                        request = null;
                    }
                }
                catch (Exception e)
                {
                    if (!c.NotLogFlag())
                        Log.Error("请求：" + c.Url, e);
                }
            }
            return result;
        }
        
        /// <summary>
        /// 获取请求
        /// </summary>
        /// <param name="reqParament"></param>
        /// <returns></returns>
        public static HttpWebRequest GetHttpRequest(RequestParament reqParament)
        {
            // WebRequest.Create picks the request type from the URL scheme. A URL that is not http
            // or https fails the cast, and callers report that as UnknownError.
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(reqParament.Url);
            webrequest.AllowAutoRedirect = reqParament.AllowAutoRedirect;
            // A TimeOut of 0 or less keeps HttpWebRequest's default timeout.
            if (reqParament.TimeOut > 0)
                webrequest.Timeout = reqParament.TimeOut;
            webrequest.ProtocolVersion = reqParament.ProtocolVersion;
            // The enum name is used as the HTTP verb; for example, RequestMethod.HEAD becomes
            // "HEAD".
            webrequest.Method = reqParament.Method.ToString();
            // When files are attached, the content type is left unset here.
            if (!reqParament.IsHaveFiles())
            {
                if (string.IsNullOrEmpty(reqParament.ContentType))
                    webrequest.ContentType = "application/x-www-form-urlencoded";
                else
                    webrequest.ContentType = reqParament.ContentType;
            }
            // Without caller headers the server is asked for gzip, which is why the readers check
            // Content-Encoding. Caller headers replace this default, so they must include
            // Accept-Encoding themselves to get compressed replies.
            if (reqParament.Headers.Count <= 0)
                webrequest.Headers.Set("Accept-Encoding", "GZIP");
            else
                webrequest.Headers.Add(reqParament.Headers);
            webrequest.KeepAlive = reqParament.KeepAlive;
            RequestHead header = reqParament.Head;
            if (header != null)
            {
                webrequest.Accept = header.Accept;
                webrequest.UserAgent = header.UserAgent;
            }

            // With the proxy switch off, Proxy is null, so no proxy is used, not even the system
            // default. With the switch on, the request's own Proxy is used if given; otherwise the
            // default proxy stays.
            if (HttpRequestConfig.IsProxyOpen != true)
            {
                webrequest.Proxy = null;
            }
            else if (HttpRequestConfig.IsProxyOpen)
            {
                if (reqParament.Proxy != null)
                {
                    webrequest.Proxy = reqParament.Proxy;
                }
            }
            webrequest.ServicePoint.Expect100Continue = reqParament.Expect100Continue;
            // The connection limit is lifted on this host's service point, which is shared by
            // every request to the same host.
            webrequest.ServicePoint.ConnectionLimit = int.MaxValue;

            if (!string.IsNullOrEmpty(reqParament.Referer))
                webrequest.Referer = reqParament.Referer;

            // Each request gets a new container, so cookies from earlier calls are sent only when
            // the caller passes them in Cookies.
            webrequest.CookieContainer = new CookieContainer();
            if (reqParament.Cookies != null)
            {
                if (reqParament.Cookies.Count > 0)
                {
                    webrequest.CookieContainer.Add(reqParament.Cookies);
                }
            }

            if (reqParament.IsSetSecurityProtocol())
            {
                if (GetSecurityProtocol() != ESecurityProtocolType.NoSecurity)
                {
                    SetSecurityProtocol(GetSecurityProtocol(), false);
                }
            }
            // ContentLength, and every other property, must be set before GetRequestStream,
            // because opening the request stream starts the request. The body is sent only when
            // PostData is non-empty.
            if (reqParament.PostData != null && reqParament.PostData.Length != 0)
            {
                webrequest.ContentLength = reqParament.PostData.Length;
                using (Stream postStream = webrequest.GetRequestStream())
                {
                    postStream.Write(reqParament.PostData, 0, reqParament.PostData.Length);
                }
            }
            return webrequest;
        }
        /// <summary>
        /// 获取请求的结果
        /// </summary>
        /// <param name="method"></param>
        /// <param name="web"></param>
        /// <param name="charset"></param>
        /// <returns></returns>
        private static string GetRequestResultFromWeb(RequestMethod method, WebResponse web, Encoding charset)
        {
            string result = string.Empty;
            // A HEAD reply has no body, so nothing is read.
            if (method == RequestMethod.HEAD)
                return string.Empty;
            // Null comes from WebExceptions that carry no reply.
            if (web == null)
                return string.Empty;
            // Gzip bodies are decoded by CompressionHelper with the given charset. Otherwise the
            // stream is read with that charset rather than any charset named in the reply's
            // Content-Type.
            if (string.Equals(web.Headers["Content-Encoding"], "GZIP", StringComparison.OrdinalIgnoreCase))
            {
                result = Compression.CompressionHelper.ReadGZipStream(web.GetResponseStream(), charset);
            }
            else
            {
                using (StreamReader sr = new StreamReader(web.GetResponseStream(), charset))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }
    }
}
