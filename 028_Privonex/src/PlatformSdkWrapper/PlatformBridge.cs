/*
 * Routes account token and login-status operations to a per-platform login component chosen by
 * EPlatform, and keeps one process-wide listener delegate for account status changes. Only Baidu,
 * _360_1_0, Jd and VelsaLixSem are handled; any other platform falls through each switch and does
 * nothing, so the bool queries return false. Every method catches its exceptions and logs them, so
 * failures reach callers only as false or not at all. Listeners are added and removed under a
 * lock, while NotifyStatusChanged reads the delegate without one.
 */
using AppLogging;
using Privonex.Loginapi.MyEnum;
using Privonex.LoginCore;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Baidu;
using Privonex.Platform.Client.Manager.PlatformToken;
using System;
using Jw.Common;

namespace PlatformSdkWrapper
{
    internal class PlatformBridge
    {
        /// <summary>
        /// Guards the += and -= on statusChanged, which are read-modify-write operations on a
        /// shared static field and could otherwise lose a concurrent subscription.
        /// </summary>
        private static readonly object listenerLock = new object();
        private static Action<EPlatform, long, bool> statusChanged;

        internal static void AddStatusListener(Action<EPlatform, long, bool> handler)
        {
            lock (listenerLock)
            {
                statusChanged += handler;
            }
        }

        internal static void RemoveStatusListener(Action<EPlatform, long, bool> handler)
        {
            lock (listenerLock)
            {
                statusChanged -= handler;
            }
        }

        /// <summary>
        /// Runs every subscribed handler synchronously on the caller's thread; if one throws, the
        /// handlers after it in the invocation list do not run and the exception is only logged.
        /// </summary>
        internal static void NotifyStatusChanged(EPlatform plat, long accid, bool success)
        {
            try
            {
                // The null-conditional reads the field once, so a concurrent removal of the last
                // handler cannot null it between the check and the call.
                statusChanged?.Invoke(plat, accid, success);
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("OnAccInit", er);
            }
        }

        /// <summary>
        /// Initializes the token listing before refreshing, in that order, and returns true only
        /// when neither call throws; a failure in either one is logged and reported as false.
        /// </summary>
        internal static bool InitAndRefreshToken(){
            try
            {
                BaiudTokenManager.InitTokenListing();
                BaiudTokenManager.FreshToken();
                return true;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("LoadBaiduAppTokenAsync", er);
                return false;
            }
        }

        /// <summary>
        /// Passes accPwd to the selected platform's token cache under accid; an unhandled platform
        /// is ignored without any log entry.
        /// </summary>
        internal static void ForwardStringToPlatform(EPlatform plat, long accid, string accPwd)
        {
            try
            {
                switch (plat)
                {
                    case EPlatform.Baidu:
                        {
                            AccountLogin.AccountLoginCache.SetCachedToken(accid, accPwd);
                            break;
                        }
                    case EPlatform._360_1_0:
                        {
                            AccountLoginManager.CacheToken(accid, accPwd);
                            break;
                        }
                    case EPlatform.Jd:
                        {
                            JdAdapter.CacheToken(accid, accPwd);
                            break;
                        }
                    case EPlatform.VelsaLixSem:
                        {
                            VelsalixSemAdapter.CacheToken(accid, accPwd);
                            break;
                        }
                }
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("initAccApi", er);
            }
        }

        /// <summary>
        /// For Baidu the flag sets whether login may be retried, while for the other three
        /// platforms it sets token validity.
        /// </summary>
        internal static void ForwardFlagToPlatform(EPlatform plat, long accid, bool flag)
        {
            try
            {
                switch (plat)
                {
                    case EPlatform.Baidu:
                        {
                            AccountLogin.AccountLoginCache.SetCanRetryLogin(accid, flag);
                            break;
                        }
                    case EPlatform._360_1_0:
                        {
                            AccountLoginManager.SetTokenValidity(accid, flag);
                            break;
                        }
                    case EPlatform.Jd:
                        {
                            JdAdapter.SetTokenValidity(accid, flag);
                            break;
                        }
                    case EPlatform.VelsaLixSem:
                        {
                            VelsalixSemAdapter.SetTokenValidity(accid, flag);
                            break;
                        }
                }
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("initAccApi", er);
            }
        }


        /// <summary>
        /// A null acc throws on acc.Plat, which the catch turns into false. Any status other than
        /// Sucessed, including None for an unhandled platform, counts as not logged in.
        /// </summary>
        public static bool IsLoginSuccessful(ResAccList acc)
        {
            try
            {
                ELoginApiStatus apistatus = ELoginApiStatus.None;
                switch (acc.Plat)
                {
                    case EPlatform.Baidu:
                        apistatus = AccountLogin.AccountLoginCache.LoginAccount(acc);
                        break;
                    case EPlatform._360_1_0:
                        apistatus = AccountLoginManager.CheckLoginStatus(acc);
                        break;
                    case EPlatform.Jd:
                        apistatus = JdAdapter.CheckLoginStatus(acc);
                        break;
                    case EPlatform.VelsaLixSem:
                        apistatus = VelsalixSemAdapter.CheckLoginStatus(acc);
                        break;
                }
                if (apistatus == ELoginApiStatus.Sucessed)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("NeedLinkAgain", er);
                return false;
            }
        }

        /// <summary>
        /// An empty account manager or an unknown (accid, plat) pair yields false before any login
        /// check runs. The switch uses the plat argument, which matches the found account's
        /// platform only if FindAccount filters on it.
        /// </summary>
        public static bool IsOnline(EPlatform plat, long accid)
        {
            try
            {
                if (ResAccManager.IsEmpty())
                {
                    return false;
                }
                ResAccList acc = ResAccManager.FindAccount(accid, plat);
                if (acc == null)
                {
                    return false;
                }
                ELoginApiStatus apistatus = ELoginApiStatus.None;
                switch (plat)
                {
                    case EPlatform.Baidu:
                        apistatus = AccountLogin.AccountLoginCache.LoginAccount(acc);
                        break;
                    case EPlatform._360_1_0:
                        apistatus = AccountLoginManager.CheckLoginStatus(acc);
                        break;
                    case EPlatform.Jd:
                        apistatus = JdAdapter.CheckLoginStatus(acc);
                        break;
                    case EPlatform.VelsaLixSem:
                        apistatus = VelsalixSemAdapter.CheckLoginStatus(acc);
                        break;
                }
                if (apistatus == ELoginApiStatus.Sucessed)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("IsOnline", er);
                return false;
            }
        }

        /// <summary>
        /// status stays null for an unhandled platform. Only an explicit false from the platform
        /// component gives true, so null and true both give false; for example, a Jd account whose
        /// token validity is false returns true. For Baidu the value is whether a cached token
        /// exists, so a missing token counts as cleared.
        /// </summary>
        public static bool IsPlatformFlagCleared(EPlatform plat, long accid)
        {
            try
            {
                bool? status = null;
                switch (plat)
                {
                    case EPlatform.Baidu:
                        status = AccountLogin.AccountLoginCache.HasCachedToken(accid);
                        break;
                    case EPlatform._360_1_0:
                        status = AccountLoginManager.GetTokenValidity(accid);
                        break;
                    case EPlatform.Jd:
                        status = JdAdapter.GetTokenValidity(accid);
                        break;
                    case EPlatform.VelsaLixSem:
                        status = VelsalixSemAdapter.GetTokenValidity(accid);
                        break;
                }
                if (status == false)
                {
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("IsInit", er);
                return false;
            }
        }
    }
}
