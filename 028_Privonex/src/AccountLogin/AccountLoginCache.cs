/*
 * Caches a login token per account in process-wide static dictionaries and decides, account by
 * account, whether a logon call may be made. LoginAccount is the entry point. It serializes work
 * per account through the lock object from GetAccountLock and answers from the token cache when a
 * non-empty token is held. Otherwise it checks the account's stored token with
 * ValidateStoredToken, and then, only if retry is still allowed, requests a logon through
 * LogonAccount. Each outcome is written back to the token cache and the retry-flag dictionary, so
 * later calls reuse it instead of contacting the service again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using AppLogging;
using Pro.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels.Group;
using Privonex.Loginapi;
using Privonex.Loginapi.MyEnum;
using ErrorCodes;
using Jw.Common;
 
namespace AccountLogin
{
    // 各平台Token状态
    internal class AccountLoginCache
    {
        // 账户Token字典
        private static ConcurrentDictionary<decimal, string> tokens;

        // 账户互斥对象字典
        private static ConcurrentDictionary<long, object> accountLocks;

        // 验证有效性的lock对象
        private static object syncRoot;

        // 账户是否需要重新登录字典
        private static ConcurrentDictionary<long, bool> loginRetryFlags;

        #region 访问器

        // 获取账户Token
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool? TryGetCachedToken(long accountId, out string token)
        {
            // The out parameter must be assigned on every path; this empty string survives only
            // the exception path, because a miss in TryGetValue overwrites it with null.
            token = string.Empty;

            try
            {
                // The result has three states: true for a non-empty cached token, false for an
                // entry that exists but is empty (as LoginAccount stores after a failed logon),
                // and null when the account was never cached. The long id widens implicitly to the
                // decimal key.
                if (tokens.TryGetValue(accountId, out token))
                {
                    if (string.IsNullOrEmpty(token))
                        return false;

                    return true;
                }

                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(2904), e);
                // An exception is reported like an empty entry, so LoginAccount treats it as
                // Logout rather than as an unknown account.
                return false;
            }
        }

        // 获取账户Token同时返回账户Token状态
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool? HasCachedToken(long accountId)
        {
            string token;
            // Keeps only the three-state answer and discards the token itself.
            return TryGetCachedToken(accountId, out token);
        }

        // 获取账户Token
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetCachedToken(long accountId)
        {
            string token;
            // The status is ignored, so this returns null for an account never cached and an empty
            // string for one whose logon failed.
            TryGetCachedToken(accountId, out token);
            return token;
        }
        #endregion

        #region 公有方法

        // 设置账户Token
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCachedToken(long accountId, string token)
        {
            try
            {
                // The indexer overwrites any earlier value; storing an empty string marks the
                // account as logged out instead of removing its entry.
                tokens[accountId] = token;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(2966), e);
                return;
            }
        }

        
        #endregion

        #region 私有方法

        // 账户的互斥对象
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetAccountLock(ResAccList account)
        {
            try
            {
                object accountLock = MyTools.NewGuid();
                object lockObject = syncRoot;
                bool lockTaken = false;
                try
                {
                    // Holding syncRoot makes the check-and-insert atomic, so two threads asking
                    // for the same new account receive the same object; otherwise each could store
                    // its own and both would enter LoginAccount's critical section together.
                    Monitor.Enter(lockObject, ref lockTaken);
                    if (accountLocks.ContainsKey(account.Aid))
                        accountLock = accountLocks[account.Aid];
                    else
                    {
                        accountLock = MyTools.NewGuid();
                        accountLocks[account.Aid] = accountLock;
                    }
                }
                finally
                {
                    // Exit runs only when Enter actually acquired the monitor, so a failed Enter
                    // does not raise a second exception here.
                    if (lockTaken)
                        Monitor.Exit(lockObject);
                }

                return accountLock;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(2998), e);
                return MyTools.NewGuid();
            }
        }

        // 账户登录错误标志
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CanRetryLogin(long accountId)
        {
            try
            {
                bool canRetry;
                // An account with no flag has never failed a logon, so retrying defaults to
                // allowed.
                if (loginRetryFlags.TryGetValue(accountId, out canRetry))
                    return canRetry;

                return true;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(3026), e);
                // When the lookup throws, retry is refused, which keeps LoginAccount from calling
                // the logon service.
                return false;
            }
        }

        // 账户登录错误标志
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanRetryLogin(long accountId, bool canRetry)
        {
            try
            {
                loginRetryFlags[accountId] = canRetry;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(3062), e);
                return;
            }
        }
        #endregion

        #region static
        // 验证Token有效性
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ELoginApiStatus LoginAccount(ResAccList account)
        {
            try
            {
                // A null account or any platform other than the single accepted one is rejected
                // before any lock is taken.
                if (account == null || account.Plat != EPlatform.Baidu)
                    return ELoginApiStatus.TokenInvalid;

                ELoginApiStatus status;
                // Locking per account lets different accounts log in in parallel while calls for
                // the same account run one at a time.
                lock (GetAccountLock(account))
                {
                    // 验证账户是否已经获取了有效的Token
                    bool? tokenState = HasCachedToken(account.Aid);
                    if (tokenState == true)
                        return ELoginApiStatus.Sucessed;

                    // An empty cache entry gives Logout, which skips stored-token validation and
                    // goes straight to the retry check. For example, after a failed logon the
                    // cache holds "" and the retry flag is false, so the next call returns Logout
                    // without any network call.
                    if (tokenState == false)
                        status = ELoginApiStatus.Logout;
                    else
                        status = ELoginApiStatus.TokenInvalid;

                    // 不存在有效的Token,验证数据库中是否有有效的Token
                    if (status == ELoginApiStatus.TokenInvalid && !string.IsNullOrEmpty(account.AToken))
                    {
                        // The stored token is validated only when the account has no cache entry
                        // and its AToken is non-empty. Because Logout and TokenInvalid both fall
                        // through to the retry check, only success changes the flow here.
                        status = ValidateStoredToken(account);
                        if (status == ELoginApiStatus.Sucessed)
                        {
                            SetCachedToken(account.Aid, account.AToken);
                            return ELoginApiStatus.Sucessed;
                        }
                    }

                    // 如果上次账户登录失败，包括本次，则不会重试登录，避免账户连续尝试登录被封号的可能
                    if (status != ELoginApiStatus.Sucessed && CanRetryLogin(account.Aid))
                    {
                        // 重试登录账户
                        GroupAccLogonItemRsp logonItem;
                        status = LogonAccount(account, out logonItem);
                        if (status == ELoginApiStatus.Sucessed)
                        {
                            account.LPwd = logonItem.Pwd;
                            account.LName = logonItem.LName;
                            // The new token is read from TokenLibrary's static BaiduToken, not
                            // from the logon response; only the password and login name come from
                            // logonItem.
                            account.AToken = Privonex.baiduapi.TokenLibrary.BaiduToken;
                            SetCachedToken(account.Aid, account.AToken);
                            SetCanRetryLogin(account.Aid, true);
                        }
                        else
                        {
                            // Caching an empty token and clearing the retry flag together block
                            // further logon attempts for this account until SetCanRetryLogin is
                            // called with true.
                            SetCachedToken(account.Aid, string.Empty);
                            SetCanRetryLogin(account.Aid, false);
                        }
                    }
                }

                return status;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(3098), e);
                // Any exception inside the lock, including one thrown by the logon helpers,
                // surfaces as Logout.
                return ELoginApiStatus.Logout;
            }
        }

        // 登录账户
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ELoginApiStatus LogonAccount(ResAccList account, out GroupAccLogonItemRsp logonItem)
        {
            logonItem = null;

            try
            {
                GroupAccLogonReq request = new GroupAccLogonReq();
                // Only one account id is sent, so only the first returned item is read.
                request.AccIds = new List<long>() {account.Aid};
                request.Plat = EPlatform.Baidu;
                List<GroupAccLogonItemRsp> items;
                string message;
                if (Privonex.Platform.Client.Manager.ServiceManager.GroupAccLogon(request, out items, out message))
                {
                    if (items != null && items.Count > 0)
                    {
                        logonItem = items[0];
                        return ELoginApiStatus.Sucessed;
                    }

                    // A successful call that returns no items is treated like a failed call.
                    return ELoginApiStatus.Logout;
                }

                return ELoginApiStatus.Logout;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(3134), e);
                return ELoginApiStatus.Logout;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ELoginApiStatus ValidateStoredToken(ResAccList account)
        {
            try
            {
                // The request header is built from the account id, AName and LPwd; AToken itself
                // is not passed in.
                Privonex.baiduapi.ApiHeader apiHeader = new Privonex.baiduapi.ApiHeader((Int64?)account.Aid, account.AName, account.LPwd);

                Privonex.baiduapi.ApiResult<Privonex.baiduapi.Model.AccountInfoType> result1 = new Privonex.baiduapi.AccountService(apiHeader).getAccountInfo(true);
                if (result1.status == Privonex.baiduapi.ResultStatus.Success)
                {
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    if (result1.header != null && result1.header.failures != null && result1.header.failures.Count > 0)
                    {
                        Privonex.baiduapi.ApiResFailure failures0 = result1.header.failures[0];
                        // Only the first failure is inspected. A code in this fixed set yields
                        // Logout, and any other code, or a result with no failure details, yields
                        // TokenInvalid.
                        if (failures0.code == 801 || failures0.code == 8100 || failures0.code == 8201 || failures0.code == 8202 || failures0.code == 8401 || failures0.code == 8402 || failures0.code == 8403)
                            return ELoginApiStatus.Logout;
                        else
                            return ELoginApiStatus.TokenInvalid;
                    }
                    else
                        return ELoginApiStatus.TokenInvalid;
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GdC2MgqeflI(3174), e);
                // An exception counts as an invalid token, which in LoginAccount leads on to the
                // retry check.
                return ELoginApiStatus.TokenInvalid;
            }
        }

        /// <summary>
        /// The static constructor creates all four shared fields before the first member of the
        /// class is used, so no accessor needs a null check.
        /// </summary>
        static AccountLoginCache()
        {
            // 账户Token字典
            tokens = new ConcurrentDictionary<decimal, string>();

            // 账户互斥对象字典
            accountLocks = new ConcurrentDictionary<long, object>();

            // 验证有效性的lock对象
            syncRoot = MyTools.NewGuid();

            // 账户是否需要重新登录字典
            loginRetryFlags = new ConcurrentDictionary<long, bool>();
        }
        #endregion

    }
}
