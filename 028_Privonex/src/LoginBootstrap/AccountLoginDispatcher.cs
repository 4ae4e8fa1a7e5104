/*
 * Routes each account's login work to the login cache for its EPlatform and keeps a process-wide
 * account-changed callback. After SubscribeDataSourceRefresh is called, the next page-list refresh
 * detaches the handler and, on a pool thread, tries to log in every account that ResAccManager
 * returns. TryLoginAccount and TryLoginAccountById authenticate through the matching cache and
 * report only whether the status was Success. ApplyAccountState turns an account or its parent on
 * or off in the cache, ReLoginAccount stores logon data, and IsAccountLoggedOut reads the cached
 * state. Errors are logged and turned into false instead of being thrown.
 */
using AppHost;
using Jw.Common;
using Prilarix.Login.V3;
using Prilarix.SDK.Ellanix;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Common;
using Logging;
using Login.BaiduSession;
using Login.FeedSession;
using Login.LanmeniaSession;
using Login.KuaishouSession;
using Login.OppoSession;
using Login.Qh360Session;
using Login.VelsalixSession;
using Login.SogouSession;
using Login.TencentSession;
using Login.ToutiaoSession;
using Login.WeiboSession;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;

namespace LoginBootstrap
{
    internal class AccountLoginDispatcher
    {
        /// <summary>
        /// Multicast delegate shared by all callers. The add and remove methods replace it
        /// atomically, and each raise reads it once. It is null while no listener is attached.
        /// </summary>
        private static Action<EPlatform, long, bool> accountChanged;

        /// <summary>
        /// Adds a listener without a lock. It builds a combined delegate from a snapshot and
        /// publishes it only if the field still holds that snapshot. Adding the same listener twice
        /// makes it run twice per raise.
        /// </summary>
        internal static void AddAccountChangedListener(Action<EPlatform, long, bool> listener)
        {
            Action<EPlatform, long, bool> action2 = accountChanged;
            while (true)
            {
                Action<EPlatform, long, bool> action = action2;
                Action<EPlatform, long, bool> value2 = (Action<EPlatform, long, bool>) Delegate.Combine(action, listener);
                // CompareExchange returns the value that was actually in the field. If another
                // thread changed it after the snapshot, the loop retries with that newer value, so
                // neither update is lost.
                action2 = Interlocked.CompareExchange<Action<EPlatform, long, bool>>(ref accountChanged, value2, action);
                if (ReferenceEquals(action2, action))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Works like the add loop but uses Delegate.Remove, which drops the last matching
        /// occurrence. Removing a listener that was never added leaves the field unchanged, and the
        /// exchange then succeeds on the first pass.
        /// </summary>
        internal static void RemoveAccountChangedListener(Action<EPlatform, long, bool> listener)
        {
            Action<EPlatform, long, bool> action2 = accountChanged;
            while (true)
            {
                Action<EPlatform, long, bool> action = action2;
                Action<EPlatform, long, bool> value2 = (Action<EPlatform, long, bool>) Delegate.Remove(action, listener);
                action2 = Interlocked.CompareExchange<Action<EPlatform, long, bool>>(ref accountChanged, value2, action);
                if (ReferenceEquals(action2, action))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Calls every listener with the platform, account id and enabled flag. If a listener
        /// throws, the error is logged and the listeners after it in the invocation list do not
        /// run.
        /// </summary>
        internal static void RaiseAccountChanged(EPlatform platform, long accountId, bool enabled)
        {
            try
            {
                // Reads the field once, so a concurrent removal cannot make it null between the
                // check and the call.
                Action<EPlatform, long, bool> action = accountChanged;
                if (action != null)
                {
                    action(platform, accountId, enabled);
                }
            }
            catch (Exception exception)
            {
                // Logs instead of rethrowing, so a listener that throws does not propagate to the
                // code that raised the change.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("dBAcP21QZtT", exception);
            }
        }

        /// <summary>
        /// Attaches the one-shot refresh handler. It returns false only if reaching the page list
        /// source throws. Each successful call adds one more handler instance.
        /// </summary>
        internal static bool SubscribeDataSourceRefresh()
        {
            try
            {
                ClientShell.Instance.PageListSource.DataSourceRefreshEvent += new Action(AccountLoginDispatcher.OnDataSourceRefresh);
                return true;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("pEIcPuqidPx", exception);
                return false;
            }
        }

        /// <summary>
        /// Unsubscribes itself before doing anything else, so only the first refresh after
        /// subscribing triggers a reload. Removal works because a new delegate for the same static
        /// method compares equal to the attached one.
        /// </summary>
        private static void OnDataSourceRefresh()
        {
            ClientShell.Instance.PageListSource.DataSourceRefreshEvent -= new Action(AccountLoginDispatcher.OnDataSourceRefresh);
            // Runs the reload on a pool thread, which keeps the per-account authentication off the
            // thread that raised the event.
            ThreadHelper.Pool(() => AccountLoginDispatcher.ReloadAllAccounts(), "");
        }

        private static void ReloadAllAccounts()
        {
            try
            {
                // Copies the accounts into a new list before iterating, so the loop walks a fixed
                // snapshot.
                List<ResAccList> accounts = new List<ResAccList>(ResAccManager.GetAllAccounts());
                foreach (ResAccList account in accounts)
                {
                    // TryLoginAccount catches its own exceptions, so one failing account does not
                    // end the loop. Its result is discarded. The outer catch covers only fetching
                    // and copying the list.
                    TryLoginAccount(account);
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ReloadAllAccounts", exception);
            }
        }

        /// <summary>
        /// Marks an account as enabled or disabled in its platform's cache. Baidu, Sogou, Feed,
        /// Lanmenia and Oppo receive the whole account, while the other six platforms branch on
        /// ParId. Platforms without a case are ignored.
        /// </summary>
        internal static void ApplyAccountState(ResAccList account, bool enabled)
        {
            switch (account.Plat)
            {
                case EPlatform.Baidu:
                    BaiduLoginCache.SetAccountEnabled(account, enabled);
                    break;
                case EPlatform.QH360:
                    {
                        // ParId 0 marks a top-level account, which is toggled by its own Aid. Any
                        // other value toggles the parent with that id instead. For example, ParId
                        // 0 with Aid 42 calls SetAccountEnabled(42, …), whereas ParId 7 calls
                        // SetParentAccountEnabled(7, …) and ignores the Aid. The next five cases
                        // follow the same rule.
                        long num = account.ParId;
                        if (num == 0L)
                        {
                            Qh360LoginCache.SetAccountEnabled(account.Aid, enabled);
                        }
                        else
                        {
                            Qh360LoginCache.SetParentAccountEnabled(num, enabled);
                        }
                        break;
                    }
                case EPlatform.Sogou:
                    SogouLoginCache.SetAccountEnabled(account, enabled);
                    break;
                case EPlatform.Velsalix:
                    {
                        long num = account.ParId;
                        if (num == 0L)
                        {
                            VelsalixLoginCache.SetAccountEnabled(account.Aid, enabled);
                        }
                        else
                        {
                            VelsalixLoginCache.SetParentAccountEnabled(num, enabled);
                        }
                        break;
                    }
                case EPlatform.Weibo:
                    {
                        long num = account.ParId;
                        if (num == 0L)
                        {
                            WeiboLoginCache.SetAccountEnabled(account.Aid, enabled);
                        }
                        else
                        {
                            WeiboLoginCache.SetParentAccountEnabled(num, enabled);
                        }
                        break;
                    }
                case EPlatform.Feed:
                    FeedLoginCache.SetAccountEnabled(account, enabled);
                    break;
                case EPlatform.Lanmenia:
                    LanmeniaLoginCache.SetAccountEnabled(account, enabled);
                    break;
                case EPlatform.Oppo:
                    OppoLoginCache.SetAccountEnabled(account, enabled);
                    break;
                case EPlatform.TouTiao:
                    {
                        long num = account.ParId;
                        if (num == 0L)
                        {
                            ToutiaoLoginCache.SetAccountEnabled(account.Aid, enabled);
                        }
                        else
                        {
                            ToutiaoLoginCache.SetParentAccountEnabled(num, enabled);
                        }
                        break;
                    }
                case EPlatform.Kuaishou:
                    {
                        long num = account.ParId;
                        if (num == 0L)
                        {
                            KuaishouLoginCache.SetAccountEnabled(account.Aid, enabled);
                        }
                        else
                        {
                            KuaishouLoginCache.SetParentAccountEnabled(num, enabled);
                        }
                        break;
                    }
                case EPlatform.Tencent:
                    {
                        long num = account.ParId;
                        if (num == 0L)
                        {
                            TencentLoginCache.SetAccountEnabled(account.Aid, enabled);
                        }
                        else
                        {
                            TencentLoginCache.SetParentAccountEnabled(num, enabled);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Stores logon details for an account in its platform's cache. Baidu, Sogou and Feed build
        /// a response from the account's stored login name and password and ignore logonData. Every
        /// other listed platform stores logonData as given, and unlisted platforms do nothing.
        /// </summary>
        internal static void ReLoginAccount(ResAccList account, string logonData)
        {
            switch (account.Plat)
            {
                case EPlatform.Baidu:
                    BaiduLoginCache.StoreLogon(account.Aid, new AccService.LogonBaiduResponse
                    {
                        ln = account.LName,
                        pwd = account.LPwd,
                        uid = account.Aid
                    });
                    break;
                case EPlatform.QH360:
                    Qh360LoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.Sogou:
                    SogouLoginCache.StoreLogon(account.Aid, new AccService.LogonSogouResponse
                    {
                        ln = account.LName,
                        pwd = account.LPwd,
                        uid = account.Aid
                    });
                    break;
                case EPlatform.Velsalix:
                    VelsalixLoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.Weibo:
                    WeiboLoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.Feed:
                    // Feed reuses the Baidu response type and fills it the same way as the Baidu
                    // case.
                    FeedLoginCache.StoreLogon(account.Aid, new AccService.LogonBaiduResponse
                    {
                        ln = account.LName,
                        pwd = account.LPwd,
                        uid = account.Aid
                    });
                    break;
                case EPlatform.Lanmenia:
                    LanmeniaLoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.Oppo:
                    OppoLoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.TouTiao:
                    ToutiaoLoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.Kuaishou:
                    KuaishouLoginCache.StoreLogon(account.Aid, logonData);
                    break;
                case EPlatform.Tencent:
                    TencentLoginCache.StoreLogon(account.Aid, logonData);
                    break;
            }
        }

        /// <summary>
        /// Authenticates one account through the cache for its platform. Only ELoginStatus.Success
        /// returns true; any other status, or an exception, returns false.
        /// </summary>
        public static bool TryLoginAccount(ResAccList account)
        {
            try
            {
                // For a platform without a case, the status stays at default(ELoginStatus), so the
                // result then depends on which member that value is.
                ELoginStatus e1LoginStatus = default(ELoginStatus);
                switch (account.Plat)
                {
                    case EPlatform.Baidu:
                        e1LoginStatus = BaiduLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.QH360:
                        e1LoginStatus = Qh360LoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Sogou:
                        e1LoginStatus = SogouLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Velsalix:
                        e1LoginStatus = VelsalixLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Weibo:
                        e1LoginStatus = WeiboLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Lanmenia:
                        e1LoginStatus = LanmeniaLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Oppo:
                        e1LoginStatus = OppoLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Feed:
                        e1LoginStatus = FeedLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.TouTiao:
                        e1LoginStatus = ToutiaoLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Kuaishou:
                        e1LoginStatus = KuaishouLoginCache.AuthenticateAccount(account);
                        break;
                    case EPlatform.Tencent:
                        e1LoginStatus = TencentLoginCache.AuthenticateAccount(account);
                        break;
                }
                if (e1LoginStatus == ELoginStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AWtcP6IiSDf", exception);
                return false;
            }
        }

        /// <summary>
        /// Performs the same dispatch as TryLoginAccount, but first looks the account up by id and
        /// platform. An unknown account returns false without reaching any cache. The switch uses
        /// the platform passed in, not the looked-up account's Plat.
        /// </summary>
        public static bool TryLoginAccountById(EPlatform platform, long accountId)
        {
            try
            {
                ResAccList resAccList = ResAccManager.GetAccount(accountId, platform);
                if (resAccList == null)
                {
                    return false;
                }
                ELoginStatus e1LoginStatus = default(ELoginStatus);
                switch (platform)
                {
                    case EPlatform.Baidu:
                        e1LoginStatus = BaiduLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.QH360:
                        e1LoginStatus = Qh360LoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Sogou:
                        e1LoginStatus = SogouLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Velsalix:
                        e1LoginStatus = VelsalixLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Weibo:
                        e1LoginStatus = WeiboLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Lanmenia:
                        e1LoginStatus = LanmeniaLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Oppo:
                        e1LoginStatus = OppoLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Feed:
                        e1LoginStatus = FeedLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.TouTiao:
                        e1LoginStatus = ToutiaoLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Kuaishou:
                        e1LoginStatus = KuaishouLoginCache.AuthenticateAccount(resAccList);
                        break;
                    case EPlatform.Tencent:
                        e1LoginStatus = TencentLoginCache.AuthenticateAccount(resAccList);
                        break;
                }
                if (e1LoginStatus == ELoginStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AWtcP6IiSDf", exception);
                return false;
            }
        }

        /// <summary>
        /// Reports a logout only when the cache returns an explicit false for the account. Both
        /// true and null return false.
        /// </summary>
        public static bool IsAccountLoggedOut(EPlatform platform, long accountId)
        {
            try
            {
                bool? flag;
                switch (platform)
                {
                    case EPlatform.Baidu:
                        flag = BaiduLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.QH360:
                        flag = Qh360LoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Sogou:
                        flag = SogouLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Velsalix:
                        flag = VelsalixLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Weibo:
                        flag = WeiboLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Lanmenia:
                        flag = LanmeniaLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Oppo:
                        flag = OppoLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Feed:
                        flag = FeedLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.TouTiao:
                        flag = ToutiaoLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Kuaishou:
                        flag = KuaishouLoginCache.GetCachedLogonState(accountId);
                        break;
                    case EPlatform.Tencent:
                        flag = TencentLoginCache.GetCachedLogonState(accountId);
                        break;
                    default:
                        // Unknown platforms produce null, which counts as not logged out.
                        flag = null;
                        break;
                }
                // This is a nullable comparison: null == false evaluates to false, so an absent
                // state is never reported as a logout.
                return flag == false;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RpMcPFO6Shs", exception);
                return false;
            }
        }
    }
}
