/*
 * Keeps the Baidu token and key in TokenLibrary current, using a rule fetched through
 * SoftService.AppSetBaidu. InitTokenListing starts a one-shot timer that re-arms itself every ten
 * minutes and subscribes to the library's refresh event. The timer callback and the event handler
 * both run under freshTokenLock and share OldTokenKey and lastToken; FreshToken fetches directly
 * without taking the lock.
 */
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Privonex.Platform.Client.Manager.Baidu
{
    public class BaiudTokenManager
    {
        /// <summary>
        /// Keys reported as stale by the refresh event. They are joined with "|" and sent as
        /// RuleOut, and the list is cleared when the day changes or when a new rule yields a key.
        /// </summary>
        private static List<string> OldTokenKey = new List<string>();
        private static string Token = string.Empty;
        private static string lastToken = string.Empty;
        private static DateTime lastDateTime = DateTime.Now;
        private static System.Threading.Timer timer = null;
        /// <summary>
        /// Timer interval in milliseconds: 600000 ms is ten minutes.
        /// </summary>
        private static int changeTime = 600000;
        public static object freshTokenLock = "freshTokenLock";

        public static void InitTokenListing()
        {
            // Only the first call creates the timer and subscribes, so later calls add no
            // duplicate handler.
            if (timer == null)
            {
                // A period of -1 makes the timer fire once after changeTime; the callback re-arms
                // it in its finally block.
                timer = new Timer(TimerCallback, false, changeTime, -1);
                Privonex.baiduapi.APICallBackEvent.FreshAccessTokenDelegate += APICallBackEvent_FreshAccessTokenDelegate;
            }
        }

        private static void TimerCallback(object oj)
        {
            try
            {
                lock (freshTokenLock)
                {
                    if (lastDateTime.DayOfYear!=DateTime.Now.DayOfYear)
                    {
                        OldTokenKey.Clear();
                        lastDateTime = DateTime.Now;
                    }
                    string newToken = ChekCurrentToken();
                    // An empty rule resets lastToken, so the next non-empty rule triggers a fetch
                    // even if it matches the old one.
                    if (string.IsNullOrEmpty(newToken))
                    {
                        lastToken = string.Empty;
                        return;
                    }
                    // Fetches a new key only when the server rule differs from the last one
                    // applied; for example, "r1" followed by "r1" again does nothing.
                    if (string.Compare(lastToken, newToken) != 0)
                    {
                        var data = GetAppBDToken(newToken, null);
                        if (data != null && !string.IsNullOrEmpty(data.K))
                        {
                            Privonex.baiduapi.TokenLibrary.BaiduTokenKey = data.K;
                            Privonex.baiduapi.TokenLibrary.BaiduToken = data.T;
                            OldTokenKey = new List<string>();
                            lastToken = newToken;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("TokenManagerException:", ex);
            }
            finally
            {
                // Runs after success, early return and exception alike, so the ten-minute cycle
                // keeps going.
                timer.Change(changeTime, -1);
            }
        }

        /// <summary>
        /// Makes up to three attempts. A non-success status, missing body or empty T sleeps 200 ms
        /// and retries, and an exception is logged and retried at once. After the third failure it
        /// returns null; the decrement in finally also runs on continue.
        /// </summary>
        private static AppBDToken GetAppBDToken(string currentToken, string oldToken)
        {
            int TryTimes = 3;
            while (TryTimes > 0)
            {
                try
                {
                    var data = new SoftService().AppSetBaidu(new AppBDReq { Rule = currentToken, RuleOut = oldToken });
                    if (data.status != ResutStatus.Success || data.body == null || string.IsNullOrEmpty(data.body.T))
                    {
                        Thread.Sleep(200);
                        continue;
                    }
                    return data.body;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取Token异常:", ex);
                }
                finally
                {
                    TryTimes--;
                }
            }
            return null;
        }

        public static bool FreshToken()
        {
            var data = GetAppBDToken(null, null);
            if (data != null && !string.IsNullOrEmpty(data.K))
            {
                Privonex.baiduapi.TokenLibrary.BaiduTokenKey = data.K;
                Privonex.baiduapi.TokenLibrary.BaiduToken = data.T;
                lastToken = data.K;
                return true;
            }
            return false;
        }
        private static bool APICallBackEvent_FreshAccessTokenDelegate(string errmsg, bool isTimeout)
        {
            lock (freshTokenLock)
            {
                // Records the key currently in use as stale before asking for a replacement, so
                // the list is never empty at the join below.
                OldTokenKey.Add(Privonex.baiduapi.TokenLibrary.BaiduTokenKey);
                string oldToken = string.Empty;
                if (OldTokenKey.Count > 0)
                {
                    foreach (var item in OldTokenKey)
                    {
                        oldToken += item + "|";
                    }
                    // Drops the trailing separator; for keys "a" and "b" the result is "a|b".
                    oldToken = oldToken.Substring(0, oldToken.Length - 1);
                }
                var data = GetAppBDToken(null, oldToken);
                if (data == null || string.IsNullOrEmpty(data.T))
                {
                    return false;
                }
                Privonex.baiduapi.TokenLibrary.BaiduTokenKey = data.K;
                Privonex.baiduapi.TokenLibrary.BaiduToken = data.T;
                return true;
            }
        }

        private static string ChekCurrentToken()
        {
            // Sends an empty request; a non-success status yields an empty string, otherwise the
            // body's T value is returned as the current rule.
            var data = new SoftService().AppSetBaidu(new AppBDReq());
            if (data.status != ResutStatus.Success)
            {
                return string.Empty;
            }
            return data.body.T;
        }
    }
}
