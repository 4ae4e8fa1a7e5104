/*
 * Caches Sogou login credentials (name and password in ResLogonSogou) for each signed-in user and
 * account, and decides when to fetch them again. LoginSogou is the entry point and runs under a
 * lock object for each account. It first tries cached credentials and confirms them with a live
 * getAccountInfo call through CheckLogon. If that does not succeed, it checks the retry flag and
 * then fetches fresh credentials with RequestLogon, which runs the same check. Results go to the
 * logon cache and the retry flag, both keyed by BuildKey, and StoreLogon mirrors each write to
 * AccountStateSync as a forced login status.
 */
using Login.SogouSession;
using Jw.Common;
using Jw.Login.V3;
using Privonex.sogouapi;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.BLL.NetApi;
using AccountGuards;
using System;
using System.Collections.Concurrent;

namespace Login.SogouSession
{
    /// <summary> 请求sogou帐户Token  </summary>
    class SogouLoginCache
    {
        /// <summary>
        /// Uid-&gt;Uid+sogouAccountId
        /// </summary>
        private static ConcurrentDictionary<decimal, ResLogonSogou> logonCache = new ConcurrentDictionary<decimal, ResLogonSogou>();
        /// <summary>
        /// 防重复保存账户ID
        /// </summary>
        private static ConcurrentDictionary<long, object> accountLocks = new ConcurrentDictionary<long, object>();

        /// <summary>
        /// 防重复并发信号量
        /// </summary>
        private static object lockSync = MyGuid.NewGuid();

        /// <summary>
        /// 操作重请求
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> loginAllowed = new ConcurrentDictionary<decimal, bool>();

        /// <summary>
        /// 获取账户密码
        /// </summary>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <returns></returns>

        internal static bool? TryGetCachedLogon(long b, out ResLogonSogou c)
        {
            // Null is assigned first so the out value is defined on every path, including the
            // not-found and exception returns.
            c = null;
            try
            {
                //构建Key
                decimal d = BuildKey(b);

                //判断是否存在
                if (logonCache.TryGetValue(d, out c))
                {
                    // A stored null marks a cleared or failed login, so it reports false; a
                    // missing entry reports null, and only a non-null entry reports true.
                    if (c == null)
                    {
                        return false;
                    }
                    return true;
                }
                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("保存Token失败，让它重新授权", e);
                return false;
            }
        }

        /// <summary>
        /// 判断账户信息
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        internal static bool? IsLogonCached(long b)
        {
            // Keeps only the tri-state result: true for stored credentials, false for a stored
            // null, null for no entry.
            return TryGetCachedLogon(b, out var _);
        }

        /// <summary>
        /// 保存账户Token
        /// </summary>
        /// <param name="b">sogou账户ID</param>
        /// <param name="c">Token</param>
        internal static void StoreLogon(long b, ResLogonSogou c)
        {
            try
            {
                //构建Key
                decimal d = BuildKey(b);
                //更新缓存
                logonCache[d] = c;
                // The entry is written before the status push, so StoreLogon with null leaves an
                // entry, and later lookups answer false, not null.
                if (c != null)
                {
                    //通知登录成功
                    AccountStateSync.SetLoginStatusByForce(EPlatform.Sogou, b, true);
                }
                else
                {
                    AccountStateSync.SetLoginStatusByForce(EPlatform.Sogou, b, false);
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("保存Token失败，让它重新授权", e);
            }
        }



        /// <summary>
        /// ResAccList sogou 的授权
        /// </summary>
        internal static ELoginStatus LoginSogou(ResAccList b)
        {
            try
            {
                // A null account or one from another platform gets NONE and changes neither the
                // cache nor the status.
                if (b == null || b.Plat != EPlatform.Sogou)
                {
                    return ELoginStatus.NONE;
                }

                // The lock is held for the whole method, including the network calls in CheckLogon
                // and RequestLogon. A second caller for the same Aid therefore waits, then retries
                // the cache that the first caller may have refreshed.
                lock (GetAccountLock(b))
                {
                    //先从本地恢复
                    if (TryGetCachedLogon(b.Aid, out var a) == true)
                    {
                        // Cached credentials are copied onto the account before the check because
                        // CheckLogon reads them from b, not from the cache.
                        b.LName = a.ln;
                        b.LPwd = a.pwd;
                        // Only Success returns here. A Fail or NONE from the live check falls
                        // through to the retry flag and a fresh fetch, and the old cache entry
                        // stays until it is overwritten below.
                        if (CheckLogon(b) == ELoginStatus.Success)
                        {
                            return ELoginStatus.Success;
                        }
                    }

                    //判断是否操作过
                    if (!IsLoginAllowed(b))
                    {
                        // A recorded failure blocks a new fetch: the cache is set to null and the
                        // status is forced to logged out.
                        StoreLogon(b.Aid, null);
                        return ELoginStatus.Fail;
                    }


                    //刷新账户
                    if (RequestLogon(b, out var item) != ELoginStatus.Success)
                    {
                        // Failure stores null and sets the flag to false, so later calls stop at
                        // IsLoginAllowed until SetSogouLoginAllowed is called with true.
                        StoreLogon(b.Aid, null);

                        //记录
                        SetSogouLoginAllowed(b, false);
                        return ELoginStatus.Fail;
                    }
                    // The flag is set to true before the fetched credentials in item are cached
                    // and reported as logged in.
                    SetSogouLoginAllowed(b, true);
                    StoreLogon(b.Aid, item);
                    return ELoginStatus.Success;
                }

            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("sogou-授权登录，见日志", e);
                return ELoginStatus.Fail;
            }
        }

        /// <summary>
        /// 登录授权
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private static ELoginStatus RequestLogon(ResAccList b, out ResLogonSogou c)
        {
            c = null;
            try
            {
                // The second out value of GetLogonSogou is discarded; only the boolean result and
                // the credentials in c are used.
                if (AccNetApi.GetLogonSogou(b.Aid, out c, out _) == false)
                {
                    return ELoginStatus.Fail;
                }
                else
                {
                    // If the call succeeds without returning credentials, b keeps the LName and
                    // LPwd it already had, and CheckLogon then tests those.
                    if (c != null)
                    {
                        b.LName = c.ln;
                        b.LPwd = c.pwd;
                    }
                }
                // Only an explicit Fail rejects the credentials. NONE, for example from a failure
                // code outside the list, still counts as success here.
                if (CheckLogon(b) == ELoginStatus.Fail)
                {
                    return ELoginStatus.Fail;
                }
                return ELoginStatus.Success;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("sogou-授权登录，见日志", e);
                return ELoginStatus.Fail;
            }
        }

        /// <summary>
        /// 检查是否过期(是否能查询接口)
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private static ELoginStatus CheckLogon(ResAccList b)
        {
            try
            {
                // The credentials are sent as a password-type auth header (Token_XL: plain password,
                // token derived from it). This is a live API call made while the per-account lock is held.
                var sAuth = new ApiHeader(b.Aid, b.LName, b.LPwd);
                // getAccountInfo serves as a probe: only its status and failure codes are used, to
                // decide whether the credentials still work.
                var ret = new Privonex.sogouapi.Api.AccountService(sAuth).getAccountInfo();

                // A null result is treated the same as a success status.
                if (ret == null || ret.status == Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    return ELoginStatus.Success;
                }
                if (ret.failures != null && ret.failures.Count > 0)
                {
                    // Only the first failure entry is examined.
                    var failures = ret.failures[0];
                    //失效时
                    if (failures.code == 801 ||                    //操作服务出错    搜狗商业API系统异常，请联系客服（error code 801）
                        failures.code == 8100 ||                //账户类型错误（不支持api操作的账户类型）！
                        failures.code == 8201 ||                //服务TOKEN错误（如：过期）
                        failures.code == 8202 ||                //账户密码错误（自动登录认证失败）！
                        failures.code == 8401 ||                //账户名错误！
                        failures.code == 8402 ||                //服务TOKEN已绑定操作账户，请勿重复操作！
                        failures.code == 8403)                  //账户已登录或登录超时，请重新登录！)
                    {
                        // These codes mean the token or credentials cannot be used, so the result
                        // is Fail. For example, code 8202 gives Fail, which also makes
                        // RequestLogon fail.
                        return ELoginStatus.Fail;
                    }
                    // Any other code gives NONE. LoginSogou's cached path treats NONE as not
                    // confirmed, while RequestLogon accepts it.
                    return ELoginStatus.NONE;
                }
                // A non-success status with no failure details also gives NONE.
                return ELoginStatus.NONE;

            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("baidu-授权登录，见日志", e);
                // Any exception, whether from building the header or from the call, is reported as
                // Fail.
                return ELoginStatus.Fail;
            }

        }

        /// <summary>
        /// 构造Key
        /// </summary>
        /// <param name="b">账户ID</param>
        /// <returns></returns>
        private static decimal BuildKey(long b)
        {
            try
            {
                //获取Key
                if (Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser == null)
                {
                    // With no signed-in user, every account shares key -1.
                    return decimal.MinusOne;
                }
                // The key is the digits of Uid followed by those of the account ID: Uid 7 and
                // account 1001 give 71001. A string too long for decimal throws and falls back to
                // -1.
                return Convert.ToDecimal(string.Format("{0}{1}", Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, b));
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("构造Key", e);
                return decimal.MinusOne;
            }
        }        

        /// <summary>
        /// 获取信号量（检查）
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private static object GetAccountLock(ResAccList b)
        {
            try
            {
                //并发头
                object c = MyGuid.NewGuid();
                //锁
                lock (lockSync)
                {
                    //判断是否存在信号量
                    if (accountLocks.ContainsKey(b.Aid))
                    {
                        // The get-or-add runs under lockSync, so every caller for one Aid gets the
                        // same object. Entries are never removed, and the key is the account ID
                        // alone, so the lock is shared across signed-in users.
                        c = accountLocks[b.Aid];
                    }
                    else
                    {
                        c = MyGuid.NewGuid();
                        accountLocks[b.Aid] = c;
                    }
                }
                return c;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("并发信号量失败，让它重新授权", e);
                // The fallback object is unique to this call, so it does not block other callers
                // for the account.
                return MyGuid.NewGuid();
            }

        }

        private static bool IsLoginAllowed(ResAccList b)
        {
            try
            {
                //构造Key
                decimal c = BuildKey(b.Aid);
                //判断
                if (loginAllowed.TryGetValue(c, out var d))
                {
                    // A stored false blocks new fetches; a stored true, or no entry at all, allows
                    // one.
                    return d;
                }
                return true;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("判断操作失败，让它重新授权", e);
                // Errors answer false, which makes LoginSogou fail without fetching.
                return false;
            }
        }

        /// <summary>
        /// 保存Token操作
        /// </summary>
        /// <param name="b"></param>
        internal static void SetSogouLoginAllowed(ResAccList b, bool c)
        {
            try
            {
                //构造Key
                decimal d = BuildKey(b.Aid);
                // Overwrites any earlier value. Because this method is internal, code outside this
                // class can clear a recorded failure with true.
                loginAllowed[d] = c;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("保存操作失败，让它重新授权", e);
            }
        }
    }




}
