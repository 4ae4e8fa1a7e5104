using Login.Kuaishou;
using Jw.Common;
using Jw.Login.V3;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using AccountGuards;
using Privonex.Platform.Client.Manager;
using System;
using System.Collections.Concurrent;

namespace Login.Kuaishou
{


    /// <summary>
    /// 快手服务
    /// </summary>
    class KuaishouLoginCache
    {


        /// <summary>
        /// 防重复请求
        ///  Key:Uid:Aid
        /// </summary>
        private static ConcurrentDictionary<decimal, string> tokenCache = new ConcurrentDictionary<decimal, string>();



        /// <summary>
        /// 加载账户Token
        /// </summary>
        /// <param name="b">快手账户ID</param>
        /// <param name="c">Token</param>
        /// <returns></returns>
        internal static bool? TryGetCachedToken(long b, out string c)
        {
            // The result has three states: true means a usable token is cached, false means a
            // failure was cached or the lookup threw, and null means this account has no entry
            // yet.
            c = null;
            try
            {
                //构建Key
                decimal d = BuildKey(b);
                //判断是否存在
                if (tokenCache.TryGetValue(d, out c))
                {
                    // StoreToken(b, null) records a failed login. That entry is kept as a null
                    // value, so finding the key is not enough to treat the token as usable.
                    if (string.IsNullOrEmpty(c))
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
        /// 判断已经登录成功
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        internal static bool? IsTokenCached(long b)
        {
            // Callers that need a usable token must test for == true. Both false and null mean
            // there is no token to use.
            return TryGetCachedToken(b, out var _);

        }

        /// <summary>
        /// 保存账户Token
        /// </summary>
        /// <param name="b">快手账户ID</param>
        /// <param name="c">Token</param>
        internal static void StoreToken(long b, string c)
        {
            // A null token is cached on purpose as the failure marker. Every store, including a
            // failure, is also reported as a login state for the platform.
            try
            {
                //构建Key
                decimal d = BuildKey(b);
                //更新缓存
                tokenCache[d] = c;
                if (c != null)
                {
                    //通知登录成功
                    AccountStateSync.SetLoginStatusByForce(EPlatform.Kuaishou, b, true);
                }
                else
                {
                    AccountStateSync.SetLoginStatusByForce(EPlatform.Kuaishou, b, false);
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("保存Token失败，让它重新授权", e);
            }
        }

        /// <summary>
        /// 防重复保存账户ID
        /// </summary>
        private static ConcurrentDictionary<long, object> accountLocks = new ConcurrentDictionary<long, object>();


        /// <summary>
        /// 防重复并发信号量
        /// </summary>
        private static object lockSync = MyGuid.NewGuid();
        /// <summary>
        /// 平台登录锁 写法,主要并发，减少并非数
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private static object GetAccountLock(ResAccList b)
        {
            // Returns a single lock object per account ID, so concurrent logins for the same
            // account run one after another.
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
                        // The check and the insert both run under lockSync, so two threads asking
                        // for the same Aid always get the same object. Entries are never removed.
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
                // This fresh object is shared with no other thread, so it gives no exclusion for
                // this call.
                return MyGuid.NewGuid();
            }

        }


        /// <summary>
        /// 操作重请求
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> loginAllowed = new ConcurrentDictionary<decimal, bool>();


        /// <summary>
        /// 判断是否操作过
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private static bool IsLoginAllowed(ResAccList b)
        {
            // Once a refresh has failed for an account, this returns false until
            // SetLoginAllowed(b, true) is called. Later logins then fail without calling the API
            // again.
            try
            {
                //构造Key
                decimal c = BuildKey(b.Aid);
                //判断
                if (loginAllowed.TryGetValue(c, out var d))
                {
                    return d;
                }
                // An account that has never been tried may attempt a login.
                return true;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("判断操作失败，让它重新授权", e);
                return false;
            }
        }

        /// <summary>
        /// 保存Token操作
        /// </summary>
        /// <param name="b"></param>
        internal static void SetLoginAllowed(ResAccList b, bool c)
        {
            try
            {
                //构造Key
                decimal d = BuildKey(b.Aid);
                loginAllowed[d] = c;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("保存操作失败，让它重新授权", e);
            }
        }

        /// <summary>
        /// ResAccList 快手的登录操作，检查Token
        /// </summary>
        internal static ELoginStatus LoginKuaishou(ResAccList b)
        {
            try
            {
                // Accounts from other platforms are ignored and get NONE, which is neither success
                // nor failure.
                if (b == null || b.Plat != EPlatform.Kuaishou)
                {
                    return ELoginStatus.NONE;
                }
                // The whole check, refresh and store sequence runs under the per-account lock. A
                // second caller waits and then usually finds the token the first caller cached.
                lock (GetAccountLock(b))
                {

                    //先从本地恢复
                    if (IsTokenCached(b.Aid) == true)
                    {
                        return ELoginStatus.Success;
                    }

                    //判断是否操作过
                    if (!IsLoginAllowed(b))
                    {
                        // This writes the failure again and reports it again, so each blocked
                        // attempt still produces a failure report.
                        StoreToken(b.Aid, null);
                        return ELoginStatus.Fail;
                    }


                    //刷新账户
                    if (RefreshToken(b, out var item) != ELoginStatus.Success)
                    {
                        StoreToken(b.Aid, null);

                        //记录
                        SetLoginAllowed(b, false);
                        return ELoginStatus.Fail;
                    }
                    // Clear the block before caching the token, so later calls find both in a
                    // consistent state.
                    SetLoginAllowed(b, true);
                    StoreToken(b.Aid, item.at);
                    return ELoginStatus.Success;
                }

            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("快手-授权登录，见日志", e);
                return ELoginStatus.Fail;
            }
        }

        /// <summary>
        /// 刷新账户
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private static ELoginStatus RefreshToken(ResAccList b, out KuaishouTokenRsp c)
        {
            c = null;
            try
            {
                var d = new AccService().GetTokenKuaiShou(new KuaishouTokenReq { accid = b.Aid, appid = 0L });
                // A call that succeeds but returns an empty body is treated as a failure.
                if (d.status != ResutStatus.Success || d.body == null)
                {
                    return ELoginStatus.Fail;
                }
                if (d.body != null && !string.IsNullOrEmpty(d.body.at))
                {
                    c = d.body;
                }
                // If the body came back with an empty token, c is still null here. The dereference
                // then throws, and the catch below turns that into Fail.
                b.AToken = c.at;
                return ELoginStatus.Success;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("快手-授权登录，见日志", e);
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
            // The key is the decimal formed by writing the user Uid and then the account ID as one
            // run of digits. For example, Uid 12 and account 345 give 12345. This keeps cache
            // entries separate for each signed-in user.
            try
            {
                //获取Key
                if (RuntimeManager.CurrrentUser == null)
                {
                    // With no signed-in user, every account uses the key -1. They all share one
                    // cache slot and one login-allowed flag.
                    return decimal.MinusOne;
                }
                return Convert.ToDecimal(string.Format("{0}{1}", RuntimeManager.CurrrentUser.Uid, b));
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("构造Key", e);
                return decimal.MinusOne;
            }
        }
    }
}
