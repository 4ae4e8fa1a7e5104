/*
 * Keeps a per-account cache of Sogou login state and decides, for one account at a time, whether
 * it is already logged in, can be confirmed by a remote account-info call, or needs a fresh logon
 * through AccountSyncService. LoginAccount is the entry point: under a lock object kept per
 * account id, it reads the cached validity, may call VerifyToken, may call Login, and then writes
 * the outcome back. Three static dictionaries keyed by Aid hold the shared state: token validity,
 * whether another logon attempt is allowed, and the lock objects. A failed logon stores false in
 * both flags, so later calls for that id return without contacting any service.
 */
using System;
using System.Collections.Concurrent;
using System.Windows;
using AccountSync;
using Privonex.IPC.SDK.Managers;
using Privonex.IPC.SDK.Operates.Actions.Request.Baidu;
using Privonex.IPC.SDK.Operates.Packets.Reply.Baidu;
using Privonex.IPC.SDK.Utils;
using Privonex.Login.Common;
using Privonex.Login.Models;
using Privonex.Login.MyEnum;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.UcPlatFormApi;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using log4net;
using Pro.Common;
using Jw.Common;

namespace LoginCache
{
    class LoginStatusManager
    {
        /// <summary>
        /// A missing key means the state is unknown; GetTokenValidity reports that as null rather
        /// than false.
        /// </summary>
        private static ConcurrentDictionary<long, bool> loginStates = new ConcurrentDictionary<long, bool>();
        /// <summary>
        /// Returns the cached true or false, null when nothing was ever recorded for the id, and
        /// false if the lookup throws.
        /// </summary>
        internal static bool? GetTokenValidity(long a)
        {
            try
            {
                if (loginStates.TryGetValue(a, out bool res))
                {
                    return res;
                }
                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("判断是否已经登录操作中发生了错误", UiLanguageHelper.SogouApi_VerifyLogin_Iutpr44r8P), ex);
                return false;
            }
        }

        /// <summary>
        /// The indexer set adds or replaces, so the latest call for an id wins.
        /// </summary>
        internal static void SetTokenValidity(long a, bool b)
        {
            try
            {
                loginStates[a] = b;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("设置登录信息操作中发生了错误", UiLanguageHelper.SogouApi_VerifySaveLogin_dWHxWGzG), ex);
            }
        }

        /// <summary>
        /// One lock object per account id, so logons for different accounts can run in parallel
        /// while calls for the same id are serialized.
        /// </summary>
        private static ConcurrentDictionary<long, object> accountLocks = new ConcurrentDictionary<long, object>();
        /// <summary>
        /// Guards the check-then-add in GetAccountLock so two threads cannot store different lock
        /// objects for the same Aid.
        /// </summary>
        private static object accountLocksSync = MyTools.NewGuid();

        /// <summary>
        /// The first call for an Aid creates and stores an object, and every later call returns
        /// that same instance, which is what makes the lock in LoginAccount exclusive. The error
        /// path returns a new object that no other caller shares.
        /// </summary>
        private static object GetAccountLock(ResAccList a)
        {
            try
            {
                object tmp = MyTools.NewGuid();
                lock (accountLocksSync)
                {
                    if (accountLocks.ContainsKey(a.Aid))
                    {
                        tmp = accountLocks[a.Aid];
                    }
                    else
                    {
                        tmp = MyTools.NewGuid();
                        accountLocks[a.Aid] = tmp;
                    }
                }
                return tmp;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("获取账户锁操作中发生了错误", UiLanguageHelper.SogouApi_GetAccountLock_7dmSu0bb), ex);
                return MyTools.NewGuid();
            }
        }

        /// <summary>
        /// A missing key counts as allowed, because CanTryLogin returns true for ids it has never
        /// seen.
        /// </summary>
        private static ConcurrentDictionary<long, bool> canTryLoginStates = new ConcurrentDictionary<long, bool>();

        /// <summary>
        /// 登录账户
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        internal static ELoginApiStatus LoginAccount(ResAccList a)
        {
            try
            {

                //只支持搜狗
                if (a == null || a.Plat != EPlatform.Sogou)
                {
                    // Null or non-Sogou accounts return abc without reading or writing any cache.
                    return ELoginApiStatus.abc;
                }

                ResLogonSogou res = null;
                ELoginApiStatus a_r = ELoginApiStatus.abc;
                // The whole decision runs under the per-account lock. A second caller for the same
                // Aid waits, then finds the true stored by the first caller and returns Suc
                // without any remote call.
                lock (GetAccountLock(a))
                {
                    // Cached true returns Suc at once. Cached false becomes Err, which skips token
                    // verification and goes straight to a logon attempt. Unknown becomes abc.
                    bool? isLoggin = GetTokenValidity(a.Aid);

                    if (isLoggin == true)
                    {
                        return ELoginApiStatus.Suc;
                    }
                    else if (isLoggin == false)
                    {
                        //如果不存在则需要登录
                        a_r = ELoginApiStatus.Err;
                    }
                    else
                    {
                        //否则待定
                        a_r = ELoginApiStatus.abc;
                    }

                    // Verification runs only when the state is unknown and AToken is non-empty.
                    // Err or abc from VerifyToken is not cached and falls through to the logon
                    // attempt.
                    if (a_r == ELoginApiStatus.abc && (!string.IsNullOrEmpty(a.AToken)))
                    {
                        a_r = VerifyToken(a);
                        if (a_r == ELoginApiStatus.Suc)
                        {
                            SetTokenValidity(a.Aid, true);
                            return ELoginApiStatus.Suc;
                        }
                    }

                    //如果允许,尝试登录
                    if (a_r != ELoginApiStatus.Suc && CanTryLogin(a.Aid))
                    {
                        a_r = Login(a, out res);
                        if (a_r == ELoginApiStatus.Suc)
                        {
                            //更新token
                            a.LPwd = res.pwd;
                            a.LName = res.ln;
                            a.AToken = TokenLibrary.GetSogouToken(a.LPwd);//令牌刷新
                            //同时更新运行缓存的用户信息
                            if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                ResAccList tmp = RuntimeManager.CurrrentAccountList.Find(c => c.Plat == EPlatform.Sogou && c.Aid == a.Aid);
                                if (tmp != null)
                                {
                                    tmp.LPwd = res.pwd;
                                    tmp.LName = res.ln;
                                    tmp.AToken = TokenLibrary.GetSogouToken(tmp.LPwd);//令牌刷新
                                }
                            }
                            // Success marks the token valid and keeps logon attempts allowed for
                            // this id.
                            SetTokenValidity(a.Aid, true);
                            SetCanTryLogin(a.Aid, true);

                        }
                        else
                        {
                            SetTokenValidity(a.Aid, false);
                            SetCanTryLogin(a.Aid, false);
                        }
                    }
                }



                return a_r;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("初始化登录操作中发生了错误", UiLanguageHelper.SogouApi_LoginAccount_Zipuiv2n), ex);
                // On an exception the error is logged and Err is returned; any flags already
                // written before the throw stay as they are.
                return ELoginApiStatus.Err;
            }
        }

        /// <summary>
        /// 是否可以尝试登录
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static bool CanTryLogin(long a)
        {
            try
            {
                if (canTryLoginStates.TryGetValue(a, out bool res))
                {
                    return res;
                }
                // Ids with no recorded flag may always try.
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("判断是否可以登录操作中发生了错误", UiLanguageHelper.SogouApi_VerifyCanLogin_Bvakddh2), ex);
                return false;
            }
        }

        /// <summary>
        /// 设置是否可以尝试登录
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private static void SetCanTryLogin(long a, bool b)
        {
            try
            {
                // Overwrites the flag for the id; LoginAccount writes it only after a logon
                // attempt.
                canTryLoginStates[a] = b;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("设置可以登录操作中发生了错误", UiLanguageHelper.SogouApi_SaveVerify_KpNoOESK), ex);
            }
        }

        /// <summary>
        /// 登录账户
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static ELoginApiStatus Login(ResAccList a, out ResLogonSogou res)
        {
            res = null;
            try
            {
                // The result depends only on the boolean from TryGetSogouLogon; the error text is
                // discarded. LoginAccount reads res only after Suc.
                if (AccountSyncService.TryGetSogouLogon(a.Aid, out res, out string aerr))
                {
                    return ELoginApiStatus.Suc;
                }
                return ELoginApiStatus.Err;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("登录操作中发生了错误", UiLanguageHelper.SogouApi_LoginData_E3c0KLg7), ex);
                return ELoginApiStatus.Err;
            }
        }

        /// <summary>
        /// 验证token
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static ELoginApiStatus VerifyToken(ResAccList a)
        {
            try
            {
                // Authenticates with AName and LPwd rather than AToken. This method returns Suc,
                // Err or abc.
                var value = new ServiceAccount(new SogouAuthHeader(a.AName, a.LPwd)).getAccountInfo(true);
                // A null reply or a Failed status counts as a definite failure.
                if (value == null || value.status == Privonex.sogouapi.MyEnum.ResultStatus.Failed)
                {
                    return ELoginApiStatus.Err;
                }

                // Only the first failure entry is inspected. The listed codes return Err; any
                // other code returns abc, which lets LoginAccount go on to a logon attempt.
                if (value.header.failures != null && value.header.failures.Count > 0)
                {
                    MyFailure f = value.header.failures[0];
                    if (f.code == 801 || f.code == 8100 || f.code == 8201
                        || f.code == 8202 || f.code == 8401 || f.code == 8402
                        || f.code == 8403)
                    {
                        return ELoginApiStatus.Err;
                    }
                    else
                    {
                        return ELoginApiStatus.abc;
                    }
                }
                // A reply with no failures confirms the credentials.
                return ELoginApiStatus.Suc;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(TranslateHelper.Translate("验证token操作中发生了错误", UiLanguageHelper.SogouApi_TokenAuthentication_WmgPsLgO), ex);
                // Exceptions are treated as a definite failure, so LoginAccount proceeds to the
                // logon attempt.
                return ELoginApiStatus.Err;
            }
        }

    }
}
