/*
 * Sends JSON HTTP requests and hands back the response body as text. RequestAccessToken serializes
 * a request object as the body and turns the reply into an AccessTokenRsp, while QueryEndpoint
 * formats a value into a URL and sends no body. Both go through SendRequest, which logs every
 * failure and returns an empty string instead of throwing, so callers check for empty text. URLs,
 * methods and header names come from the string table by index.
 */
using App.Logging;
using Jw.Common;
using Jw.Login.LoginKuaishou;
using System;
using System.IO;
using System.Net;
using System.Text;
namespace KuaishouAuthentication
{
    internal class KuaishouAuthClient
    {
        // 更新accessToken
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static AccessTokenRsp RequestAccessToken(AccessTokenReq request)
        {
            string e = SendRequest(ResourceStrings.StringTable.nNosmmJlj7(0), request, ResourceStrings.StringTable.nNosmmJlj7(140), "", 0);
            // An empty string means either a logged failure in SendRequest or an empty reply body,
            // and both yield null, so callers must null-check.
            if (string.IsNullOrEmpty(e))
            {
                return null;
            }
            return MyJson.Deserialize<AccessTokenRsp>(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string QueryEndpoint(string value)
        {
            // A null body means no request stream is opened and ContentLength stays unset.
            return SendRequest(string.Format(ResourceStrings.StringTable.nNosmmJlj7(152), value), null, ResourceStrings.StringTable.nNosmmJlj7(246), "", 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string SendRequest(string url, object body, string method = "POST", string headerValue = "", int timeout = 0)
        {
            Encoding v2 = Encoding.UTF8;
            HttpWebRequest httpWebRequest = null;
            try
            {
                httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                // A timeout of zero or less keeps the HttpWebRequest default, and both callers
                // pass 0.
                if (timeout > 0)
                {
                    httpWebRequest.Timeout = timeout;
                }
                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = ResourceStrings.StringTable.nNosmmJlj7(256);
                httpWebRequest.Accept = ResourceStrings.StringTable.nNosmmJlj7(256);
                httpWebRequest.KeepAlive = true;
                httpWebRequest.Proxy = null;
                // Disabling Expect100Continue sends the body without first waiting for a 100
                // reply, and the raised limit applies to the ServicePoint shared by requests to
                // the same host.
                httpWebRequest.ServicePoint.Expect100Continue = false;
                httpWebRequest.ServicePoint.ConnectionLimit = 2147483647;
                // Both callers pass an empty value, so this header is not added on either path.
                if (!string.IsNullOrEmpty(headerValue))
                {
                    httpWebRequest.Headers.Add(ResourceStrings.StringTable.nNosmmJlj7(292), headerValue);
                }
               
                if (body != null)
                {
                    string v3 = MyJson.SerializeObject(body, "");
                    byte[] bytes = v2.GetBytes(v3);
                    // The length counts UTF-8 bytes, not characters: "ab中" is 3 characters but 5
                    // bytes.
                    httpWebRequest.ContentLength = bytes.Length;
                    using (Stream requestStream = httpWebRequest.GetRequestStream())
                    {
                        requestStream.Write(bytes, 0, bytes.Length);
                    }
                }
                string result = string.Empty;
                // GetResponse throws WebException on error status codes, so such replies end in
                // the catch below, not in result.
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), v2))
                    {
                        result = streamReader.ReadToEnd();
                    }
                }
                return result;
            }
            catch (WebException innerException)
            {
                Logger.Log.Error(ResourceStrings.StringTable.nNosmmJlj7(320) + url, innerException);
                return string.Empty;
            }
            catch (Exception exception)
            {
                Logger.Log.Error(ResourceStrings.StringTable.nNosmmJlj7(378) + url, exception);
                return string.Empty;
            }
            finally
            {
                try
                {
                    if (httpWebRequest != null)
                    {
                        ServicePoint servicePoint = httpWebRequest.ServicePoint;
                        string connectionGroupName = httpWebRequest.ConnectionGroupName;
                        // The connection group is closed only above 10 open connections (11 closes
                        // it, 10 keeps it), while Abort runs after every request.
                        if (servicePoint != null && servicePoint.CurrentConnections > 10)
                        {
                            servicePoint.CloseConnectionGroup(connectionGroupName);
                        }
                        httpWebRequest.Abort();
                        httpWebRequest = null;
                    }
                }
                catch (Exception exception2)
                {
                    // Cleanup errors are only logged and do not change the value already returned.
                    Logger.Log.Error(ResourceStrings.StringTable.nNosmmJlj7(428) + url, exception2);
                }
            }
        }
    }
}
