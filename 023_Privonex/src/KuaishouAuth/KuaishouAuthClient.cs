/*
 * Fetches an access token and user-info JSON over HTTP, with both public methods going through one
 * private sender. GetAccessToken sends the request object as a JSON body and deserializes the
 * reply into AccessTokenRsp. GetUserInfoJson puts the token into a URL template, sends no body and
 * returns the raw reply text. SendRequest logs any exception and returns an empty string, so an
 * empty result is how both callers detect failure.
 */
namespace KuaishouAuth
{
    using System;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using Prilarix.Login.LoginKuaishou;
    using Logging;
    using Pro.Common;

    internal class KuaishouAuthClient
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AccessTokenRsp GetAccessToken(AccessTokenReq request)
        {
            // The method name and URL come from the string table. An empty header value adds no
            // extra header, and a timeout of 0 keeps the request's default timeout.
            string response = SendRequest(StringTable.Strings.Get(0), request, StringTable.Strings.Get(140), "", 0);
            // An empty reply covers both a failed call, where SendRequest caught and logged an
            // exception, and an empty response body.
            if (string.IsNullOrEmpty(response))
            {
                return null;
            }

            return MyJson.Deserialize<AccessTokenRsp>(response);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetUserInfoJson(string accessToken)
        {
            // With a null body nothing is written and no ContentLength is set. The text is
            // returned unparsed and is empty on failure.
            return SendRequest(string.Format(StringTable.Strings.Get(152), accessToken), null, StringTable.Strings.Get(246), "", 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SendRequest(string url, object body, string method = "POST", string headerValue = "", int timeout = 0)
        {
            Encoding encoding = Encoding.UTF8;
            HttpWebRequest request = null;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                // Only a positive value overrides the timeout. Zero or a negative value leaves the
                // default in place.
                if (timeout > 0)
                {
                    request.Timeout = timeout;
                }

                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = method;
                request.ContentType = StringTable.Strings.Get(256);
                request.Accept = StringTable.Strings.Get(256);
                request.KeepAlive = true;
                // A null proxy sends the request directly and ignores any system proxy setting.
                request.Proxy = null;
                // Without the 100-Continue handshake, the body is sent straight after the headers.
                request.ServicePoint.Expect100Continue = false;
                request.ServicePoint.ConnectionLimit = int.MaxValue;
                if (!string.IsNullOrEmpty(headerValue))
                {
                    request.Headers.Add(StringTable.Strings.Get(292), headerValue);
                }

                if (body != null)
                {
                    string json = MyJson.SerializeObject(body);
                    // ContentLength is the UTF-8 byte count, not the character count. It must be
                    // set before GetRequestStream, because HttpWebRequest rejects changes once the
                    // request has started.
                    byte[] bytes = encoding.GetBytes(json);
                    request.ContentLength = bytes.Length;

                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(bytes, 0, bytes.Length);
                    }
                }

                string result = string.Empty;
                // GetResponse throws a WebException for non-success HTTP statuses, so an error
                // reply lands in the catch and yields an empty string rather than its body.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                    {
                        result = reader.ReadToEnd();
                    }
                }

                return result;
            }
            catch (WebException webEx)
            {
                // WebException is caught before the general handler. Both handlers log with the
                // URL appended and return an empty string.
                LogHelper.Log.Error(StringTable.Strings.Get(320) + url, webEx);
                return string.Empty;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(StringTable.Strings.Get(378) + url, ex);
                return string.Empty;
            }
            finally
            {
                try
                {
                    // This cleanup runs after success and after failure alike. The connection
                    // group is closed only when the service point holds more than 10 connections,
                    // and the request is always aborted. Errors here are logged and not rethrown,
                    // so the return value is unaffected.
                    if (request != null)
                    {
                        ServicePoint servicePoint = request.ServicePoint;
                        string groupName = request.ConnectionGroupName;
                        if (servicePoint != null && servicePoint.CurrentConnections > 10)
                        {
                            servicePoint.CloseConnectionGroup(groupName);
                        }

                        request.Abort();
                        request = null;
                    }
                }
                catch (Exception closeEx)
                {
                    LogHelper.Log.Error(StringTable.Strings.Get(428) + url, closeEx);
                }
            }
        }
    }
}
