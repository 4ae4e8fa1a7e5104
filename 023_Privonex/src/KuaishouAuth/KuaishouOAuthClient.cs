/*
 * Wraps the Kuaishou OAuth endpoints in a static HTTP helper. GetAccessToken and
 * QueryWithParameter both go through SendRequest, which sends JSON, reads the reply as UTF-8 text
 * and returns an empty string on any failure, logging the URL with its query removed.
 * GetAccessToken turns that empty reply into null and otherwise deserializes it.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Runtime.CompilerServices;
using Pro.Common;
using Prilarix.Login.LoginKuaishou;
namespace KuaishouAuth
{
    class KuaishouOAuthClient
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AccessTokenRsp GetAccessToken(AccessTokenReq request)
        {
            string response = SendRequest("https://open.kuaishou.com/oauth2/access_token", request, "GET");
            // SendRequest reports every failure as an empty string, so this check is how callers
            // tell failure apart from a parsed reply.
            if (string.IsNullOrEmpty(response))
            {
                return null;
            }
            return MyJson.Deserialize<AccessTokenRsp>(response);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string QueryWithParameter(string accessToken)
        {
            // The access token is placed in the query string. Failure logs pass the URL through
            // StripQuery, so the token is kept out of the log.
            return SendRequest(string.Format("https://open.kuaishou.com/oauth2/revoke?app_id=YOUR_APP_ID&access_token={0}", accessToken), null, "GET");
        }

        private static string StripQuery(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            int index = url.IndexOf('?');
            return index >= 0 ? url.Substring(0, index) : url;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SendRequest(string url, object body, string method = "POST", string authorization = "", int timeout = 0)
        {
            Encoding encoding = Encoding.UTF8;
            HttpWebRequest request = null;

            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                // A timeout of zero or less leaves the default timeout in place.
                if (timeout > 0)
                {
                    request.Timeout = timeout;
                }

                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = method;
                request.ContentType = "application/json";
                request.Accept = "application/json";
                request.KeepAlive = true;
                request.Proxy = null;
                // Turning off Expect100Continue means the body is sent without first waiting for a
                // 100 Continue reply from the server.
                request.ServicePoint.Expect100Continue = false;
                request.ServicePoint.ConnectionLimit = int.MaxValue;
                if (!string.IsNullOrEmpty(authorization))
                {
                    request.Headers.Add("Authorization", authorization);
                }

                if (body != null)
                {
                    string json = MyJson.SerializeObject(body);
                    byte[] bytes = encoding.GetBytes(json);
                    // ContentLength must be set before GetRequestStream is opened, and it counts
                    // UTF-8 bytes rather than characters.
                    request.ContentLength = bytes.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }

                string result = string.Empty;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                    {
                        result = reader.ReadToEnd();
                    }
                }

                return result;
            }
            catch (WebException webException)
            {
                // Exceptions are not rethrown to the caller. Each one is logged and mapped to an
                // empty string.
                LogContext.vGfvUAOi4l.Error("HttpPostWebRequest 链接异常：\r\n" + StripQuery(url), webException);
                return string.Empty;
            }
            catch (Exception exception)
            {
                LogContext.vGfvUAOi4l.Error("HttpPostWebRequest 异常：\r\n" + StripQuery(url), exception);
                return string.Empty;
            }
            finally
            {
                try
                {
                    if (request != null)
                    {
                        ServicePoint servicePoint = request.ServicePoint;
                        string connectionGroupName = request.ConnectionGroupName;
                        // When the shared service point holds more than 10 connections, its
                        // connection group is closed. The request is aborted in every case.
                        if (servicePoint != null && servicePoint.CurrentConnections > 10)
                        {
                            servicePoint.CloseConnectionGroup(connectionGroupName);
                        }

                        request.Abort();
                        request = null;
                    }
                }
                catch (Exception closeException)
                {
                    LogContext.vGfvUAOi4l.Error("HttpPostWebRequest HttpPost请求 成功后 关闭连接错误：\r\n" + StripQuery(url), closeException);
                }
            }
        }
    }
}
