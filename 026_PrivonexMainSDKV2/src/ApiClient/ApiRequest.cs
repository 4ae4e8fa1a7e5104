/*
 * Sends POST requests to a path joined onto a base address from ApiConfig and turns each reply
 * into a Result or ResultObj with a status. Post and PostObj follow the same steps. Each one
 * stamps the request with a millisecond timestamp, sets fixed headers and a token header, and
 * transforms the body according to TokenMode. It then writes the body, reads the reply, and copies
 * a value from a response header into the static ApiConfig.LHwavmxa3B the first time one appears.
 * Every later request from any instance reuses that value. Only Post transforms the reply body
 * back after reading it.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Jw.Common;
using System.IO;
using System.Net;
using System.Web;
using OyjnMId1gsWRjujFQ9;
using hwBX4GF69DVJmukBeO;
using E6uwikYkQJNgh4DtCe;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;

namespace ApiClient
{
    /// <summary>
    /// 封装公共函数
    /// </summary>
    internal partial class ApiRequest
    {
        /// <summary>
        /// The constructor stores the path and the two flags that drive header choice and body
        /// handling in Post and PostObj. The defaults give LogonAccessToken handling with the
        /// session value turned on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ApiRequest(string path, AMToken tokenMode = AMToken.LogonAccessToken, bool useSessionToken = true)
        {
            rtAByjgkwrrQJhDhPL.OecuXUpztEZYw();
            TokenMode = AMToken.LogonAccessToken;

            UseSessionToken = true;
            ApiPath = path;
            TokenMode = tokenMode;
            UseSessionToken = useSessionToken;
        }
        /// <summary>
        /// Backing field for ApiPath. It holds the final segment of the request URL and is never
        /// validated, so a null path simply adds nothing to the URL.
        /// </summary>
        private string apiPath;

        /// <summary>
        /// Builds, sends and parses one request, and it never throws. Network errors give
        /// WebFailure and any other exception gives SoftFailure. An empty or unparsable reply gives
        /// SystemFailure, and a parsed head with s == 0 gives Success, otherwise Failure. The
        /// timeout is in milliseconds and defaults to 500.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Result Post(object data, int timeout = 500)
        {
            string requestUrl = ApiConfig.h8ga5DrcJy + DecodeString("AjAoXilrBlccLYskM3MUeg==") + ApiPath;
            // Takes milliseconds since 1970-01-01 08:00, measured on the local clock. DateTime
            // ticks are 100 ns, so a difference of 15,000,000 ticks becomes 1,500 ms, and the cast
            // to long drops any fraction.
            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);
            long ticks = (long)ts.TotalMilliseconds;

            // A null data argument sends a fixed string in place of serialized JSON, so the
            // request still has a body.
            string requestJson = (data != null) ? Jw.Common.MyJson.SerializeObject(data, "") : DecodeString("ZuszHTLRw0eTEym+Uxd7Ng==");
            Result result = new Result();
            HttpWebRequest httpWebRequest = null;

            try
            {
                httpWebRequest = WebRequest.Create(requestUrl) as HttpWebRequest;
                // A timeout of zero or less leaves both HttpWebRequest timeouts at their library
                // defaults. A positive value caps both the connection wait and each stream read or
                // write.
                if (timeout > 0)
                {
                    httpWebRequest.ReadWriteTimeout = timeout;
                    httpWebRequest.Timeout = timeout;
                }

                httpWebRequest.Method = DecodeString("dicPNdhKSoQ=");
                httpWebRequest.UserAgent = DecodeString("hRHFYrrz7lo54KajMwg7pQ==");
                httpWebRequest.Accept = DecodeString("U79dzmbdOHQL+dHFvbawEg==");
                httpWebRequest.ContentType = DecodeString("jkODV3qiyDjX5fACW+UWXg==");

                httpWebRequest.Headers.Set(DecodeString("9jAbXL80Jf5ic6v5X6z1ng=="), DecodeString("k2aQ98uyyJIvAu75XuTwVw=="));
                // The same ticks value is also given to the body and signature transforms below,
                // so the header and the transformed content share one timestamp within a call.
                httpWebRequest.Headers.Set(DecodeString("Y2xvwiTeUq31XkrZOz6Xqw=="), ticks.ToString());
                httpWebRequest.Headers.Set(DecodeString("lee3gc4F8+IzhMoFi4GlHQ=="), DecodeString("Tl0Y5EIrpQISrqSK+XSAzA=="));

                // When IsV4Token is set, the header carries Hp2agbub0Q and ignores
                // UseSessionToken. Otherwise it carries the captured LHwavmxa3B, but only when
                // that value exists and this instance uses it. Headers.Set replaces any earlier
                // value for the same name.
                if (ApiConfig.IsV4Token)
                {
                    if (!string.IsNullOrEmpty(ApiConfig.Hp2agbub0Q))
                        httpWebRequest.Headers.Set(DecodeString("5RYU9FYV0FQg7oPCY/X0IA=="), DecodeString("9i2QmQjmcpwO5EVQ5gQN2Q==") + ApiConfig.Hp2agbub0Q);
                }
                else
                {
                    if (!string.IsNullOrEmpty(ApiConfig.LHwavmxa3B) && UseSessionToken)
                        httpWebRequest.Headers.Set(DecodeString("5RYU9FYV0FQg7oPCY/X0IA=="), DecodeString("CUoKMlXrxzrcBjn7FYfLiA==") + ApiConfig.LHwavmxa3B);
                }

                if (ApiConfig.ProxyMode == MyEnums.ProxyMode.Custom)
                {
                    httpWebRequest.Proxy = ApiConfig.WebProxy;
                }

                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.KeepAlive = true;
                // With Expect100Continue off, the body goes out at once without waiting for an
                // interim reply. ServicePoint is shared per host, so the connection limit applies
                // to every request to that host in the process.
                httpWebRequest.ServicePoint.Expect100Continue = false;
                httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;

                // The body form depends on TokenMode. None, Token and Logon send the JSON
                // URL-encoded and untransformed. AccessToken and LogonAccessToken pass it through
                // za47ZWiFAx with ticks and add a header made from a constant or Hp2agbub0Q.
                // AesTracking passes it through EncryptAes and then URL-encodes the result. Any
                // other value sends the JSON as it is.
                switch (this.TokenMode)
                {
                    case AMToken.None:
                    case AMToken.Token:
                    case AMToken.Logon:
                        requestJson = HttpUtility.UrlEncode(requestJson);
                        break;
                    case AMToken.AccessToken:
                        httpWebRequest.Headers.Set(DecodeString("1k8u+VER/JC0dkfXgBQh8A=="), OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(DecodeString("SbbWOdF6ixxdVEUFJ031Bw=="), ticks));
                        requestJson = OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(requestJson, ticks);
                        break;
                    case AMToken.LogonAccessToken:
                        httpWebRequest.Headers.Set(DecodeString("1k8u+VER/JC0dkfXgBQh8A=="), OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(ApiConfig.Hp2agbub0Q, ticks));
                        requestJson = OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(requestJson, ticks);
                        break;
                    case AMToken.AesTracking:
                        requestJson = MyEncryptorTracking.EncryptAes(requestJson, ticks);
                        requestJson = HttpUtility.UrlEncode(requestJson);
                        break;
                }
                // A fixed prefix goes in front of every body after the transform, so the prefix
                // itself is never encoded.
                requestJson = DecodeString("0IcwAVjyEr3WOQvxVZh57A==") + requestJson;

                // ContentLength must be the byte count in the ApiConfig.w7oa9SoY1i encoding, not
                // the character count, and it must be set before GetRequestStream opens the
                // stream.
                byte[] bytes = ApiConfig.w7oa9SoY1i.GetBytes(requestJson);
                httpWebRequest.ContentLength = bytes.Length;
                using (Stream stream = httpWebRequest.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                string srcString = string.Empty;
                using (HttpWebResponse resopnse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(resopnse.GetResponseStream(), System.Text.Encoding.UTF8))
                    {
                        srcString = reader.ReadToEnd();
                    }

                    // The session value is captured only while ApiConfig.LHwavmxa3B is empty, so
                    // the first reply that carries it wins and later replies never replace it. The
                    // header is split on ';' and then each piece on '='. A piece only matches when
                    // it has exactly one '=' and a key equal to the expected name with no
                    // trimming. For example, "k=v" matches but " k=v" or "k=a=b" does not.
                    if (UseSessionToken && resopnse.Headers[DecodeString("2YY2hORZ1ydN2/2FSXXP1g==")] != null && string.IsNullOrEmpty(ApiConfig.LHwavmxa3B))
                    {
                        string[] stTokenArr = resopnse.Headers[DecodeString("2YY2hORZ1ydN2/2FSXXP1g==")].ToString().Split(new char[] { ';' });
                        foreach (string stIndex in stTokenArr)
                        {
                            string[] itemArr = stIndex.Split(new char[] { '=' });
                            if (itemArr != null && itemArr.Length == 2 && itemArr[0] == DecodeString("2QFMm9yIqrBG3Paia+6+gQ=="))
                            {
                                ApiConfig.LHwavmxa3B = itemArr[1];
                                break;
                            }
                        }
                    }
                }

                // An empty reply body counts as SystemFailure and returns before any parsing.
                if (string.IsNullOrEmpty(srcString))
                {
                    result.status = MyEnums.ResutStatus.SystemFailure;
                    cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("EVdY04XNLdRb8xMQ9sSZj4KBC88Pzsy3eh+eRaLLsMI="));
                    return result;
                }

                // A reply that does not deserialize gives a fresh Result. A reply without a head
                // keeps its parsed fields but is still marked SystemFailure, because the later
                // steps read head.ts and head.s.
                result = MyJson.Deserialize<Result>(srcString);
                if (result == null)
                {
                    result = new Result();
                    cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("NzaMhdYn5h9023f5bhbdTHsoSbc+9jFcCf2g5OffeccFdWuweUi2I3gNgSe9d09pwnF64xs2HmFZZmOwUCqc4g==") + srcString);
                    result.status = MyEnums.ResutStatus.SystemFailure;
                    return result;
                }

                if (result.head == null)
                {
                    cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("NzaMhdYn5h9023f5bhbdTHsoSbc+9jFcCf2g5OffeccFdWuweUi2I3gNgSe9d09pCa6BMiCxY/I5AmtFCS5Ewg==") + srcString);
                    result.status = MyEnums.ResutStatus.SystemFailure;
                    return result;
                }

                //解密
                if (!string.IsNullOrEmpty(result.body))
                {
                    switch (this.TokenMode)
                    {
                        case AMToken.AccessToken:
                        case AMToken.LogonAccessToken:
                            result.body = OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().KqY7q5H9ZJ(result.body, result.head.ts);
                            break;
                        case AMToken.AesTracking:
                            result.body = MyEncryptorTracking.DecryptAes(result.body, result.head.ts);
                            break;
                    }
                }

                // Only a head.s of exactly 0 counts as Success. Any other code, including negative
                // values, is Failure, and the raw head stays available to the caller.
                if (result.head.s == 0)
                {
                    result.status = MyEnums.ResutStatus.Success;
                }
                else
                {
                    result.status = MyEnums.ResutStatus.Failure;
                }
            }
            catch (WebException webEx)
            {
                cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(string.Format(DecodeString("VE0OH7hm1Q4fRs0QYgJ5Cjn268C7EXp3hW9HNZV/FBqMeFjOVxUqv/SkD40s1XroM9bwzVMKymOF0wNOL3QBDw=="), requestUrl, webEx.Message), webEx);
                System.Threading.Thread.Sleep(500);
                result.status = MyEnums.ResutStatus.WebFailure;
                cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("E3P8tB4viFr4fRHCL+wnFlqTuKV7cg4ILH2WODE35Sk=") + webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                result.status = MyEnums.ResutStatus.SoftFailure;
                cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("E3P8tB4viFr4fRHCL+wnFlpYQi6mhBJuJNX1fcE8SXM=") + ex.Message, ex);
            }
            finally
            {
                // Runs on every exit path, including the early returns and both catch blocks.
                SdkInitialize.dfHrMZIIRg();
            }
            return result;
        }

        /// <summary>
        /// This is the same sequence as Post but it parses into ResultObj. It has no reply-body
        /// transform step, so for AccessToken, LogonAccessToken and AesTracking the body is
        /// returned exactly as the server sent it. The status rules are the same as in Post.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ResultObj PostObj(object data, int timeout = 500)
        {
            string requestUrl = ApiConfig.h8ga5DrcJy + DecodeString("AjAoXilrBlccLYskM3MUeg==") + ApiPath;
            // This is the same millisecond timestamp as in Post and is used for the header and the
            // body transform.
            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);
            long ticks = (long)ts.TotalMilliseconds;

            string requestJson = (data != null) ? Jw.Common.MyJson.SerializeObject(data, "") : DecodeString("ZuszHTLRw0eTEym+Uxd7Ng==");
            ResultObj result = new ResultObj();
            HttpWebRequest httpWebRequest = null;

            try
            {
                httpWebRequest = WebRequest.Create(requestUrl) as HttpWebRequest;
                if (timeout > 0)
                {
                    httpWebRequest.ReadWriteTimeout = timeout;
                    httpWebRequest.Timeout = timeout;
                }

                httpWebRequest.Method = DecodeString("dicPNdhKSoQ=");
                httpWebRequest.UserAgent = DecodeString("hRHFYrrz7lo54KajMwg7pQ==");
                httpWebRequest.Accept = DecodeString("U79dzmbdOHQL+dHFvbawEg==");
                httpWebRequest.ContentType = DecodeString("jkODV3qiyDjX5fACW+UWXg==");

                httpWebRequest.Headers.Set(DecodeString("9jAbXL80Jf5ic6v5X6z1ng=="), DecodeString("k2aQ98uyyJIvAu75XuTwVw=="));
                httpWebRequest.Headers.Set(DecodeString("Y2xvwiTeUq31XkrZOz6Xqw=="), ticks.ToString());
                httpWebRequest.Headers.Set(DecodeString("lee3gc4F8+IzhMoFi4GlHQ=="), DecodeString("Tl0Y5EIrpQISrqSK+XSAzA=="));

                // The token header follows the same rule as in Post. IsV4Token uses Hp2agbub0Q,
                // otherwise the captured session value is sent if UseSessionToken is true.
                if (ApiConfig.IsV4Token)
                {
                    if (!string.IsNullOrEmpty(ApiConfig.Hp2agbub0Q))
                        httpWebRequest.Headers.Set(DecodeString("5RYU9FYV0FQg7oPCY/X0IA=="), DecodeString("9i2QmQjmcpwO5EVQ5gQN2Q==") + ApiConfig.Hp2agbub0Q);
                }
                else
                {
                    if (!string.IsNullOrEmpty(ApiConfig.LHwavmxa3B) && UseSessionToken)
                        httpWebRequest.Headers.Set(DecodeString("5RYU9FYV0FQg7oPCY/X0IA=="), DecodeString("CUoKMlXrxzrcBjn7FYfLiA==") + ApiConfig.LHwavmxa3B);
                }

                if (ApiConfig.ProxyMode == MyEnums.ProxyMode.Custom)
                {
                    httpWebRequest.Proxy = ApiConfig.WebProxy;
                }

                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.KeepAlive = true;
                httpWebRequest.ServicePoint.Expect100Continue = false;
                httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;

                // The body transform per TokenMode matches Post, so a server that accepts one
                // method's body accepts the other's.
                switch (this.TokenMode)
                {
                    case AMToken.None:
                    case AMToken.Token:
                    case AMToken.Logon:
                        requestJson = HttpUtility.UrlEncode(requestJson);
                        break;
                    case AMToken.AccessToken:
                        httpWebRequest.Headers.Set(DecodeString("1k8u+VER/JC0dkfXgBQh8A=="), OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(DecodeString("SbbWOdF6ixxdVEUFJ031Bw=="), ticks));
                        requestJson = OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(requestJson, ticks);
                        break;
                    case AMToken.LogonAccessToken:
                        httpWebRequest.Headers.Set(DecodeString("1k8u+VER/JC0dkfXgBQh8A=="), OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(ApiConfig.Hp2agbub0Q, ticks));
                        requestJson = OyjnMId1gsWRjujFQ9.pM5d2tVfX0sfTsQ9YO.qTD4yoo4Ua().za47ZWiFAx(requestJson, ticks);
                        break;
                    case AMToken.AesTracking:
                        requestJson = MyEncryptorTracking.EncryptAes(requestJson, ticks);
                        requestJson = HttpUtility.UrlEncode(requestJson);
                        break;
                }
                requestJson = DecodeString("0IcwAVjyEr3WOQvxVZh57A==") + requestJson;

                byte[] bytes = ApiConfig.w7oa9SoY1i.GetBytes(requestJson);
                httpWebRequest.ContentLength = bytes.Length;
                using (Stream stream = httpWebRequest.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                string srcString = string.Empty;
                using (HttpWebResponse resopnse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(resopnse.GetResponseStream(), System.Text.Encoding.UTF8))
                    {
                        srcString = reader.ReadToEnd();
                    }

                    // The session value is captured only while ApiConfig.LHwavmxa3B is empty, with
                    // the same exact-match parsing rule as in Post.
                    if (UseSessionToken && resopnse.Headers[DecodeString("2YY2hORZ1ydN2/2FSXXP1g==")] != null && string.IsNullOrEmpty(ApiConfig.LHwavmxa3B))
                    {
                        string[] stTokenArr = resopnse.Headers[DecodeString("2YY2hORZ1ydN2/2FSXXP1g==")].ToString().Split(new char[] { ';' });
                        foreach (string stIndex in stTokenArr)
                        {
                            string[] itemArr = stIndex.Split(new char[] { '=' });
                            if (itemArr != null && itemArr.Length == 2 && itemArr[0] == DecodeString("2QFMm9yIqrBG3Paia+6+gQ=="))
                            {
                                ApiConfig.LHwavmxa3B = itemArr[1];
                                break;
                            }
                        }
                    }
                }

                if (string.IsNullOrEmpty(srcString))
                {
                    result.status = MyEnums.ResutStatus.SystemFailure;
                    cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("EVdY04XNLdRb8xMQ9sSZj4KBC88Pzsy3eh+eRaLLsMI="));
                    return result;
                }

                // As in Post, an unparsable reply or a missing head gives SystemFailure before the
                // status check.
                result = MyJson.Deserialize<ResultObj>(srcString);
                if (result == null)
                {
                    result = new ResultObj();
                    cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("NzaMhdYn5h9023f5bhbdTHsoSbc+9jFcCf2g5OffeccFdWuweUi2I3gNgSe9d09pwnF64xs2HmFZZmOwUCqc4g==") + srcString);
                    result.status = MyEnums.ResutStatus.SystemFailure;
                    return result;
                }

                if (result.head == null)
                {
                    cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("NzaMhdYn5h9023f5bhbdTHsoSbc+9jFcCf2g5OffeccFdWuweUi2I3gNgSe9d09pCa6BMiCxY/I5AmtFCS5Ewg==") + srcString);
                    result.status = MyEnums.ResutStatus.SystemFailure;
                    return result;
                }

                if (result.head.s == 0)
                {
                    result.status = MyEnums.ResutStatus.Success;
                }
                else
                {
                    result.status = MyEnums.ResutStatus.Failure;
                }
            }
            catch (WebException webEx)
            {
                cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(string.Format(DecodeString("VE0OH7hm1Q4fRs0QYgJ5Cjn268C7EXp3hW9HNZV/FBqMeFjOVxUqv/SkD40s1XroM9bwzVMKymOF0wNOL3QBDw=="), requestUrl, webEx.Message), webEx);
                // This is the same 500 ms pause as in Post before WebFailure is returned.
                System.Threading.Thread.Sleep(500);
                result.status = MyEnums.ResutStatus.WebFailure;
                cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("E3P8tB4viFr4fRHCL+wnFlqTuKV7cg4ILH2WODE35Sk=") + webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                result.status = MyEnums.ResutStatus.SoftFailure;
                cQa3puvIvjODH4CDhl.YEbyCRLdi.Error(DecodeString("E3P8tB4viFr4fRHCL+wnFlpYQi6mhBJuJNX1fcE8SXM=") + ex.Message, ex);
            }
            finally
            {
                // Runs on every exit path, including early returns.
                SdkInitialize.dfHrMZIIRg();
            }
            return result;
        }

        /// <summary>
        /// ApiPath is joined directly after the base address and a fixed segment with no separator
        /// handling, so any needed slash must already be part of the value.
        /// </summary>
        internal string ApiPath
        {
            get { return apiPath; }
            set { apiPath = value; }
        }

        /// <summary>
        /// TokenMode selects the request-body transform and the extra header in both methods, and
        /// in Post the reply-body transform as well.
        /// </summary>
        internal AMToken TokenMode;

        /// <summary>
        /// When false, the captured session value is neither sent nor captured, unless IsV4Token is
        /// set, in which case sending depends only on Hp2agbub0Q.
        /// </summary>
        internal bool UseSessionToken;
    }
}
