/*
 * Decides whether an account on the EP_360 platform has a usable access token, and obtains one
 * when it does not. Results are kept in process-wide static dictionaries keyed by account id.
 * LoginAccount sends accounts with ParId 0 to LoginMainAccount and all others to
 * LoginChildAccount. Both hold a per-account lock from GetLoginLock, consult the token cache,
 * probe the account's own token with TestToken, then fall back to a remote request: RequestToken
 * for main accounts, or a parent login through GetChildAccounts that returns tokens for every
 * child at once. Failure flags and a remembered rejected parent password limit repeated remote
 * calls, and every method catches and logs its own exceptions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Pro.Common;
using Privonex.MainSDK.V2.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model;
using ErrorCodes;
using Privonex.zenriria.Api;
using AppLogging;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Common;

/// <summary>
/// Holds only static members, so every cache below is shared by all callers and threads for the
/// life of the process.
/// </summary>
class AccountLoginService {
        
        /// <summary>
        /// 账号token是否有效 key=accid
        /// </summary>
        static ConcurrentDictionary<decimal, string> accountTokens = new ConcurrentDictionary<decimal, string>();

        /// <summary>
        /// 账号登录锁 key=accid
        /// </summary>
        static ConcurrentDictionary<long, object> loginLocks
            = new ConcurrentDictionary<long, object>();

        /// <summary>
        /// 锁定对象
        /// </summary>
        static object lockRoot = MyTools.NewGuid();

        /// <summary>
        /// Per-account flag that gates the remote token request steps. A missing entry counts as
        /// allowed, and a failed remote login stores false. In this file only a success path writes
        /// true again.
        /// </summary>
        static ConcurrentDictionary<long, bool> loginAllowed
            = new ConcurrentDictionary<long, bool>();

        /// <summary>
        /// 设备账号的父账号信息
        /// </summary>
        static ConcurrentDictionary<long, ResPlatAgentInfo> agentInfos
            = new ConcurrentDictionary<long, ResPlatAgentInfo>();

        /// <summary>
        /// 设备账号的免登录token key=accid value=token
        /// </summary>
        static ConcurrentDictionary<long, string> childTokens
            = new ConcurrentDictionary<long, string>();

        /// <summary>
        /// 设备账号父账号 key=accid value=已登录状态
        /// </summary>
        static ConcurrentDictionary<long, bool> agentLoggedIn
            = new ConcurrentDictionary<long, bool>();

        /// <summary>
        /// 设备账号父账号 key=accid value=密码
        /// </summary>
        static ConcurrentDictionary<long, string> lockedAgentPasswords
            = new ConcurrentDictionary<long, string>();


            /// <param name="accid"></param>
            /// <param name="atoken"></param>
            /// <returns>true验证通过 false验证未通过 null没有记录</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     internal static bool? TryReadCachedToken(long accid , out string atoken )
            {
			// The out parameter must be assigned before the try, because the catch path also
			// returns.
			atoken = string.Empty;
			try
                {
                    // Gives three answers from one lookup: a non-empty stored token gives true, a
                    // stored empty string (the marker the login paths write after a failure) gives
                    // false, and no entry gives null. For example, after a failed RequestToken for
                    // account 5, the entry is "" and this returns false.
                    if (accountTokens.TryGetValue(accid, out atoken))
                    {
                        if (string.IsNullOrEmpty(atoken))
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception e)
                {
                    // An exception is reported as a recorded failure (false), not as an absent
                    // entry.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(2904), e);
                    return false;
                }
            }

            /// <summary>
            /// Returns only the three-state verdict and drops the token itself.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
     internal static bool? ReadTokenValidity(long Aid)
            {
                string aToken = null;
                return TryReadCachedToken(Aid, out aToken);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
     internal static string GetCachedToken(long Aid)
            {
                string aToken = null;
                // On a cache miss TryGetValue sets aToken to null, so callers get null for an
                // unknown account and an empty string for one whose login failed.
                bool? isVerified = TryReadCachedToken(Aid, out aToken);
                return aToken;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
     internal static void SaveToken(long accid, string atoken)
            {
                try
                {
                    // Overwrites any earlier value; storing string.Empty is how the login paths
                    // record a failure that TryReadCachedToken later reports as false.
                    accountTokens[accid] = atoken;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(2966), ex);
                }
            }

            /// <summary>
            /// 获取账号登录锁对象
            /// </summary>
            /// <param name="acc"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     private static object GetLoginLock(ResAccList acc)
            {
                object result = null;
                try
                {
                    result = MyTools.NewGuid();
                    // The global lock makes the check-then-insert atomic, so two threads asking
                    // for the same Aid receive the same object and cannot run a login for that
                    // account at once. Without it, both could insert different objects.
                    lock (lockRoot)
                    {
                        if (loginLocks.ContainsKey(acc.Aid))
                        {
                            result = loginLocks[acc.Aid];
                        }
                        else
                        {
                            result = MyTools.NewGuid();
                            loginLocks[acc.Aid] = result;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                        StringTable.Get(2998),
                        ex);

                    // After an exception a fresh object is returned, so the caller can still lock,
                    // but on an object no other caller shares.
                    result = MyTools.NewGuid();
                }
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
     private static bool IsLoginAllowed(long accid)
            {
                // An account with no entry may log in (true). An exception blocks the login
                // (false).
                try
                {
                    bool isLogin = false;
                    if (loginAllowed.TryGetValue(accid, out isLogin))
                    {
                        return isLogin;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                        StringTable.Get(3026),
                        ex);

                    return false;
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
     private static void SetLoginAllowed(long accid, bool isLogin)
            {
                try
                {
                    loginAllowed[accid] = isLogin;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                        StringTable.Get(3062),
                        ex);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
     private static ResPlatAgentInfo GetAgentInfo(long accid)
            {
                // Read-through cache of parent account info. The lookup result is stored only when
                // GetPartnerById returns true, so a failed lookup leaves nothing cached and the
                // next call queries again. The msg output is not used.
                try
                {
                    ResPlatAgentInfo pInfo = null;
                    agentInfos.TryGetValue(accid, out pInfo);

                    string msg;
                    if (pInfo == null
                        && AgentInfoLookup.GetPartnerById(EPlatform.EP_360, accid, out pInfo, out msg))
                    {
                        agentInfos[accid] = pInfo;
                    }

                    return pInfo;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3196), ex);
                    return null;
                }
            }

            /// <summary>
            /// 验证360账户
            /// </summary>
            /// <param name="acc"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     internal static ELoginApiStatus LoginAccount(ResAccList acc)
            {
                try
                {
                    // A null account or one on another platform returns None without touching any
                    // cache.
                    if (acc == null
                        || acc.Plat != EPlatform.EP_360)
                    {
                        return ELoginApiStatus.None;
                    }

                    // ParId 0 marks a main account. Any other value is the id of the parent whose
                    // credentials LoginChildAccount uses.
                    if (acc.ParId == 0)
                    {
                        return LoginMainAccount(acc);
                    }
                    else
                    {
                        return LoginChildAccount(acc);
                    }

                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3224), ex);
                    return ELoginApiStatus.Fail;
                }


            }

            /// <summary>
            /// 验证360主账号
            /// </summary>
            /// <param name="acc"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     private static ELoginApiStatus LoginMainAccount(ResAccList acc)
            {
                try
                {
                    var statusV = ELoginApiStatus.None;
                    // Concurrent calls for the same account run one at a time, so a second caller
                    // waits and then usually returns at the cache check with the first caller's
                    // result.
                    lock (GetLoginLock(acc))
                    {
                        //-------若主账号已经登录则直接返回登录成功-------
                        var isVerified = ReadTokenValidity(acc.Aid);
                        if (isVerified == true)
                        {
                            return ELoginApiStatus.Success;
                        }
                        else if (isVerified == false)
                        {
                            // A recorded failure sets Fail, which skips step 1 (it runs only on
                            // None), so the stale token in acc is not retested and only step 2 can
                            // recover.
                            statusV = ELoginApiStatus.Fail;
                        }
                        else
                        {
                            statusV = ELoginApiStatus.None;
                        }
                        //-------第1步：检查本地token是否可用-------
                        if (statusV == ELoginApiStatus.None
                            && !string.IsNullOrEmpty(acc.AToken))
                        {
                            // TestToken can return None for errors other than the two rejection
                            // codes. Because that is not Success, step 2 still runs.
                            statusV = TestToken(acc);
                            if (statusV == ELoginApiStatus.Success)
                            {
                                SaveToken(acc.Aid, acc.AToken);
                                return ELoginApiStatus.Success;
                            }
                        }
                        //-------第2步：获取免登录token-------
                        if (statusV != ELoginApiStatus.Success
                            && IsLoginAllowed(acc.Aid))
                        {
                            AccTokenDJ accinfo;
                            // On success the new token is written back into acc.AToken, so the
                            // caller's object carries it. On failure the empty token and the false
                            // flag make later calls return Fail from the cache without a network
                            // request.
                            statusV = RequestToken(acc, out accinfo);
                            if (statusV == ELoginApiStatus.Success)
                            {
                                acc.AToken = accinfo.at;
                                SaveToken(acc.Aid, acc.AToken);
                                SetLoginAllowed(acc.Aid, true);
                            }
                            else
                            {
                                SaveToken(acc.Aid, string.Empty);
                                SetLoginAllowed(acc.Aid, false);
                            }
                        }
                    }
                    // Can still be None, for example when nothing is cached, acc.AToken is empty
                    // and IsLoginAllowed is false, so neither step runs.
                    return statusV;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3250), ex);
                    return ELoginApiStatus.Fail;
                }
            }

            /// <summary>
            /// 验证360设备账号
            /// </summary>
            /// <param name="acc"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     private static ELoginApiStatus LoginChildAccount(ResAccList acc)
            {
                try
                {
                    var statusV = ELoginApiStatus.None;
                    // Same per-account serialization as for main accounts, keyed by the child's
                    // own Aid.
                    lock (GetLoginLock(acc))
                    {
                        //-------若已经登录则直接返回登录成功-------
                        var isVerified = ReadTokenValidity(acc.Aid);
                        if (isVerified == true)
                        {
                            return ELoginApiStatus.Success;
                        }
                        else if (isVerified == false)
                        {
                            // A recorded failure skips the self-test in step 1, leaving steps 2
                            // and 3 to recover.
                            statusV = ELoginApiStatus.Fail;
                        }
                        else
                        {
                            statusV = ELoginApiStatus.None;
                        }

                        //-------第1步：检查本地token是否可用-------
                        if (statusV == ELoginApiStatus.None
                            && !string.IsNullOrEmpty(acc.AToken))
                        {
                            statusV = TestToken(acc);
                            if (statusV == ELoginApiStatus.Success)
                            {
                                SaveToken(acc.Aid, acc.AToken);
                                return ELoginApiStatus.Success;
                            }
                        }

                        //-------第2步：检测设备父账号存在，则使用免登录方式-------
                        if (statusV != ELoginApiStatus.Success
                            && agentLoggedIn.ContainsKey(acc.ParId))
                        {
                            // Step 2 runs only after GetChildAccounts has logged this parent in,
                            // which is what fills childTokens for its children.
                            string accessToken;
                            if (!childTokens.TryGetValue(acc.Aid, out accessToken)
                                || string.IsNullOrEmpty(accessToken))
                            {
                                // A child with no remembered token, or one emptied by an earlier
                                // failed test, ends here with Fail and is blocked; step 3 is not
                                // reached in this call.
                                SaveToken(acc.Aid, string.Empty);
                                SetLoginAllowed(acc.Aid, false);
                                return ELoginApiStatus.Fail;
                            }

                            acc.AToken = accessToken;
                            // acc.AToken is replaced before the test because TestToken builds its
                            // auth header from acc.
                            statusV = TestToken(acc);
                            if (statusV == ELoginApiStatus.Success)
                            {
                                SaveToken(acc.Aid, acc.AToken);
                                SetLoginAllowed(acc.Aid, true);
                                return ELoginApiStatus.Success;
                            }

                            // The rejected token is cleared, so a later call under the same
                            // logged-in parent stops at the check above. This call continues to
                            // step 3 if the account is still allowed.
                            childTokens[acc.Aid] = string.Empty;
                        }

                        //-------第3步：获取设备账号token-------
                        if (statusV != ELoginApiStatus.Success
                            && IsLoginAllowed(acc.Aid))
                        {
                            List<ChildrenAccountItem> children;
                            // One parent login returns tokens for all of the parent's children,
                            // not only for acc.
                            statusV = GetChildAccounts(acc, out children);

                            //获取设备账号token成功，则保存这些信息
                            if (statusV == ELoginApiStatus.Success && children != null && children.Count > 0)
                            {
                                // Every child is cached and allowed, so a sibling logging in later
                                // returns Success at the cache check with no network call.
                                foreach (var item in children)
                                {
                                    SaveToken(item.accountId, item.accessToken);
                                    SetLoginAllowed(item.accountId, true);
                                    childTokens[item.accountId] = item.accessToken;
                                }

                                // The requesting account must appear among the parent's children.
                                // If it does not, it is marked failed, even though its siblings
                                // were stored above.
                                var currAcc = children.Find(child => child.accountId == acc.Aid);

                                if (currAcc == null)
                                {
                                    //ID 非法
                                    SaveToken(acc.Aid, string.Empty);
                                    SetLoginAllowed(acc.Aid, false);
                                    return ELoginApiStatus.Fail;
                                }
                                else
                                {
                                    acc.AToken = currAcc.accessToken;
                                    SaveToken(acc.Aid, currAcc.accessToken);
                                    SetLoginAllowed(acc.Aid, true);
                                    return ELoginApiStatus.Success;
                                }
                            }
                            else
                            {
                                // Covers both a failed parent login and a successful one with no
                                // children, and marks only this account as failed.
                                SaveToken(acc.Aid, string.Empty);
                                SetLoginAllowed(acc.Aid, false);
                            }
                        }
                    }

                    // Can be Fail, or None when TestToken gave None and no remote step ran because
                    // login is not allowed.
                    return statusV;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3298), ex);
                    return ELoginApiStatus.Fail;
                }
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
     private static ELoginApiStatus RequestToken(ResAccList acc, out AccTokenDJ tokenInfo)
            {
                // Stays null on every path except success, so callers may read it only when the
                // status is Success.
                tokenInfo = null;
                try
                {
                    GetTokenDJ getinfo = new GetTokenDJ();
                    // The request carries only the account id; no password or existing token is
                    // sent.
                    getinfo.accid = acc.Aid;
                    var result =
                        new AccService().GetTokenDianjing(
                        getinfo);

                    // Success needs a successful status, a body and a non-empty at value. Anything
                    // else, including an empty token, is Fail.
                    if (result.status == ResutStatus.Success && result.body != null)
                    {
                        var body = result.body;
                        if (body != null
                            && !string.IsNullOrEmpty(body.at))
                        {
                            tokenInfo = body;
                            return ELoginApiStatus.Success;
                        }
                    }

                    return ELoginApiStatus.Fail;

                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3134), ex);
                    return ELoginApiStatus.Fail;
                }
            }


            /// <summary>
            /// 获取设备账号列表
            /// </summary>
            /// <param name="acc"></param>
            /// <param name="children"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     private static ELoginApiStatus GetChildAccounts(ResAccList acc, out List<ChildrenAccountItem> children)
            {
                children = null;
                try
                {
                    // Parent credentials are looked up by the child's ParId through the
                    // GetAgentInfo cache.
                    ResPlatAgentInfo agentInfo = GetAgentInfo(acc.ParId);
                    if (agentInfo == null)
                    {
                        return ELoginApiStatus.Fail;
                    }

                    // If the stored parent password equals one already rejected with code 70002,
                    // the login fails without contacting the server. Once AgPwd differs from the
                    // stored value, the login is tried again.
                    var pwd = string.Empty;

                    //不验证被锁定的账号名
                    if (lockedAgentPasswords.TryGetValue(acc.ParId, out pwd)
                        && pwd == agentInfo.AgPwd)
                    {
                        return ELoginApiStatus.Fail;
                    }

                    // The auth header carries the child's Aid and current AToken, while the login
                    // itself sends the parent's name and password.
                    var reqApi = new UCService(
                        new APIAuthHeader(acc.Aid, acc.AToken, ""));

                    var loginArg = new accountLoginReq();
                    loginArg.username = agentInfo.AgName;
                    loginArg.passwd = agentInfo.AgPwd;
                    APIResult<accountManagerLoginRsp> loginResult = reqApi.managerLogin(loginArg);

                    // An empty customerList counts as a failure even when the status is Success.
                    if (loginResult.status == ResultStatus.Success
                        && loginResult.body != null
                        && loginResult.body.customerList != null
                        && loginResult.body.customerList.Count > 0) //返回结果正确
                    {
                        // Marking the parent logged in opens step 2 of LoginChildAccount for its
                        // children, and any remembered rejected password is dropped.
                        agentLoggedIn[acc.ParId] = true;
                        lockedAgentPasswords.TryRemove(acc.ParId, out pwd);

                        // The parent name and the whole response are passed to
                        // ChildAccountStore.Save before the list is converted.
                        ChildAccountStore.Save(agentInfo.AgName, loginResult.body);


                        children = new List<ChildrenAccountItem>();
                        //解析账户列表
                        foreach (var item in loginResult.body.customerList)
                        {
                            // Each entry maps uid to accountId and userName to accountName. The
                            // parent id and name come from acc, since every child in the list was
                            // returned for that parent.
                            var info = new ChildrenAccountItem();
                            info.accessToken = item.accessToken;
                            info.accountId = item.uid;
                            info.accountName = item.userName;
                            info.Parid = acc.ParId;
                            info.ParName = acc.ParName;

                            children.Add(info);
                        }

                        return ELoginApiStatus.Success;
                    }
                    else
                    {
                        // Only the first failure's code is checked. Code 70002 stores the current
                        // password so the check above suppresses the next attempt.
                        if (loginResult.failures != null
                            && loginResult.failures[0].code == 70002L)
                        {
                            lockedAgentPasswords[acc.ParId] = agentInfo.AgPwd;
                        }

                        return ELoginApiStatus.Fail;
                    }

                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3336), ex);
                    return ELoginApiStatus.Fail;
                }
            }

            /// <summary>
            /// 验证token是否可用
            /// </summary>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
     private static ELoginApiStatus TestToken(ResAccList acc)
            {
                try
                {
                    // The token is tested by calling getInfoForTestToken with the account's own
                    // Aid and AToken in the auth header.
                    var reqApi = new AccountService(
                        new APIAuthHeader(acc.Aid, acc.AToken, ""));

                    var tokenInfo = reqApi.getInfoForTestToken();

                    // Maps the reply to three results: Success, Fail for the two rejection codes,
                    // and None for any other error. The login methods treat None as undecided and
                    // continue to the remote steps.
                    if (tokenInfo.status == ResultStatus.Success)
                    {
                        return ELoginApiStatus.Success;
                    }
                    else if (tokenInfo.resultCode == 80101 //  token非法
                             || tokenInfo.resultCode == 80102) // 未获取用户信息
                    {
                        return ELoginApiStatus.Fail;
                    }
                    else
                    {
                        //其他错误
                        return ELoginApiStatus.None;
                    }

                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(3174), ex);
                    // An exception yields Fail, unlike the None returned for unrecognized server
                    // errors.
                    return ELoginApiStatus.Fail;
                }
            }

        }
