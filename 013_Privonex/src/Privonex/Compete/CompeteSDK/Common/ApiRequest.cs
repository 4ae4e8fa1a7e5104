/*
 * Sends one POST request to the Compete service at a URL built from a controller and an action,
 * and turns the reply into a Result. The JSON payload is encoded according to tokenType, sent as
 * the form field "data", and the reply body is decoded with the matching TokenCipher or AES
 * helper. Requests whose action passes RequiresSession are added to the shared CommingRequests
 * list when they are built. CloseOldApiRequest sets Cancel on each of them, and SendRequest checks
 * Cancel while reading the response so that it can report UserCancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web;
using Privonex.Compete.CompeteSDK.MyEnums;
using Privonex.MainSDK.V2;
using Crypto;
using Logging;
using JsonHelpers;
using ProxyMode = Privonex.MainSDK.V2.MyEnums.ProxyMode;
using ResutStatus = Privonex.MainSDK.V2.MyEnums.ResutStatus;

namespace Privonex.Compete.CompeteSDK.Common
{
    public class ApiRequest
    {
        private Privonex.Compete.CompeteSDK.MyEnums.EController controller = Privonex.Compete.CompeteSDK.MyEnums.EController.SystemUser;
        private Privonex.Compete.CompeteSDK.MyEnums.EAction action = Privonex.Compete.CompeteSDK.MyEnums.EAction.Login;
        /// <summary>
        /// Chooses how SendRequest encodes the outgoing body and decodes the reply body; the
        /// default is LogonAccessToken.
        /// </summary>
        internal AMToken tokenType = AMToken.LogonAccessToken;
        /// <summary>
        /// Only used on the non-V4 token path, where false leaves out the session "Token" header
        /// even when a session id exists.
        /// </summary>
        internal bool isSession = true;
        /// <summary>
        /// Shared registry of cancellable requests, locked on itself by the constructor and
        /// CloseOldApiRequest; entries stay here until CloseOldApiRequest clears the list.
        /// </summary>
        public static System.Collections.Generic.List<ApiRequest> CommingRequests = new System.Collections.Generic.List<ApiRequest>();
		
        internal Privonex.Compete.CompeteSDK.MyEnums.EController GetController()
        {
            return controller;
        }

        private void SetController(Privonex.Compete.CompeteSDK.MyEnums.EController value)
        {
            controller = value;
        }

        internal Privonex.Compete.CompeteSDK.MyEnums.EAction GetAction()
        {
            return action;
        }

        internal void SetAction(Privonex.Compete.CompeteSDK.MyEnums.EAction value)
        {
            action = value;
        }
		
        internal ApiRequest(Privonex.Compete.CompeteSDK.MyEnums.EController controller, 
                            Privonex.Compete.CompeteSDK.MyEnums.EAction action,
                            AMToken aMToken = AMToken.LogonAccessToken,
                            bool isSession = true)
        {
            SetController(controller);
            SetAction(action);
            tokenType = aMToken;
            this.isSession = isSession;

            // Adds the instance to the registry only when RequiresSession returns true, so
            // CloseOldApiRequest can reach it later.
            if (RequiresSession(action))
            {
                lock (CommingRequests)
                {
                    CommingRequests.Add(this);
                }
            }
        }

        /// <summary>
        /// Set when the read loop stops because of Cancel, so that the empty reply is reported as
        /// UserCancel instead of SystemFailure; nothing here resets it.
        /// </summary>
        private bool CommingRequestCancel { get; set; } = false;

        /// <summary>
        /// Returns false for the eight listed actions and true for all others, including the
        /// default Login.
        /// </summary>
        internal bool RequiresSession(Privonex.Compete.CompeteSDK.MyEnums.EAction e)
        {
            switch (e)
            {
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.UpdateUser:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.addGroup:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.editGroup:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.getGroup:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.delGroup:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.activeGroup:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.getRecord:
                case Privonex.Compete.CompeteSDK.MyEnums.EAction.delRecord:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The timeout is in milliseconds and inner picks InnerHostUrl over HostUrl; every return
        /// path sets result.status, and the catch blocks report network errors and other errors
        /// separately.
        /// </summary>
        internal Result SendRequest(object data, int timeout = 500, bool inner = false)
        {
            string url = string.Empty;
            // For example, controller SystemUser with action Login gives HostUrl +
            // "/SystemUser/Login".
            if (inner)
                url = string.Format(ApiConfigCompete.InnerHostUrl + "/{0}/{1}", GetController().ToString(), GetAction().ToString());
            else
                url = string.Format(ApiConfigCompete.HostUrl + "/{0}/{1}", GetController().ToString(), GetAction().ToString());

            // Milliseconds since 1970-01-01 08:00 measured against local DateTime.Now; one second
            // after that instant gives ts2 = 1000. The same value is sent as _timestamp_ and used
            // as the encoding offset.
            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);
            long ts2 = (long)ts.TotalMilliseconds;
            // A null payload is sent as an empty JSON object.
            string jData = data != null ? JsonHelper.Serialize(data) : "{}";

            Result result = new Result();
            HttpWebRequest request = null;
            try
            {
                #region Create request
                request = WebRequest.Create(url) as HttpWebRequest;
                // A zero or negative timeout leaves the framework's default timeouts in place.
                if (timeout > 0)
                {
                    request.ReadWriteTimeout = timeout;
                    request.Timeout = timeout;
                }
                request.Method = "POST";
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1;.NET CLR 2.0.50727)";
                request.Accept = "*/*";
                request.ContentType = "application/x-www-form-urlencoded";
                request.Headers.Set("Authorization", "Basic true");

                request.Headers.Set("_timestamp_", ts2.ToString());
                request.Headers.Set("_random_", "3kBqIU9teyXFAMLV");

                // The _at_ header carries either "logon " plus the access token (V4 mode) or
                // "Token " plus the session id, and it is left out when the chosen value is empty.
                if (ApiConfigCompete.UseV4Token)
                {
                    if (!string.IsNullOrEmpty(ApiConfigCompete.GetAccessToken()))
                    {
                        request.Headers.Set("_at_", "logon " + ApiConfigCompete.GetAccessToken());
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(ApiConfigCompete.GetSessionID()) && isSession)
                    {
                        request.Headers.Set("_at_", "Token " + ApiConfigCompete.GetSessionID());
                    }
                }

                if (ApiConfigCompete.ProxyMode == ProxyMode.Custom)
                {
                    request.Proxy = ApiConfigCompete.WebProxy;
                }
                request.ProtocolVersion = HttpVersion.Version11;
                // 启用长连接
                request.KeepAlive = true;
                request.ServicePoint.Expect100Continue = false;
                request.ServicePoint.ConnectionLimit = int.MaxValue;
                #endregion

                // None, Token and Logon send URL-encoded JSON. AccessToken and LogonAccessToken
                // transform both a header value and the body with ts2. AesTracking encrypts and
                // then URL-encodes. Any other token type sends the JSON unchanged.
                if (tokenType == AMToken.None || tokenType == AMToken.Token || tokenType == AMToken.Logon)
                {
                    jData = HttpUtility.UrlEncode(jData);
                }
                else if (tokenType == AMToken.AccessToken)
                {
                    // AccessToken transforms a fixed literal for this header, while
                    // LogonAccessToken below transforms the configured access token.
                    request.Headers.Set("DD4zz9Kor5Hhb0Dh2", HashFacade.GetSharedProfile().TransformWithOffset("ACCESS_TOKEN_PLACEHOLDER", ts2));
                    jData = HashFacade.GetSharedProfile().TransformWithOffset(jData, ts2);
                }
                else if (tokenType == AMToken.LogonAccessToken)
                {
                    request.Headers.Set("DD4zz9Kor5Hhb0Dh2", HashFacade.GetSharedProfile().TransformWithOffset(ApiConfigCompete.GetAccessToken(), ts2));
                    jData = HashFacade.GetSharedProfile().TransformWithOffset(jData, ts2);
                }
                else if (tokenType == AMToken.AesTracking)
                {
                    jData = MyEncryptorTracking.EncryptAes(jData, ts2);
                    jData = HttpUtility.UrlEncode(jData);
                }

                // The encoded payload becomes the single form field expected by the
                // x-www-form-urlencoded content type.
                jData = "data=" + jData;

                byte[] bData = ApiConfigCompete.TextEncoding.GetBytes(jData);
                // ContentLength must be the count of encoded bytes, not characters, or the server
                // would read a truncated or overlong body.
                request.ContentLength = bData.Length;

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bData, 0, bData.Length);
                }

                string rDatas = string.Empty;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    char[] BlockBuffer = new char[65536];
                    StringBuilder sBuilder = new StringBuilder();

                    // Reads up to 65536 characters per pass and checks Cancel before each pass. A
                    // cancel clears what was read so far, which makes rDatas empty. A cancel that
                    // arrives after the stream ends is not noticed.
                    while (!sr.EndOfStream)
                    {
                        if (Cancel)
                        {
                            sBuilder.Clear();
                            CommingRequestCancel = true;
                            break;
                        }

                        //每次读取65536个字符
                        int bytesRead = sr.ReadBlock(BlockBuffer, 0, BlockBuffer.Length);
                        //将BlockBuffer的前BlockSize个字符添加到sBulider中
                        sBuilder.Append(BlockBuffer, 0, bytesRead);
                    }
                    //将sBuilder中的内容还原成字符串
                    rDatas = sBuilder.ToString();
                }

                // An empty reply means either the caller cancelled or the server sent nothing;
                // only the second case is logged.
                if (string.IsNullOrEmpty(rDatas))
                {
                    if (CommingRequestCancel)
                    {
                        result.status = ResutStatus.UserCancel;
                    }
                    else
                    {
                        result.status = ResutStatus.SystemFailure;
                        LogProvider.Log.Error("服务器返回数据为空");
                    }
                    return result;
                }
                result = JsonHelper.Deserialize<Result>(rDatas);

                // A reply that does not deserialize, or has no head, is logged with its raw text
                // and reported as SystemFailure.
                if (result == null)
                {
                    result = new Result();
                    LogProvider.Log.Error(("接口返回数据【" + rDatas));
                    result.status = ResutStatus.SystemFailure;
                    return result;
                }
                if (result.head == null)
                { //服务器返回的json格式不正确 - 报错
                    LogProvider.Log.Error(("接口返回数据【" + rDatas));
                    result.status = ResutStatus.SystemFailure;
                    return result;
                }
                // Decoding uses head.ts from the reply, not the ts2 that was sent.
                // TransformWithLength returns an empty string when the hash stamp does not match,
                // and the status is still taken from head.s.
                if (!string.IsNullOrEmpty(result.body))
                {
                    if (tokenType == AMToken.AccessToken || tokenType == AMToken.LogonAccessToken)
                    {
                        result.body = HashFacade.GetSharedProfile().TransformWithLength(result.body, result.head.ts);
                    }
                    else if (tokenType == AMToken.AesTracking)
                    {
                        result.body = MyEncryptorTracking.DecryptAes(result.body, result.head.ts);
                    }
                }

                // head.s of zero is the only value treated as Success; any other value is Failure,
                // with head and body kept for the caller.
                if (result.head.s == 0)
                {
                    result.status = ResutStatus.Success;
                }
                else
                {
                    result.status = ResutStatus.Failure;
                }
            }
            catch (WebException e1)
            {
                // Waits 500 ms before reporting WebFailure, which slows down any caller that
                // retries in a tight loop.
                Thread.Sleep(500);
                result.status = ResutStatus.WebFailure;
                LogProvider.Log.Error(("网络连接异常，消息【" + e1.Message), e1);
            }
            catch (Exception e1)
            {
                result.status = ResutStatus.SoftFailure;
                LogProvider.Log.Error(("其它异常，消息【" + e1.Message), e1);
            }
            return result;
        }

        /// <summary>
        /// Set by CloseOldApiRequest and read between response blocks in SendRequest.
        /// </summary>
        public bool Cancel { get; set; } = false;

        /// <summary>
        /// 取消所有的交易
        /// </summary>
        public static void CloseOldApiRequest()
        {
            // Requests already past their read loop are not affected, and requests created
            // afterwards register into the emptied list.
            lock (CommingRequests)
            {
                foreach (ApiRequest request in CommingRequests)
                {
                    request.Cancel = true;
                }

                CommingRequests.Clear();
            }
        }
    }
}
