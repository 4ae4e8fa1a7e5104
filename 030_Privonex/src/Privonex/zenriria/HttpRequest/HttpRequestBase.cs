/*
 * Sends HTTP requests through HttpWebRequest and turns each outcome into a RequestResult, with a
 * text variant, a byte variant, a chunk-streaming variant and retry wrappers. The static
 * constructor picks once which ServicePointManager protocol mapping to use: on OS major version 6
 * or higher it tries the wider TLS set and records that in _isCertificationAvailableByConfig,
 * otherwise it uses the narrower OS-version mapping. CreateHttpWebRequest builds every request
 * from a RequestBuilder and may re-apply the stored protocol type. The Get methods then read the
 * response, map a WebException status into EWebStatus, and in finally abort the request and close
 * a crowded connection group. All state here is static and ServicePointManager settings are
 * process-wide, so every change affects all later requests in the process.
 */
using System;
using Pro.Custom.HttpRequest.Enum;
using RequestResult = Pro.Custom.HttpRequest.RequestResult;
using EWebStatus = Pro.Custom.HttpRequest.EWebStatus;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using App.Http;

namespace Privonex.zenriria.HttpRequest
{
    /// <summary>
    /// Http请求基类
    /// </summary>
    public class HttpRequestBase
    {
        #region 私有变量
        /// <summary>
        /// 网络安全协议类型
        /// </summary>
        private static ESecurityProtocolType _eType;

        /// <summary>
        /// 证书是否有效,根据系统配置确定证书是否有效
        /// </summary>
        private static bool _isCertificationAvailableByConfig = true;

        /// <summary>
        /// Set to true once DefineSslValidateMethod has run its branch; while it is true, unforced
        /// calls return early, so protocol detection runs once per process unless a caller forces
        /// it.
        /// </summary>
        private static bool _isDefined = false;
        #endregion

        #region 所有请求方法公用部分
        /// <summary>
        /// 静态构造方法
        /// </summary>
        static HttpRequestBase()
        {
            // Passes true so detection runs before any request is built; since _isDefined starts
            // false, the first call would run even without forcing.
            DefineSslValidateMethod(true);
        }

        /// <summary>
        /// 获取网络安全协议类型
        /// </summary>
        /// <returns></returns>
        internal static ESecurityProtocolType GetNetworkSecurityProtocol() { return _eType; }

        /// <summary>
        /// 设置网络安全协议类型
        /// </summary>
        /// <param name="eType"></param>
        internal static void SetNetworkSecurityProtocol(ESecurityProtocolType eType) { _eType = eType; }

        /// <summary>
        /// 设置安全协议类型
        /// </summary>
        /// <param name="Stype"></param>
        /// <param name="isForceReset"></param>
        public static void SetSecurityProtocol(ESecurityProtocolType Stype, bool isForceReset = false)
        {
            // Stores the requested type first so CreateHttpWebRequest can read it back later, then
            // installs a validation callback and applies a protocol mapping. Any exception is
            // logged and swallowed, so the caller gets no sign of failure.
            try
            {
                SetNetworkSecurityProtocol(Stype);
                // The callback accepts a server certificate only when SslPolicyErrors is None, and
                // it replaces any callback set earlier anywhere in the process.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(
                    (delegate (Object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
                    { return errors == SslPolicyErrors.None; }));

                // With isForceReset false this returns at once after the first run, so the branch
                // below uses the mode chosen earlier; with true it re-probes, which itself assigns
                // SecurityProtocol before the branch below overwrites it again.
                DefineSslValidateMethod(isForceReset);

                // The flag is false when the wider TLS set was assigned successfully during
                // detection, so Stype goes through SetSecurityProtocolByAll; otherwise it goes
                // through the narrower mapping. Example: Stype TLS gives Tls|Tls11 in the first
                // case but Tls alone in the second.
                if (_isCertificationAvailableByConfig)
                {
                    SetSecurityProtocolByOSVersion(Stype);
                }
                else
                {
                    SetSecurityProtocolByAll(Stype);
                }
            }
            catch (Exception ex)
            {
                Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(258), ex);
            }
        }

        /// <summary>
        /// 校验系统配置是否可用。
        /// if isForceReset == false then is only use once.
        /// if isForceReset == ture then use always
        /// </summary>
        /// <returns></returns>
        private static void DefineSslValidateMethod(bool isForceReset = false)
        {
            //如果不是强制重设则只执行一次动作
            try
            {
                // Returns early only when the call is not forced and detection has already run.
                if (!isForceReset && _isDefined)
                {
                    return;
                }

                // The && short-circuits, so below OS major version 6 the wider set is never
                // attempted. On 6 or above the probe really assigns Tls|Tls11|Tls12 to
                // ServicePointManager, and its result is false only if that assignment threw.
                var isUsable = IsOSVersion6OrAbove() && SetSecurityProtocolByAll(ESecurityProtocolType.TLS_SSL);

                if (isUsable)
                {
                    // Records that the wider set was accepted; the flag only decides which mapping
                    // SetSecurityProtocol uses afterwards.
                    _isCertificationAvailableByConfig = false;
                }
                else
                {
                    _isCertificationAvailableByConfig = true;

                    // The fallback leaves SecurityProtocol at Ssl3|Tls, the TLS_SSL entry of the
                    // narrower mapping.
                    SetSecurityProtocolByOSVersion(ESecurityProtocolType.TLS_SSL);
                }
                // Marks detection as done, so later unforced calls keep this result.
                _isDefined = true;
            }
            catch (Exception ex)
            {
                Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(320), ex);
            }
        }

        /// <summary>
        /// 操作系统版本是否为6.0及以上
        /// </summary>
        /// <returns></returns>
        private static bool IsOSVersion6OrAbove()
        {
            try
            {
                // Compares only the major part of the version; for example 6.1 gives true and 5.1
                // gives false.
                return Environment.OSVersion.Version.Major >= 6;
            }
            catch (Exception ex)
            {
                Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(380), ex);
                // If the version cannot be read, this assumes 6 or above, so detection still goes
                // on to try the wider TLS set.
                return true;
            }
        }

        /// <summary>
        /// 根据操作系统配置安全协议信息
        /// </summary>
        /// <param name="eType"></param>
        /// <returns></returns>
        private static bool SetSecurityProtocolByOSVersion(ESecurityProtocolType eType)
        {
            try
            {
                // This mapping never includes Tls11. It returns true after any successful
                // assignment and false only if the setter threw, for example when the runtime
                // rejects the requested protocol value.
                if (eType == ESecurityProtocolType.TLS_SSL)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls);
                }
                else if (eType == ESecurityProtocolType.TLS)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls);
                }
                else if (eType == ESecurityProtocolType.SSL)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Ssl3);
                }
                else if (eType == ESecurityProtocolType.TLS12)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12);
                }
                else
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls);
                }

                return true;
            }
            catch (Exception ex)
            {
                Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(436), ex);
                return false;
            }
        }

        /// <summary>
        /// 根据请求协议配置安全协议信息
        /// </summary>
        /// <param name="eType"></param>
        /// <returns></returns>
        private static bool SetSecurityProtocolByAll(ESecurityProtocolType eType)
        {
            try
            {
                // Unlike the OS-version mapping, TLS_SSL here means the three TLS versions without
                // Ssl3, and TLS adds Tls11.
                if (eType == ESecurityProtocolType.TLS_SSL)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
                }
                else if (eType == ESecurityProtocolType.TLS)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls | SecurityProtocolType.Tls11);
                }
                else if (eType == ESecurityProtocolType.SSL)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Ssl3);
                }
                else if (eType == ESecurityProtocolType.TLS12)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12);
                }
                else
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
                }

                return true;
            }
            catch (Exception ex)
            {
                Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(436), ex);
                return false;
            }
        }
        #endregion

        #region GetString
        /// <summary>
        /// 发送Http请求换取接口返回结果RequestResult
        /// </summary>
        /// <param name="oBuilder"></param>
        ///RequestResult<String>
        ///RequestResult<JObject>
        ///RequestResult<JArray>
        /// <returns></returns>
        internal static RequestResult GetRequestResult(RequestBuilder oBuilder, int intRequestCount)
        {
            // Makes intRequestCount attempts in all: the loop runs count minus one times, then one
            // last attempt runs whatever its state. Example: a count of 3 gives two looped tries
            // with a 2 s pause after each failure, then a third whose result is returned as is; a
            // count of 0 or 1 gives a single attempt and no pause.
            for (int i = 1; i < intRequestCount; i++)
            {
                RequestResult oResult = GetRequestHtml(oBuilder);
                // Success and UnknownError end the retries at once. UnknownError comes only from
                // exceptions that are not WebException, so only WebException statuses such as
                // timeouts or HTTP error replies are retried.
                if (oResult.State == EWebStatus.Success || oResult.State == EWebStatus.UnknownError)
                {
                    return oResult;
                }
                // Blocks the calling thread for 2000 ms before the next attempt.
                System.Threading.Thread.Sleep(2000);
            }

            return GetRequestHtml(oBuilder);
        }

        /// <summary>
        /// 发送Http请求换取接口返回结果RequestResult
        /// </summary>
        /// <param name="oBuilder"></param>
        ///RequestResult<String>
        ///RequestResult<JObject>
        ///RequestResult<JArray>
        /// <returns></returns>
        internal static RequestResult GetRequestHtml(RequestBuilder oBuilder)
        {
            // Raises the process-wide default connection limit in steps of 500 until it reaches at
            // least 1000. For example, a limit of 2 becomes 502 and then 1002 over two calls, and
            // after that it no longer changes.
            if (ServicePointManager.DefaultConnectionLimit < 1000)
            {
                ServicePointManager.DefaultConnectionLimit += 500;
            }

            RequestResult oResult = new RequestResult();
            // Starts as Success and only the catch blocks change it, so any response that reaches
            // the using block counts as Success.
            oResult.State = EWebStatus.Success;

            HttpWebRequest oRequest = null;
            try
            {
                // CreateHttpWebRequest also writes the request body, so a failure while sending
                // the body is caught by the handlers below too.
                oRequest = CreateHttpWebRequest(oBuilder);

                // GetResponse throws WebException for HTTP error statuses as well as network
                // failures, so those cases go to the first catch, not this block.
                using (HttpWebResponse oResponse = (HttpWebResponse)oRequest.GetResponse())
                {
                    // This is the container made in CreateHttpWebRequest, which by now also holds
                    // the cookies the server set; SetCookies gets only this response's cookies.
                    oResult.Cookies = oRequest.CookieContainer;
                    if (oResponse.Cookies.Count > 0)
                    {
                        oResult.SetCookies.Add(oResponse.Cookies);
                    }
                    oResult.HeaderCollection = oResponse.Headers;
                    // Copies two response headers by name; a missing header gives null.
                    oResult.Location = oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(490)];
                    oResult.HeaderCookie = oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(510)];
                    // ResponseUri is the final address after any automatic redirects, so it can
                    // differ from oBuilder.Url.
                    oResult.AbsoluteUri = oResponse.ResponseUri.AbsoluteUri;
                    // The body must be read inside the using block, because disposing the response
                    // closes its stream.
                    oResult.Html = GetHtmlFromResponseslResource(oBuilder.Method, oResponse, oBuilder.Encoding);
                }
            }
            catch (WebException ex)
            {
                // Response is non-null only when the server replied, for example with a 404; on a
                // timeout or a name-resolution failure it is null, the status fields keep their
                // defaults and Html ends up empty.
                if (ex.Response != null)
                {
                    oResult.HeaderCollection = ex.Response.Headers;
                    oResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
                    oResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
                }
                oResult.Html = GetHtmlFromResponseslResource(oBuilder.Method, ex.Response, oBuilder.Encoding);
                oResult.ErrorMessage = ex.Message;
                // A direct cast from WebExceptionStatus, so EWebStatus numbering has to match it;
                // no range check is made.
                oResult.State = (EWebStatus)ex.Status;
                // A builder that sets IsHandlerError suppresses logging here, and the caller is
                // left to read State and ErrorMessage itself.
                if (!oBuilder.IsHandlerError)
                {
                    Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(534) + oResult.State.ToString() + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(564) + oBuilder.Url + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(574),ex);
                }
            }
            catch (Exception ex)
            {
                oResult.ErrorMessage = ex.Message;
                oResult.Html = string.Empty;
                // Marks failures that are not WebException, such as a bad URL rejected by
                // WebRequest.Create; the retry wrappers return these at once.
                oResult.State = EWebStatus.UnknownError;
                if (!oBuilder.IsHandlerError)
                {
                    Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(580) + oResult.State.ToString() + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(564) + oBuilder.Url + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(574), ex);
                }
            }
            finally
            {
                // Cleanup runs on every path and has its own try, so a cleanup error never
                // replaces the result built above.
                try
                {
                    if (oRequest != null)
                    {
                        ServicePoint SPoint = oRequest.ServicePoint;
                        string sPointGroupName = oRequest.ConnectionGroupName;
                        // When more than 10 connections are open on this request's service point,
                        // the request's connection group is closed to drop pooled connections.
                        if (SPoint != null && SPoint.CurrentConnections > 10)
                        {
                            SPoint.CloseConnectionGroup(sPointGroupName);
                        }

                        // Everything needed has already been copied into oResult, so aborting does
                        // not change what is returned.
                        oRequest.Abort();
                        oRequest = null;
                    }
                }
                catch (Exception ex)
                {
                    if (!oBuilder.IsHandlerError)
                    {
                        Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(600), ex);
                    }
                }
            }

            return oResult;
        }

        #endregion

        #region GetBytes
        /// <summary>
        /// GetHtmlBytes远程资源并返回字节数组
        /// </summary>
        /// <returns></returns>
        internal static RequestResult GetRequestFile(RequestBuilder oBuilder, int intRequestCount)
        {
            // Same retry shape as GetRequestResult: count minus one looped tries with a 2 s pause,
            // then one last try, but it calls the byte-reading overload.
            for (int i = 1; i < intRequestCount; i++)
            {
                RequestResult oResult = GetRequestFile(oBuilder);
                if (oResult.State == EWebStatus.Success || oResult.State == EWebStatus.UnknownError)
                {
                    return oResult;
                }
                System.Threading.Thread.Sleep(2000);
            }

            return GetRequestFile(oBuilder);
        }

        /// <summary>
        /// GetHtmlBytes远程资源并返回字节数组
        /// </summary>
        /// <returns></returns>
        internal static RequestResult GetRequestFile(RequestBuilder oBuilder)
        {
            // Same stepwise increase of the process-wide connection limit as in GetRequestHtml.
            if (ServicePointManager.DefaultConnectionLimit < 1000)
            {
                ServicePointManager.DefaultConnectionLimit += 500;
            }

            RequestResult oResult = new RequestResult();
            oResult.State = EWebStatus.Success;

            HttpWebRequest oRequest = null;
            try
            {
                oRequest = CreateHttpWebRequest(oBuilder);

                using (HttpWebResponse oResponse = (HttpWebResponse)oRequest.GetResponse())
                {
                    oResult.Cookies = oRequest.CookieContainer;
                    if (oResponse.Cookies.Count > 0)
                    {
                        oResult.SetCookies.Add(oResponse.Cookies);
                    }
                    oResult.HeaderCollection = oResponse.Headers;
                    oResult.Location = oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(490)];
                    oResult.HeaderCookie = oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(510)];
                    oResult.AbsoluteUri = oResponse.ResponseUri.AbsoluteUri;
                    // Reads the whole body into memory in 512-byte chunks until Read returns 0, so
                    // Data holds the full body; Html is not filled on success.
                    using (Stream oStream = oResponse.GetResponseStream())
                    {
                        using (MemoryStream oMemStream = new MemoryStream())
                        {
                            byte[] bytesBuffer = new byte[512];
                            int bytesReaded = 0;
                            while ((bytesReaded = oStream.Read(bytesBuffer, 0, bytesBuffer.Length)) > 0)
                            {
                                oMemStream.Write(bytesBuffer, 0, bytesReaded);
                            }
                            // ToArray copies only the bytes written, so Data is as long as the
                            // body, not a multiple of 512.
                            oResult.Data = oMemStream.ToArray();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    oResult.HeaderCollection = ex.Response.Headers;
                    oResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
                    oResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
                }
                // On failure the error body goes into Html as text, and Data stays unset.
                oResult.Html = GetHtmlFromResponseslResource(oBuilder.Method, ex.Response, oBuilder.Encoding);
                oResult.State = (EWebStatus)ex.Status;
                oResult.ErrorMessage = ex.Message;
                if (!oBuilder.IsHandlerError)
                {
                    // Unlike the text variant, this log message also appends the error body text.
                    Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(622) + oResult.State.ToString() + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(564) + oBuilder.Url + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(642) + oResult.Html,ex);
                }
            }
            catch (Exception ex)
            {
                oResult.Html = string.Empty;
                oResult.ErrorMessage = ex.Message;
                oResult.State = EWebStatus.UnknownError;
                if (!oBuilder.IsHandlerError)
                {
                    Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(580) + oResult.State.ToString() + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(564) + oBuilder.Url + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(574), ex);
                }
            }
            finally
            {
                try
                {
                    if (oRequest != null)
                    {
                        ServicePoint SPoint = oRequest.ServicePoint;
                        string sPointGroupName = oRequest.ConnectionGroupName;
                        if (SPoint != null && SPoint.CurrentConnections > 10)
                        {
                            SPoint.CloseConnectionGroup(sPointGroupName);
                        }

                        oRequest.Abort();
                        oRequest = null;
                    }
                }
                catch (Exception ex)
                {
                    if (!oBuilder.IsHandlerError)
                    {
                        Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(600), ex);
                    }
                }
            }

            return oResult;
        }
        #endregion

        #region GetRequestFile for two point handler
        /// <summary>
        /// GetHtmlBytes远程资源并返回字节数组
        /// </summary>
        /// <returns></returns>
        internal static RequestResult GetStream(RequestBuilder oBuilder, RequestHandler oHandler)
        {
            // A null handler falls back to a single buffered GetRequestFile attempt, with no
            // retries and no callbacks.
            if (oHandler == null)
            {
                return GetRequestFile(oBuilder);
            }

            if (ServicePointManager.DefaultConnectionLimit < 1000)
            {
                ServicePointManager.DefaultConnectionLimit += 500;
            }

            RequestResult oResult = new RequestResult();
            // Unlike the other variants this starts as UnknownError and becomes Success only in
            // finally when isSuccess is true; a cancelled download keeps UnknownError.
            oResult.State = EWebStatus.UnknownError;

            HttpWebRequest oRequest = null;

            bool isSuccess = false;
            // A single event object is changed and passed to every callback, so the handler must
            // copy any field it wants to keep.
            var oHandlerEvent = new RequestHandlerEvent(); ;
            try
            {
                oHandlerEvent.State = ERequestState.Ready;
                // Sent before the request is built; if the handler throws here, the generic catch
                // sets UnknownError and finally still sends a Failure callback.
                oHandler(oHandlerEvent);

                //构建请求
                oRequest = CreateHttpWebRequest(oBuilder);

                using (HttpWebResponse oResponse = (HttpWebResponse)oRequest.GetResponse())
                {
                    oResult.Cookies = oRequest.CookieContainer;
                    if (oResponse.Cookies.Count > 0)
                    {
                        oResult.SetCookies.Add(oResponse.Cookies);
                    }
                    oResult.HeaderCollection = oResponse.Headers;
                    oResult.Location = oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(490)];
                    oResult.HeaderCookie = oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(510)];
                    oResult.AbsoluteUri = oResponse.ResponseUri.AbsoluteUri;

                    oHandlerEvent.State = ERequestState.Active;
                    // ContentLength is -1 when the server sent no length, so the handler cannot
                    // rely on TotalBytes being known.
                    oHandlerEvent.TotalBytes = oResponse.ContentLength;

                    using (Stream oStream = oResponse.GetResponseStream())
                    {
                        byte[] bytesBuffer = new byte[512];
                        // The first chunk is read before the loop; Offset holds the number of
                        // valid bytes in CurData, not a position, and ReadedBytes stays 0 for this
                        // chunk.
                        int bytesSize = oStream.Read(bytesBuffer, 0, 512);//(此时bytesBuffer长度和bytesSize大小是一样的)

                        oHandlerEvent.CurData = bytesBuffer;
                        oHandlerEvent.ReadedBytes = 0;
                        oHandlerEvent.Offset = bytesSize;
                        // This first Active callback is sent even for an empty body, with Offset
                        // 0.
                        oHandler(oHandlerEvent);

                        // If reads return 512, then 488, then 0, the callbacks get Offset 512 and
                        // ReadedBytes 0, then Offset 488 and ReadedBytes 488, then Offset 0 and
                        // ReadedBytes 488, after which the loop ends. ReadedBytes therefore never
                        // counts the first chunk, and the last Active callback carries no data.
                        while (bytesSize > 0)
                        {
                            // Cancellation is checked between chunks only, so a read already in
                            // progress still finishes first.
                            if (oBuilder.IsCancel())
                            {
                                oHandlerEvent.State = ERequestState.Cancel;
                                oHandler(oHandlerEvent);
                                break;
                            }

                            // A fresh buffer for each chunk keeps a buffer already handed to the
                            // handler from being overwritten by the next read.
                            bytesBuffer = new byte[512];
                            bytesSize = oStream.Read(bytesBuffer, 0, 512);//(此时bytesBuffer长度是512，但是bytesReaded\bytesSize大小可能不是512，需要注意入参之中使用bytesSize参数而不是bytesBuffer.Length参数)

                            oHandlerEvent.Offset = bytesSize;
                            oHandlerEvent.CurData = bytesBuffer;
                            oHandlerEvent.ReadedBytes += bytesSize;
                            oHandler(oHandlerEvent);
                        }

                        // True when the loop ended at end of stream, and false when it ended
                        // through cancellation.
                        isSuccess = oHandlerEvent.State != ERequestState.Cancel;
                    }
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    oResult.HeaderCollection = ex.Response.Headers;
                    oResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
                    oResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
                }
                oResult.Html = GetHtmlFromResponseslResource(oBuilder.Method, ex.Response, oBuilder.Encoding);
                oResult.State = (EWebStatus)ex.Status;
                oResult.ErrorMessage = ex.Message;
                isSuccess = false;

                if (!oBuilder.IsHandlerError)
                {
                    Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(534) + oResult.State.ToString() + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(564) + oBuilder.Url + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(660),ex);
                }
            }
            catch (Exception ex)
            {
                oResult.Html = string.Empty;
                oResult.State = EWebStatus.UnknownError;
                oResult.ErrorMessage = ex.Message;
                isSuccess = false;
                if (!oBuilder.IsHandlerError)
                {
                    Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(580) + oResult.State.ToString() + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(564) + oBuilder.Url + gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(574), ex);
                }
            }
            finally
            {
                try
                {
                    // Sends at most one final callback: Success after a complete read, Failure
                    // after an exception. After a cancel none is sent here, because the Cancel
                    // callback was already sent in the loop.
                    if (isSuccess)
                    {
                        oResult.State = EWebStatus.Success;

                        oHandlerEvent.State = ERequestState.Success;
                        oHandler(oHandlerEvent);
                    }
                    else if (oHandlerEvent.State != ERequestState.Cancel)
                    {
                        oHandlerEvent.State = ERequestState.Failure;
                        oHandler(oHandlerEvent);
                    }

                    // The same connection-group close and Abort as in the other variants, run
                    // after the final callback.
                    if (oRequest != null)
                    {
                        ServicePoint SPoint = oRequest.ServicePoint;
                        string sPointGroupName = oRequest.ConnectionGroupName;
                        if (SPoint != null && SPoint.CurrentConnections > 10)
                        {
                            SPoint.CloseConnectionGroup(sPointGroupName);
                        }

                        oRequest.Abort();
                        oRequest = null;
                    }
                }
                catch (Exception ex)
                {
                    if (!oBuilder.IsHandlerError)
                    {
                        Common.APIConfig.APILog.Error(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(668) + oBuilder.Url, ex);
                    }
                }
            }

            return oResult;
        }
        #endregion

        /// <summary>
        /// 构建请求
        /// </summary>
        /// <param name="oBuilder"></param>
        /// <returns></returns>
        internal static HttpWebRequest CreateHttpWebRequest(RequestBuilder oBuilder)
        {
            //构建请求
            HttpWebRequest oRequest = (HttpWebRequest)WebRequest.Create(oBuilder.Url);
            // Redirects are followed according to the builder; with AllowAutoRedirect false, a
            // redirect reply is returned as is and its target header can be read from
            // RequestResult.Location.
            oRequest.AllowAutoRedirect = oBuilder.AllowAutoRedirect;
            // A TimeOut of zero or less leaves the HttpWebRequest default timeout in place.
            if (oBuilder.TimeOut > 0)
            {
                oRequest.Timeout = oBuilder.TimeOut;
            }
            oRequest.ProtocolVersion = oBuilder.ProtocolVersion;
            // The enum member name becomes the HTTP verb, so its names must be valid methods such
            // as GET or HEAD.
            oRequest.Method = oBuilder.Method.ToString();

            // 下面设置HTTP请求的ContentType头
            if (!oBuilder.IsPost)
            {
                // For non-post requests a fixed default is used when the builder has no
                // ContentType; for posts no ContentType is assigned here at all.
                if (string.IsNullOrEmpty(oBuilder.ContentType))
                {
                    oRequest.ContentType = gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(692);
                }
                else
                {
                    oRequest.ContentType = oBuilder.ContentType;
                }
            }

            //构建请求头
            if (oBuilder.Headers.Count > 0)
            {
                // Builder headers are added only when there are any; otherwise a single fixed
                // header is set in their place.
                oRequest.Headers.Add(oBuilder.Headers);
            }
            else
            {
                oRequest.Headers.Set(gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(762), gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(796));
            }

            oRequest.KeepAlive = oBuilder.KeepAlive;
            // GetHead may return null, and then Accept and UserAgent keep their defaults.
            RequestHead oHead = oBuilder.GetHead();
            if (oHead != null)
            {
                oRequest.Accept = oHead.Accept;
                oRequest.UserAgent = oHead.UserAgent;
            }

            //暂时不用配置默认走系统配置的代理信息
            if (!HttpRequestConfig.IsProxyOpen)
            {
                // When proxy use is off, a null Proxy makes the request connect directly and skip
                // the system proxy.
                oRequest.Proxy = null;
            }
            else if (HttpRequestConfig.IsProxyOpen && oBuilder.DefinedProxy != null)
            {
                // When proxy use is on but the builder has no DefinedProxy, nothing is assigned
                // and the request keeps its default proxy.
                oRequest.Proxy = oBuilder.DefinedProxy;
            }

            // Expect100Continue and the connection limit below are set on the ServicePoint, which
            // is shared by requests to the same host, so they also change other requests.
            oRequest.ServicePoint.Expect100Continue = oBuilder.Expect100Continue;
            //提高最大连接数
            oRequest.ServicePoint.ConnectionLimit = Int32.MaxValue;

            //设置Referer
            if (!string.IsNullOrEmpty(oBuilder.Referer))
            {
                oRequest.Referer = oBuilder.Referer;
            }

            //设置请求Cookie
            oRequest.CookieContainer = new CookieContainer();

            // Each request gets a new container, so cookies never carry over between requests
            // unless the builder passes them in again.
            if (oBuilder.DefinedCookie != null && oBuilder.DefinedCookie.Count > 0)
            {
                oRequest.CookieContainer.Add(oBuilder.DefinedCookie);
            }

            //检验安全协议类型
            if (oBuilder.IsRecheckSecurityProtocol && GetNetworkSecurityProtocol() != ESecurityProtocolType.NoSecurity)
            {
                // Re-applies the stored protocol type before the body is written and the
                // connection opens; passing false keeps detection from running again, but the
                // validation callback is still reinstalled.
                SetSecurityProtocol(GetNetworkSecurityProtocol(), false);
            }


            //写入请求数据
            if (oBuilder.PostDataBytes != null && oBuilder.PostDataBytes.Length > 0)
            {
                // ContentLength has to be set before GetRequestStream, which opens the connection
                // and sends the headers; a network error there surfaces as WebException in the
                // calling Get method.
                oRequest.ContentLength = oBuilder.PostDataBytes.Length;

                using (Stream oStream = oRequest.GetRequestStream())
                {
                    // Disposing the stream finishes the body, and it must happen before
                    // GetResponse is called.
                    oStream.Write(oBuilder.PostDataBytes, 0, oBuilder.PostDataBytes.Length);
                }
            }

            return oRequest;
        }

        /// <summary>
        /// 从http响应获取内容
        /// </summary>
        /// <param name="oMethod"></param>
        /// <param name="oResponse"></param>
        /// <param name="oEncoding"></param>
        /// <returns></returns>
        private static string GetHtmlFromResponseslResource(HttpMethod oMethod, WebResponse oResponse, Encoding oEncoding)
        {
            string ret = string.Empty;
            // A HEAD reply has no body, so nothing is read.
            if (oMethod == HttpMethod.HEAD)
            {
                return string.Empty;
            }

            // A null response occurs when a WebException carried no server reply.
            if (oResponse == null)
            {
                return string.Empty;
            }

            //如果返回的是gzip头文件就执行解压缩动作
            if (string.Equals(oResponse.Headers[gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(808)], gJ6X2hATNVskqgr4Ld.A0cCC6xlKTMMvTMfgD.XkliZUk16M(796), StringComparison.OrdinalIgnoreCase))
            {
                // The header check is case-insensitive, and a missing header (null) never matches,
                // so such responses go through the plain reader below.
                ret = GZIPHelper.GetString(oResponse.GetResponseStream(), oEncoding);
            }
            else
            {
                using (StreamReader sr = new StreamReader(oResponse.GetResponseStream(), oEncoding))
                {
                    // Reads the whole body into one string; disposing the reader also closes the
                    // response stream.
                    ret = sr.ReadToEnd();
                }
            }

            return ret;
        }
    }
}
