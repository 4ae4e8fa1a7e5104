/*
 * Caches Sogou account logons per current user and account, and decides whether an account is
 * still authorized. CheckAccount is the entry point: under a per-account lock it first tries the
 * cached logon. Unless the account is marked as unable to search, it then logs in again through
 * BLogin and verifies the credentials with getAccountInfo. Results go back into static
 * dictionaries and PlatformsLoginOkCache for later calls. Logon and search entries use the
 * user-and-account key from getkey, while locks are keyed by account id alone.
 */
using System;
using System.Collections.Concurrent;
using Diagnostics;
using FeatureGate;
using Jw.Common;
using Jw.SDK.Sogou;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using LoginServices;

namespace LogonCache
{
    /// <summary>
    /// 搜狗账户登录缓存
    /// </summary>
    internal class SogouLogonCache
    {
        /// <summary>
        /// 搜狗账户授权登录对象
        /// Accid为软件中添加的账户ID
        /// 不同的账户有不同的Token
        /// 用户+账户保证唯一性
        /// </summary>
        private static ConcurrentDictionary<decimal, ResLogonSogou> _logonSogou =
            new ConcurrentDictionary<decimal, ResLogonSogou>();

        /// <summary>
        /// One lock object per account id, created on demand by getLock; keyed by Aid only, so the
        /// same account id shares one lock whichever user is current.
        /// </summary>
        private static ConcurrentDictionary<long, object> _lockHelper = new ConcurrentDictionary<long, object>();
        /// <summary>
        /// Guards the check-and-insert in getLock so two threads never create different lock
        /// objects for the same account.
        /// </summary>
        private static object _lock = MyGuid.NewGuid();
        /// <summary>
        /// Whether an account may be logged in again, keyed like _logonSogou; an account with no
        /// entry counts as allowed.
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> _islogonSogou = new ConcurrentDictionary<decimal, bool>();

        #region 登陆管理

        /// <summary>
        /// Three-way result: null when nothing was ever saved for the key, false when a null logon
        /// was saved or an exception occurred, and true when a logon object is cached and returned
        /// through logonSogou.
        /// </summary>
        internal static bool? TryGetLogon(long accid, out ResLogonSogou logonSogou)
        {
            logonSogou = null;
            try
            {
                decimal key = getkey(accid);
                if (_logonSogou.TryGetValue(key, out logonSogou))
                {
                    if (logonSogou == null)
                    {
                        return false;
                    }

                    return true;
                }

                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CheckIsLoginOk 异常:", ex);
                return false;
            }
        }

        internal static bool? GetLogonState(long accid)
        {
            ResLogonSogou logonSogou;
            return TryGetLogon(accid, out logonSogou);
        }

        internal static void SaveLogon(long accid, ResLogonSogou logonSogou)
        {
            try
            {
                decimal key = getkey(accid);
                // A null logon is stored rather than removed, so TryGetLogon then reports false
                // instead of null.
                _logonSogou[key] = logonSogou;

                if (logonSogou != null)
                {
                    // 更新账户授权状态缓存
                    PlatformsLoginOkCache.SetPlatformAccountLoginOk(EPlatform.Sogou, accid, true);
                }
                else
                {
                    // 更新账户授权状态缓存
                    PlatformsLoginOkCache.SetPlatformAccountLoginOk(EPlatform.Sogou, accid, false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】UpdateLoginCache 异常:", ex);
            }
        }

        /// <summary>
        /// 根据搜狗账户校验返回码判断账户是否已授权，搜狗返回的错误码是不对的，授权失败统一返回授权失败
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        internal static ELoginApiStatus CheckAccount(ResAccList account)
        {
            try
            {
                //非搜狗账户直接返回
                if (account == null || account.Plat != EPlatform.Sogou)
                {
                    // Null or non-Sogou accounts get 错误, distinct from the 授权失败 returned when a
                    // Sogou account fails.
                    return ELoginApiStatus.错误;
                }


                // Serializes checks of the same account so concurrent callers cannot both run the
                // login and overwrite each other's cached result.
                lock (getLock(account))
                {
                    //传统模式
                    //1.通过账户名和密码登录
                    ResLogonSogou obj, log1;
                    var b = TryGetLogon(account.Aid, out obj);
                    if (b == true)
                    {
                        // The account object is mutated: its LName and LPwd are overwritten with
                        // the cached credentials before the check.
                        account.LName = obj.ln;
                        account.LPwd = obj.pwd;
                        //请求接口

                        if (CheckAccountInternal(account) == ELoginApiStatus.成功)
                        {
                            // Reached only when the cached credentials pass; 错误 or 授权失败 from that
                            // check falls through to the steps below.
                            return ELoginApiStatus.成功;
                        }
                    }

                    //如果刷新token失败，则直接返回失败
                    if (!CheckCanSearch(account))
                    {
                        // Once SetAccountEnabled(false) has been recorded, every later check whose
                        // cached logon is missing or fails ends here without calling BLogin, until
                        // SetAccountEnabled(true) is called.
                        SaveLogon(account.Aid, null);
                        return ELoginApiStatus.授权失败;
                    }

                    //测试接口以验证是否可用
                    if (LoginAddSgtoken(account, out log1) != ELoginApiStatus.成功)
                    {
                        SaveLogon(account.Aid, null);
                        // Marking the account disabled makes the next failing check stop at
                        // CheckCanSearch instead of retrying the login.
                        SetAccountEnabled(account, false);

                        return ELoginApiStatus.授权失败;
                    }

                    SetAccountEnabled(account, true);

                    SaveLogon(account.Aid, log1);

                    return ELoginApiStatus.成功;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CheckAccount 异常:", ex);
                return ELoginApiStatus.授权失败;
            }
        }

        /// <summary>
        /// 重新获取登录信息并通过账户信息接口校验
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private static ELoginApiStatus LoginAddSgtoken(ResAccList account, out ResLogonSogou logObj_)
        {
            logObj_ = null;
            try
            {
                string logemg;
                // BLogin may report success with a null logon; the account then keeps its current
                // LName and LPwd for the check below.
                var b = BLogin.LoginAddSgtoken(account.Aid, out logObj_, out logemg);
                if (!b)
                {
                    return ELoginApiStatus.授权失败;
                }

                if (logObj_ != null)
                {
                    account.LName = logObj_.ln;
                    account.LPwd = logObj_.pwd;
                }

                // Only 授权失败 counts as failure here; an 错误 result, such as one from an unlisted
                // failure code, still yields 成功.
                if (CheckAccountInternal(account) == ELoginApiStatus.授权失败)
                {
                    return ELoginApiStatus.授权失败;
                }

                return ELoginApiStatus.成功;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】LoginAddSgtoken 异常:", ex);
                return ELoginApiStatus.授权失败;
            }
        }

        /// <summary>
        /// 通过账户基本信息接口验证账户是否有效
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private static ELoginApiStatus CheckAccountInternal(ResAccList account)
        {
            try
            {
                var sogouAuthHeader = new AuthHeader(account.Aid, account.LName, account.LPwd);
                var req = new Jw.SDK.Sogou.Api.AccountService();
                var rsp = req.getAccountInfo(sogouAuthHeader);
                // A null response is treated the same as SUCCESS.
                if (rsp == null || rsp.status == ResultStatus.SUCCESS)
                {
                    return ELoginApiStatus.成功;
                }
                else
                {
                    if (rsp.failures != null && rsp.failures.Length > 0)
                    {
                        // Only the first failure's code is inspected: the listed codes give 授权失败,
                        // while any other code, or a non-success response with no failures, gives
                        // 错误.
                        var f = rsp.failures[0];
                        if (f.code == 801 || f.code == 8100 || f.code == 8201 || f.code == 8202 || f.code == 8401 ||
                            f.code == 8402 || f.code == 8403)
                        {
                            return ELoginApiStatus.授权失败;
                        }

                        return ELoginApiStatus.错误;
                    }

                    return ELoginApiStatus.错误;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CheckAccountInternal 异常:", ex);
                // Exceptions, including those thrown by the SDK call, report 授权失败 rather than 错误.
                return ELoginApiStatus.授权失败;
            }
        }

        #endregion 

        #region 是否有权限获取关键词词根

        private static decimal getkey(long sogoAccId)
        {
            try
            {
                if (RuntimeManager.CurrrentUser == null)
                {
                    return -1;
                }

                // The key is the decimal written as the user id followed by the account id, e.g.
                // Uid 12 and accid 345 give 12345; no current user or a conversion failure gives
                // -1.
                return Convert.ToDecimal(string.Format("{0}{1}", RuntimeManager.CurrrentUser.Uid, sogoAccId));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】getkey 异常:", ex);
                return -1;
            }
        }


        /// <summary>
        /// 获取账户锁
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private static object getLock(ResAccList account)
        {
            try
            {
                var o = _lock;

                // Lookup and insertion happen under _lock so every caller for the same Aid
                // receives the same object.
                lock (_lock)
                {
                    if (_lockHelper.ContainsKey(account.Aid))
                    {
                        o = _lockHelper[account.Aid];
                    }
                    else
                    {
                        o = MyGuid.NewGuid();
                        _lockHelper[account.Aid] = o;
                    }
                }

                return o;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】getLock 异常:", ex);
                // A fresh object on failure still lets the caller lock, but that lock excludes no
                // other thread.
                return MyGuid.NewGuid();
            }
        }

        #endregion

        #region 检查账户是否能拉取关键词词根

        private static bool CheckCanSearch(ResAccList account)
        {
            try
            {
                var key = getkey(account.Aid);
                if (_islogonSogou.TryGetValue(key, out var l))
                {
                    return l;
                }

                // No entry means SetAccountEnabled was never called for this key, so the login may
                // proceed; an exception returns false instead.
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CheckCanSearch 异常:", ex);
                return false;
            }
        }

        internal static void SetAccountEnabled(ResAccList account, bool canSearch)
        {
            try
            {
                var key = getkey(account.Aid);
                _islogonSogou[key] = canSearch;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】UpdateCanSearchCache 异常:", ex);
            }
        }

        #endregion
    }
}
