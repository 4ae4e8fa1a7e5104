/*
 * Decides whether a Baidu platform account is logged on, using per-account in-memory caches, a
 * token check against the Baidu API and, as a fallback, logon data fetched from
 * AccountSyncService. LoginAccount is the entry point: under a per-account lock it reads
 * logonStatusCache, runs CheckToken when nothing is cached, then LoginWithPassword while
 * autoPasswordLogin allows it. A successful password login writes the new credentials onto the
 * account and onto its entry in RuntimeManager.CurrrentAccountList. All state is static and keyed
 * by Aid, so every caller in the process shares it.
 */
using System;
using System.Collections.Concurrent;
using Privonex.baiduapi;
using AccountSync;

namespace App.AccountLogin
{
    class BaiduLoginService
    {
        /// <summary>
        /// Last known logon result per Aid. LoginAccount stores true after any successful check and
        /// false only after a failed password login; an absent key means nothing has been recorded
        /// yet.
        /// </summary>
        private static System.
            Collections.Concurrent.ConcurrentDictionary<long, bool> logonStatusCache;

        /// <summary>
        /// One lock object per Aid, so concurrent logins for the same account run one at a time
        /// while different accounts proceed in parallel.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<long, object> accountLocks;

        /// <summary>
        /// Guards the check-then-insert in GetAccountLock so two threads asking for a new Aid
        /// cannot each create their own lock object.
        /// </summary>
        private static object accountLocksSync;

        /// <summary>
        /// Per-Aid switch for the password fallback. A missing key counts as enabled; a failed
        /// password login stores false, and nothing in this class sets it back to true.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<long, bool> autoPasswordLogin;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static BaiduLoginService()
        {
            logonStatusCache = new System.Collections.Concurrent.ConcurrentDictionary<long, bool>();
            accountLocks = new System.Collections.Concurrent.ConcurrentDictionary<long, object>();
            accountLocksSync = Pro.Common.MyTools.NewGuid();
            autoPasswordLogin = new System.Collections.Concurrent.ConcurrentDictionary<long, bool>();
        }

        /// <summary>
        /// Returns the cached status, or null when none is stored, so callers can tell "never
        /// checked" from "known logged off". If the lookup throws, it logs and returns false, which
        /// LoginAccount treats like a cached logged-off state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool? TryGetCachedLogon(long accountId)
        {
            try
            {
                bool status = default(bool);
                if (logonStatusCache.TryGetValue(accountId, out status))
                {
                    return status;
                }

                return default(bool?);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47274), ex);
                return false;
            }
        }

        /// <summary>
        /// The indexer overwrites an existing value instead of failing on a duplicate key; errors
        /// are logged and swallowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CacheLogonStatus(long accountId, bool loggedOn)
        {
            try
            {
                logonStatusCache[accountId] = loggedOn;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47306), ex);
            }
        }

        /// <summary>
        /// Creates the Aid's lock object on first request and returns the stored one afterwards;
        /// lookup and insert run together under accountLocksSync. On an exception it returns a new
        /// object that no other caller holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static object GetAccountLock(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                object accountLock = Pro.Common.MyTools.NewGuid();
                lock (accountLocksSync)
                {
                    if (accountLocks.ContainsKey(account.Aid))
                    {
                        accountLock = accountLocks[account.Aid];
                    }
                    else
                    {
                        accountLock = Pro.Common.MyTools.NewGuid();
                        accountLocks[account.Aid] = accountLock;
                    }
                }

                return accountLock;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47338), ex);
                return Pro.Common.MyTools.NewGuid();
            }
        }

        /// <summary>
        /// Example: nothing cached and a token set, so CheckToken runs; if it gives NotLogged and
        /// the fallback is enabled, LoginWithPassword runs; if that fails, false is cached and the
        /// fallback disabled, so the next call returns NotLogged from the cache with no remote
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Privonex.Loginapi.MyEnum.ELoginApiStatus LoginAccount(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                // Null accounts and other platforms are rejected before any lock or cache is
                // touched.
                if (account == null || account.Plat != Jw.Common.EPlatform.Baidu)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus
                        .Error;
                }

                Privonex.MainSDK.V2.MyModels.Acc.ResLogonBaidu logon = null;
                Privonex.Loginapi.MyEnum.ELoginApiStatus status =
                    Privonex.Loginapi.MyEnum.ELoginApiStatus.Error;
                // Serialises the whole check-and-login sequence per Aid; a second caller waits and
                // then normally finds the status the first one cached.
                lock (GetAccountLock(account))
                {
                    bool? cached = TryGetCachedLogon(account.Aid);
                    if (cached == true)
                    {
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.OK;
                    }
                    else if (cached == false)
                    {
                        // A cached false skips the token check and goes straight to the password
                        // fallback, if it is still allowed.
                        status = Privonex.Loginapi.MyEnum.ELoginApiStatus.NotLogged;
                    }
                    else
                    {
                        status = Privonex.Loginapi.MyEnum.ELoginApiStatus.Error;
                    }


                    // The token is checked only when nothing was cached; an account with an empty
                    // AToken reaches the fallback with status still Error.
                    if (status == Privonex.Loginapi.MyEnum.ELoginApiStatus.Error && !string.IsNullOrEmpty(account.AToken))
                    {
                        status = CheckToken(account);
                        if (status == Privonex.Loginapi.MyEnum.ELoginApiStatus.OK)
                        {
                            CacheLogonStatus(account.Aid, true);
                            return Privonex.Loginapi.MyEnum.ELoginApiStatus.OK;
                        }
                    }

                    if (status != Privonex.Loginapi.MyEnum.ELoginApiStatus.OK && CanAutoPasswordLogin(account.Aid))
                    {
                        status = LoginWithPassword(account, out logon);
                        if (status == Privonex.Loginapi.MyEnum.ELoginApiStatus.OK)
                        {
                            // Copies the returned credentials and the current
                            // TokenLibrary.BaiduToken onto the object the caller passed in.
                            account.LPwd = logon.pwd;
                            account.LName = logon.ln;
                            account.AToken = Privonex.baiduapi.TokenLibrary.BaiduToken;

                            //修复缓存
                            if (Privonex.Platform.Client.Manager.RuntimeManager.CurrrentAccountList != null &&
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                // The runtime list may hold a different object for this account,
                                // so its Baidu entry with the same Aid gets the same three values;
                                // if none matches, only the passed account changes.
                                Privonex.MainSDK.V2.MyModels.User.ResAccList cachedAccount = Privonex
                                    .Platform.Client.Manager.RuntimeManager.CurrrentAccountList.Find(item =>
                                        item.Plat == Jw.Common.EPlatform.Baidu && item.Aid == account.Aid);
                                if (cachedAccount != null)
                                {
                                    cachedAccount.LPwd = logon.pwd;
                                    cachedAccount.LName = logon.ln;
                                    cachedAccount.AToken = Privonex.baiduapi.TokenLibrary.BaiduToken;
                                }
                            }

                            CacheLogonStatus(account.Aid, true);
                            SetAutoPasswordLogin(account.Aid, true);
                        }
                        else
                        {
                            CacheLogonStatus(account.Aid, false);
                            SetAutoPasswordLogin(account.Aid, false);
                        }
                    }
                }

                // With the fallback disabled, this is the status from the cache or the token
                // check, and a failed token check is not cached.
                return status;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47366), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.NotLogged;
            }
        }

        /// <summary>
        /// An Aid never recorded defaults to true; a lookup exception yields false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool CanAutoPasswordLogin(long accountId)
        {
            try
            {
                bool enabled = default(bool);
                if (autoPasswordLogin.
                    TryGetValue(accountId, out enabled))
                {
                    return enabled;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47402), ex);
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SetAutoPasswordLogin(long accountId, bool enabled)
        {
            try
            {
                autoPasswordLogin[accountId] = enabled;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47438), ex);
            }
        }

        /// <summary>
        /// Maps AccountSyncService.TryGetBaiduLogon's result to OK or NotLogged; the returned
        /// message is not used. On OK, LoginAccount reads pwd and ln from logon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static
            Privonex.Loginapi.MyEnum.ELoginApiStatus LoginWithPassword(Privonex.MainSDK.V2.MyModels.User.ResAccList account,
                out Privonex.MainSDK.V2.MyModels.Acc.ResLogonBaidu logon)
        {
            // Assigned first so the out parameter has a value on the exception path too.
            logon = null;
            try
            {
                string message = default(string);
                if (AccountSyncService.TryGetBaiduLogon(account.Aid, out logon, out message))
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.OK;
                }

                return Privonex.Loginapi.MyEnum.ELoginApiStatus.NotLogged;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47474), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.NotLogged;
            }
        }

        /// <summary>
        /// Requests account info with an ApiHeader built from Aid, AName and LPwd and an empty
        /// field list. Success gives OK; otherwise only the first failure in the header is
        /// examined: one of the listed codes gives NotLogged, anything else gives Error, as do a
        /// response with no failures and any exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static
            Privonex.Loginapi.MyEnum.ELoginApiStatus CheckToken(
                Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                ApiResult<
                        Privonex.baiduapi.Model.AccountInfoType> result =
                    new AccountService(new ApiHeader(account.Aid, account.AName, account.LPwd))
                        .getAccountInfo(true, new Privonex.baiduapi.Model.EAccountField[0]);
                if (result.status ==
                    ResultStatus.Success)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.OK;
                }
                else if (result.header.failures != null && result.header.failures.Count > 0)
                {
                    ApiResFailure failure = result.header.failures[0];
                    // LoginAccount tries the fallback after both NotLogged and Error, so this
                    // choice only changes the status returned when the fallback is disabled.
                    if (failure.code == 801L || failure.code == 8100L || failure.code == 8201L ||
                        failure.code == 8202L || failure.code == 8401L || failure.code == 8402L ||
                        failure.code == 8403L)
                    {
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.NotLogged;
                    }
                    else
                    {
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Error;
                    }
                }

                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Error;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)
                    MessageTable.EwJbqNef77(47514), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Error;
            }
        }
    }
}
