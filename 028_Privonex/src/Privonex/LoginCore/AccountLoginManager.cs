/*
 * Decides whether an account on the _360_1_0 platform counts as logged in, and gets or refreshes
 * its token when it does not. CheckLoginStatus sends main accounts (ParId 0) and child accounts to
 * two checks that run under a lock per account. Each check tries, in order, an in-memory token
 * cache, a probe of the account's saved token, and then a fresh login. For main accounts that
 * login is a server token request; for child accounts it is a login with the parent's agent
 * credentials, which returns tokens for all sibling children. The token, retry-flag and agent-info
 * dictionaries are keyed by the decimal from getPangu, and CacheToken reports every token write
 * through PlatformBridge.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ErrorCodes;
using Pro.Common;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager;
using PlatformSdkWrapper;
using Jw.Common;


namespace Privonex.LoginCore
{
    /// <summary>
    /// 业务逻辑，查询盘古结果集，更新缓存
    /// </summary>
    class AccountLoginManager
    {
        /// <summary>
        /// Cached token per getPangu key. A non-empty value means the account is known to be logged
        /// in, an empty string means the last login failed, and a missing key means nothing has
        /// been tried yet; TryGetCachedToken maps these to true, false and null.
        /// </summary>
        static ConcurrentDictionary<decimal, string> tokenCache = new ConcurrentDictionary<decimal, string>();
        /// <summary>
        /// One lock object per Aid, created on first use by GetAccountLock, so that concurrent
        /// checks of the same account run one at a time.
        /// </summary>
        static System.Collections.Concurrent.ConcurrentDictionary<long, Object> accountLocks = new System.Collections.Concurrent.ConcurrentDictionary<long, Object>();
        /// <summary>
        /// Guards the check-then-add in GetAccountLock so that two threads cannot create different
        /// lock objects for the same Aid.
        /// </summary>
        static object lockSync = MyTools.NewGuid();

        /// <summary>
        /// Per-key gate for fresh logins: a missing key counts as allowed, and a failed login
        /// stores false so that later checks stop calling the server.
        /// </summary>
        static ConcurrentDictionary<decimal, bool> loginAllowed = new ConcurrentDictionary<decimal, bool>();

        /// <summary>
        /// Agent credentials per getPangu key of a parent id; only successful lookups are stored,
        /// so a failed lookup is tried again on the next call.
        /// </summary>
        static ConcurrentDictionary<decimal, ResPlatAgentInfo> agentInfoCache = new ConcurrentDictionary<decimal, ResPlatAgentInfo>();


        /// <summary>
        /// 
        /// </summary>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <returns>null:没有记录   false:Token为空 true:查询成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool? TryGetCachedToken(long b, out string c)
        {
            c = string.Empty;
            try
            {
                // getPangu returns -1 when there is no current user, so in that case every id
                // reads and writes the same -1 entry.
                decimal pangu = getPangu(b);
                // On a miss, TryGetValue sets c to null, which overwrites the string.Empty
                // assigned above.
                if (tokenCache.TryGetValue(pangu, out c))
                {
                    if (String.IsNullOrEmpty(c))
                    {
                        return false;
                    }
                    else
                    {
                        return true;

                    }
                }
                return null;

            }
            catch (Exception xxx)
            {
                // A failure here returns false, which callers treat the same as a cached failed
                // login.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(2904), xxx);
                return false;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="b"></param>
        /// <returns>null:代表盘古没有记录，是第一次登录。需要调本地接口</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool? GetTokenValidity(long b)
        {
            string c;
            return TryGetCachedToken(b, out c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetCachedToken(long b)
        {
            string c;
             // The tri-state result is ignored; only the out value is used. It is null when no
             // entry exists, an empty string after a failed login, and the token otherwise.
             TryGetCachedToken(b, out c);
            return c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CacheToken(long b, string c)
        {
            try
            {

                decimal pangu = getPangu(b);
                // Overwrites any earlier value, including replacing a failure marker with a token.
                tokenCache[pangu] = c;

                // The status is reported on every write, even when the stored value does not
                // change; null and empty both report false.
                if (!String.IsNullOrEmpty(c))
                {
                    PlatformBridge.NotifyStatusChanged(EPlatform._360_1_0, b, true);
                }
                else
                {
                    PlatformBridge.NotifyStatusChanged(EPlatform._360_1_0, b, false);
                }
            }
            catch (Exception invoke)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(2966), invoke);
            }
        }
        /// <summary>
        /// 锁定
        /// 共享锁
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static object GetAccountLock(ResAccList b)
        {
            try
            {
                object obj = MyTools.NewGuid();
                // Without this lock, two threads could both miss ContainsKey and store different
                // objects, and each would then lock its own object.
                lock (lockSync)
                {
                    if (accountLocks.ContainsKey(b.Aid))
                    {
                        obj = accountLocks[b.Aid];
                    }
                    else
                    {
                        obj = MyTools.NewGuid();
                        accountLocks[b.Aid] = obj;
                    }
                }

                return obj;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(2998), ex);
                return MyTools.NewGuid();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool CanRetryLogin(long b)
        {
            try
            {
                decimal pangu = getPangu(b);
                bool c;
                // A stored false blocks new logins until SetTokenValidity(…, true) is called for
                // the same key.
                if (loginAllowed.TryGetValue(pangu, out c))
                {
                    return c;
                }
                // With no entry yet, the first login attempt is always allowed.
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3026), ex);
                // An error counts as "not allowed", so no login request is sent.
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTokenValidity(long b, bool c)
        {
            try
            {
                decimal pangu = getPangu(b);

                // Only this flag changes; the token cache is not touched, so callers that also
                // need the token must call CacheToken themselves.
                loginAllowed[pangu] = c;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3062), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ResPlatAgentInfo GetAgentInfo(long b)
        {
            try
            {
                decimal pangu = getPangu(b);
                ResPlatAgentInfo agInfo;
                // A miss leaves agInfo null, which triggers the service lookup below.
                agentInfoCache.TryGetValue(pangu, out agInfo);
                if (agInfo == null)
                {
                    string msg;
                    // If the lookup fails, nothing is cached and null (or whatever agInfo the call
                    // produced) is returned, so the next call queries the service again.
                    if (ServiceManager.GetPlatAgentInfo(EPlatform._360_1_0, b, out agInfo, out msg))
                    {
                        agentInfoCache[pangu] = agInfo;
                    }
                }
                return agInfo;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3196), ex);
                return null;
            }
        }
        /// <summary>
        /// 检测是否以在线
        /// 
        /// </summary>
        /// <param name="b"></param>
        /// <returns>状态 ELoginApiStatus</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ELoginApiStatus CheckLoginStatus(ResAccList b)
        {
            try
            {
                // Any other platform, or a null account, gives None, which means this manager has
                // no opinion on that account.
                if (b == null || b.Plat != EPlatform._360_1_0)
                {
                    return ELoginApiStatus.None;
                }
                // ParId 0 marks a main account; any other value means the account logs in through
                // the parent's agent credentials.
                if (b.ParId == 0)
                {
                    return CheckMainAccount(b);
                }
                else
                {
                    return CheckChildAccount(b); ;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3224), ex);
            }
            // Also reached after an exception, so callers get LocalFailed instead of an exception.
            return ELoginApiStatus.LocalFailed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ELoginApiStatus CheckMainAccount(ResAccList b)
        {
            try
            {
                ELoginApiStatus res = ELoginApiStatus.None;

                // The lock is per Aid, so checks of different accounts run in parallel, while
                // repeated checks of the same account wait and then see the cache the first one
                // filled.
                lock (GetAccountLock(b))
                {
                    //pangu返回，直接返回
                    var r1 = GetTokenValidity(b.Aid);
                    // Example: after a successful login the cache holds a token, r1 is true, and
                    // the method returns Sucessed without any network call.
                    if (r1 == true)
                    {
                        return ELoginApiStatus.Sucessed;
                    }
                    else if (r1 == false)
                    {
                        res = ELoginApiStatus.LocalFailed;
                    }
                    else
                    {
                        res = ELoginApiStatus.None;
                    }
                    //本地有保存的Token,检查Token是否有效
                    if (res == ELoginApiStatus.None && !String.IsNullOrEmpty(b.AToken))
                    {
                        // The probe runs only when the cache has no entry. A cached failure (r1
                        // false) skips it, so a token that is known to be bad is not tested again.
                        res = TestToken(b);
                        if (res == ELoginApiStatus.Sucessed)
                        {
                            CacheToken(b.Aid, b.AToken);
                            return ELoginApiStatus.Sucessed;
                        }
                    }
                    //上述都不成功，重试登录
                    if (res != ELoginApiStatus.Sucessed)
                    {
                        // Example: after a failed login the cache holds "" and the flag is false.
                        // The next call then gets r1 false, skips the probe, fails this check and
                        // returns LocalFailed with no server call. When the probe gives None or
                        // LocalFailed, the same gate decides whether to log in; if login is
                        // blocked, the probe's own result is returned.
                        if (CanRetryLogin(b.Aid))//防止频繁登录
                        {
                            AccTokenDJ tokendj = null;
                            // A success here always carries a non-empty token, because
                            // RequestServerToken returns Sucessed only when the returned token is
                            // present.
                            res = RequestServerToken(b, out tokendj);
                            if (res == ELoginApiStatus.Sucessed)//成功
                            {
                                // The caller's object is updated so that it holds the new token
                                // when the method returns.
                                b.AToken = tokendj.at;
                                // The stored account list is updated too, so that a later check
                                // that uses the stored object sees the new token.
                                if (!ResAccManager.IsEmpty())
                                {
                                    //如果这个账号是手动登录的，则没有放到ResAccManager中的
                                    var acc = ResAccManager.FindAccount(b.Aid, EPlatform._360_1_0);
                                    if (acc != null)
                                    {
                                        acc.AToken = tokendj.at;
                                    }
                                }

                                CacheToken(b.Aid, b.AToken);
                                // The flag is set again, so an earlier block is lifted once a
                                // login succeeds.
                                SetTokenValidity(b.Aid, true);
                            }
                            else//失败
                            {
                                // Caching an empty token makes the next check return LocalFailed from
                                // the cache instead of testing the old token again.
                                CacheToken(b.Aid, string.Empty);
                                SetTokenValidity(b.Aid, false);
                            }
                        }
                    }
                }
                return res;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3250), ex);
            }
            return ELoginApiStatus.LocalFailed;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ELoginApiStatus CheckChildAccount(ResAccList b)
        {
            try
            {
                ELoginApiStatus res = ELoginApiStatus.None;
                // Same cache → probe → gated login order as CheckMainAccount, but the fresh login
                // goes through the parent's agent and updates all siblings.
                lock (GetAccountLock(b))
                {
                    //pangu返回，直接返回
                    var r1 = GetTokenValidity(b.Aid);
                    if (r1 == true)
                    {
                        return ELoginApiStatus.Sucessed;
                    }
                    else if (r1 == false)
                    {
                        res = ELoginApiStatus.LocalFailed;
                    }
                    else
                    {
                        res = ELoginApiStatus.None;
                    }
                    //本地有保存的Token,检查Token是否有效
                    if (res == ELoginApiStatus.None && !String.IsNullOrEmpty(b.AToken))
                    {
                        res = TestToken(b);
                        if (res == ELoginApiStatus.Sucessed)
                        {
                            CacheToken(b.Aid, b.AToken);
                            return ELoginApiStatus.Sucessed;
                        }
                    }
                    //上述都不成功，重试登录
                    if (res != ELoginApiStatus.Sucessed)
                    {
                        if (CanRetryLogin(b.Aid))//防止频繁登录
                        {
                            List<ChildrenAccountItem> altList = null;
                            //使用母账号登录
                            res = LoginWithAgent(b, out altList);

                            // LoginWithAgent returns Sucessed only with a non-empty list, so in
                            // practice only the failure path falls through to the else branch.
                            if (res == ELoginApiStatus.Sucessed && altList != null && altList.Count > 0)//成功
                            {
                                // With an empty account list, nothing is cached, not even for b
                                // itself, so the next check finds no cache entry and starts over.
                                if (!ResAccManager.IsEmpty())
                                {
                                    //altlist 转换成字典
                                    Dictionary<long, ChildrenAccountItem> dic = new Dictionary<long, ChildrenAccountItem>();
                                    if (altList != null && altList.Count > 0)
                                    {
                                        foreach (var item in altList)
                                        {
                                            // If an accountId appears twice, the later item wins.
                                            dic[item.accountId] = item;
                                        }
                                    }
                                    //1.取得对应的子账号，如果存在就更新Token，如果不存在，就删除
                                    foreach (var acc in ResAccManager.GetAccounts())
                                    {
                                        // Every stored child with the same parent is handled here,
                                        // not only b, so one agent login refreshes or invalidates
                                        // all siblings.
                                        if (acc.Plat == EPlatform._360_1_0 && acc.ParId == b.ParId)
                                        {
                                            // Example: the agent returns children 11 and 12, and
                                            // the list stores 11, 12 and 13. Then 11 and 12 get
                                            // their new tokens and are allowed to log in, while 13
                                            // is marked failed and blocked.
                                            if (dic.ContainsKey(acc.Aid))
                                            {
                                                acc.AToken = dic[acc.Aid].accessToken;
                                                CacheToken(acc.Aid, acc.AToken);
                                                SetTokenValidity(acc.Aid, true);
                                            }
                                            else
                                            {
                                                // A stored child that is missing from the agent's
                                                // list gets the failure marker, so later checks
                                                // return LocalFailed without a server call.
                                                CacheToken(acc.Aid, string.Empty);
                                                SetTokenValidity(acc.Aid, false);
                                            }
                                        }
                                    }
                                }

                            }
                            else//失败                            
                            {
                                // When the agent login fails, every sibling is marked failed and
                                // blocked, not only the account that triggered the check.
                                if (!ResAccManager.IsEmpty())
                                {
                                    foreach (var acc in ResAccManager.GetAccounts())
                                    {
                                        if (acc.Plat == EPlatform._360_1_0 && acc.ParId == b.ParId)
                                        {
                                            CacheToken(acc.Aid, string.Empty);
                                            SetTokenValidity(acc.Aid, false);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A LocalFailed from a blocked or failed login, or a None or LocalFailed from
                    // the probe, is returned as is.
                    return res;
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3298), ex);
            }
            return ELoginApiStatus.LocalFailed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ELoginApiStatus RequestServerToken(ResAccList b, out AccTokenDJ tokendj)
        {
            tokendj = null;
            try
            {
                GetTokenDJ req = new GetTokenDJ();
                req.accid = b.Aid;
                Result<AccTokenDJ> xxx = new AccService().GetTokenDianjing(req);
                // A request counts as successful only with Success status, a body, and a non-empty
                // at; any other outcome gives LocalFailed.
                if (xxx.status == ResutStatus.Success && xxx.body != null)
                {
                    var r2 = xxx.body;
                    if (r2 != null)
                    {
                        if (!String.IsNullOrEmpty(r2.at))//成功
                        {
                            tokendj = r2;
                            return ELoginApiStatus.Sucessed;
                        }

                    }
                }
                return ELoginApiStatus.LocalFailed;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3134), ex);
            }
            return ELoginApiStatus.LocalFailed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ELoginApiStatus LoginWithAgent(ResAccList b, out List<ChildrenAccountItem> alArry)
        {
            alArry = null;
            try
            {
                // The agent credentials are looked up by the parent's id, and the result is cached
                // by GetAgentInfo.
                var agInfo = GetAgentInfo(b.ParId);
                if (agInfo == null)
                {
                    return ELoginApiStatus.LocalFailed;
                }
                UCService uc = new UCService(new APIAuthHeader(b.Aid, b.AToken, ""));

                accountLoginReq model = new accountLoginReq();
                model.username = agInfo.AgName;
                model.passwd = agInfo.AgPwd;
                APIResult<accountManagerLoginRsp> res1 = uc.managerLogin(model);
                // An answer that is successful but has no customers counts as a failure, so alArry
                // stays null.
                if (res1.status == ResultStatus.Success && res1.body != null && res1.body.customerList != null && res1.body.customerList.Count > 0)
                {
                    //更新当前母账号Token和有效期等
                    Privonex.Platform.Client.BLL.NetApi.AccNetApi.SetTokenDianjingAgentByThread(agInfo.AgName, res1.body);
                    // alArry is built only on success, which is why callers check it for null.
                    alArry = new List<ChildrenAccountItem>();

                    foreach (var item in res1.body.customerList)
                    {
                        ChildrenAccountItem altO = new ChildrenAccountItem();
                        altO.accessToken = item.accessToken;
                        // Each customer's uid becomes accountId, the key that CheckChildAccount
                        // matches against the stored Aid.
                        altO.accountId = item.uid;
                        altO.accountName = item.userName;
                        altO.Parid = b.ParId;
                        altO.ParName = b.ParName;
                        alArry.Add(altO);
                    }
                    // Parent id and name come from b, not from the response, so every item is tied
                    // to the account that triggered the login.
                    return ELoginApiStatus.Sucessed;
                }
                return ELoginApiStatus.LocalFailed;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3336), ex);
            }
            return ELoginApiStatus.LocalFailed;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ELoginApiStatus TestToken(ResAccList b)
        {
            try
            {
                ELoginApiStatus res = ELoginApiStatus.LocalFailed;
                APIResult<accountGetInfoRsp> res1;
                // The probe uses the account's saved Aid and AToken as credentials and reads only
                // the status of the reply.
                AccountService oper = new AccountService(new APIAuthHeader(b.Aid, b.AToken, ""));
                res1 = oper.getInfoForTestToken();
                if (res1.status == ResultStatus.Success)
                {
                    res = ELoginApiStatus.Sucessed;
                }
                else
                {
                    // Only these two result codes count as an invalid token. Any other failure
                    // gives None, and callers still treat None as "not logged in" and try a fresh
                    // login when allowed.
                    if (res1.resultCode == 80101 || res1.resultCode == 80102)//Token无效
                    {
                        res = ELoginApiStatus.LocalFailed;
                    }
                    else
                    {
                        res = ELoginApiStatus.None;
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3174), ex);
            }
            // An exception in the probe gives LocalFailed, the same as an invalid token.
            return ELoginApiStatus.LocalFailed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static decimal getPangu(long b)
        {
            try
            {
                // Without a current user there is no Uid to combine with, so -1 is returned.
                if (RuntimeManager.CurrrentUser == null)
                {
                    return -1;
                }
                // The current user's Uid and the given id are formatted with a string from
                // StringTable and parsed as a decimal, so the same id gives different keys for
                // different users.
                return Convert.ToDecimal(string.Format(StringTable.Get(3662), RuntimeManager.CurrrentUser.Uid, b));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(73238), ex);
                // A format or conversion error also gives -1, which makes the caller use the same
                // key as the no-user case.
                return -1;
            }
        }
    }
}
