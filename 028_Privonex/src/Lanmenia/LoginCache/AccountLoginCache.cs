/*
 * Caches access tokens for Hc-platform accounts and decides, for each login request, whether a
 * cached token can be reused or a new one must be fetched. Login sends accounts with no parent
 * down the root path, which fetches a token for that one account. It sends accounts with a parent
 * down the agent path, which fetches one token for the parent and stores it for every child
 * account returned with it. Both paths run one at a time per account id through lock objects from
 * GetLoginLock, test cached tokens with ValidateToken, and record failures in allow flags that
 * block later requests. The token, child-list and allow-flag caches are static and keyed by
 * GetCacheKey, which combines the current user's Uid with the account id.
 */
using Jw.Common;
using Prilarix.SDK.Lanmenia;
using Prilarix.SDK.Lanmenia.Api;
using Privonex.Loginapi.Lanmeniaapi.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels.V2;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.pagesManager;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Prilarix.Ad.httpHelper;

namespace Lanmenia.LoginCache
{
    /// <summary>
    /// All members are static, so every caller in the process shares one set of caches, flags and
    /// locks.
    /// </summary>
    internal class AccountLoginCache
    {
        /// <summary>
        /// 暂时不用做持久化保存，后面需要的话启动加载，可以考虑本地持久化或者远程拉取
        /// </summary>
        private static ConcurrentDictionary<decimal, List<ChildrenAccount>> childAccountsCache = new ConcurrentDictionary<decimal, List<ChildrenAccount>>();

        /// <summary>
        /// Holds one token per account, keyed by GetCacheKey of the account id. A stored null or
        /// empty string means the last login failed, which TryGetCachedToken reports as false
        /// rather than as a missing entry. Agent logins write the same token under every child id.
        /// </summary>
        private static ConcurrentDictionary<decimal, string> tokenCache = new ConcurrentDictionary<decimal, string>();

        /// <summary>
        /// 是否允许直接使用持久token，true允许，false不允许
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> rootLoginAllowed = new ConcurrentDictionary<decimal, bool>();
        /// <summary>
        /// Keyed by the parent account id, not the child, so one failed agent login blocks every
        /// child of that parent until the flag is set back to true. A missing entry counts as
        /// allowed.
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> childLoginAllowed = new ConcurrentDictionary<decimal, bool>();

        /// <summary>
        /// Holds one lock object per raw account id, shared by the root and child login paths.
        /// Unlike the caches, this key is not combined with the current user.
        /// </summary>
        private static ConcurrentDictionary<long, object> loginLocks = new ConcurrentDictionary<long, object>();
        /// <summary>
        /// Guards the check-and-insert in GetLoginLock, so two threads asking for the same id
        /// cannot end up with different lock objects.
        /// </summary>
        private static object loginLocksSync = MyGuid.NewGuid();

        /// <summary>
        /// token失效状态码，如果请求结果在这几个里面就需要重新登陆渠道获取新的token
        /// </summary>
        private static List<long> tokenInvalidCodes = new List<long>()
        {
            8102,8104,8201,8202,8301,8303,8401,8402,8403,8404,8406,8408,8409,8411
        };

        /// <summary>
        /// 获取是是否是使用的代理账号
        /// true 代理账号
        /// false 非代理账号
        /// null 未知
        /// </summary>
        /// <param name="parentAccountId"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        private static bool? IsAgentChildAccount(long parentAccountId, long accountId)
        {
            // Has three outcomes. It returns true when the parent's cached child list contains
            // accountId, and false when a list is cached but is null, empty or lacks the id. It
            // returns null when no list has been cached yet. LoginChildAccount rejects only false,
            // so null lets the first login for a parent go ahead and fetch the list.
            try
            {
                decimal key = GetCacheKey(parentAccountId);
                if (childAccountsCache.TryGetValue(key, out List<ChildrenAccount> children))
                {
                    if (children == null || children.Count == 0 || children.Find((i) => i.id == accountId) == null)
                    {
                        return false;
                    }

                    return true;
                }

                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0001, e);
                // A failed lookup is reported as not a child, which makes LoginChildAccount refuse
                // the login.
                return false;
            }
        }

        /// <summary>
        /// 保存当前父账户下子账户
        /// </summary>
        /// <param name="parentAccountId"></param>
        /// <param name="childAccounts"></param>
        private static void SaveChildAccounts(long parentAccountId, List<ChildrenAccount> childAccounts)
        {
            decimal key = GetCacheKey(parentAccountId);
            // Replaces the whole list for this parent, so the list from the latest successful
            // agent login wins.
            childAccountsCache[key] = childAccounts;
        }
        /// <summary>
        /// Returns true for a non-empty cached token, and false when the stored value is null or
        /// empty or the lookup throws. It returns null when the account has no entry.
        /// </summary>
        internal static bool? TryGetCachedToken(long accountId, out string token)
        {
            token = string.Empty;
            try
            {
                decimal key = GetCacheKey(accountId);
                // On a missing key TryGetValue sets token to null, replacing the empty default
                // above, so GetCachedToken returns null, not an empty string, for an account with
                // no entry.
                if (tokenCache.TryGetValue(key, out token))
                {
                    if (string.IsNullOrEmpty(token))
                    {
                        return false;
                    }
                    return true;
                }
                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0002, e);
                return false;
            }
        }

        /// <summary>
        /// Callers must compare against true, because false (failed or cleared token) and null (no
        /// entry) are different outcomes.
        /// </summary>
        internal static bool? HasCachedToken(long accountId)
        {
            return TryGetCachedToken(accountId, out _);
        }

        internal static string GetCachedToken(long accountId)
        {
            _ = TryGetCachedToken(accountId, out string token);
            return token;
        }

        internal static void SetCachedToken(long accountId, string token)
        {
            try
            {
                decimal key = GetCacheKey(accountId);
                // Null and empty both mark the account as having no usable token. Besides storing
                // the value, the Hc platform status for this account is set to match.
                tokenCache[key] = token;
                if (!string.IsNullOrEmpty(token))
                {
                    FeatureGate.UserStatusHelper.setPlatStatus(EPlatform.Hc, accountId, true);
                }
                else
                {
                    FeatureGate.UserStatusHelper.setPlatStatus(EPlatform.Hc, accountId, false);
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0003, e);
            }
        }

        private static bool IsRootLoginAllowed(long accountId)
        {
            try
            {
                decimal key = GetCacheKey(accountId);
                if (rootLoginAllowed.TryGetValue(key, out bool allowed))
                {
                    return allowed;
                }
                // No entry means no failed root login has been recorded, so by default a request
                // is allowed.
                return true;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0004, e);
                // A lookup error counts as not allowed, so LoginRootAccount clears the token and
                // returns Exception without making a request.
                return false;
            }
        }

        /// <summary>
        /// Within this class only LoginRootAccount writes this flag: false after a failed request,
        /// true after a successful one. Once it is false, LoginRootAccount makes no new request for
        /// the account until this is called with true.
        /// </summary>
        internal static void SetRootLoginAllowed(long accountId, bool allowed)
        {
            try
            {
                decimal key = GetCacheKey(accountId);
                rootLoginAllowed[key] = allowed;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0005, e);
            }
        }

        /// <summary>
        /// Uses the same default as IsRootLoginAllowed, but looks the flag up by the parent id.
        /// </summary>
        private static bool IsChildLoginAllowed(long parentAccountId)
        {
            try
            {
                decimal key = GetCacheKey(parentAccountId);
                if (childLoginAllowed.TryGetValue(key, out bool allowed))
                {
                    return allowed;
                }
                return true;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0004, e);
                return false;
            }
        }

        internal static void SetChildLoginAllowed(long parentAccountId, bool allowed)
        {
            try
            {
                decimal key = GetCacheKey(parentAccountId);
                childLoginAllowed[key] = allowed;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0005, e);
            }
        }

        /// <summary>
        /// 获取登录锁对象
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private static object GetLoginLock(ResAccList account)
        {
            object result;
            try
            {
                // This value is always replaced inside the lock below, or by the catch block.
                object loginObj = MyGuid.NewGuid();
                /* 加载登录锁对象 */
                lock (loginLocksSync)//对象创建时保证此操作有序执行
                {
                    // Check and insert both happen under loginLocksSync, so for a given Aid the
                    // first caller creates the object and every later caller reuses it.
                    if (loginLocks.ContainsKey(account.Aid))
                    {
                        loginObj = loginLocks[account.Aid];
                    }
                    else
                    {
                        loginObj = MyGuid.NewGuid();
                        loginLocks[account.Aid] = loginObj;
                    }
                }
                result = loginObj;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0006, e);
                // On failure the caller gets a fresh object that no other caller holds.
                result = MyGuid.NewGuid();
            }
            return result;
        }

        /// <summary>
        /// 回传的结果只有这呢两种；不然就是其他异常或者场景
        /// success为表明是否需要重新登录
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        internal static ELoginApiStatus Login(ResAccList account)
        {
            try
            {
                // Null accounts and accounts not on the Hc platform are passed over with Ignore.
                // ParId 0 marks a root account; any other value marks a child logged in through
                // its parent.
                if (account == null || account.Plat != EPlatform.Hc)
                {
                    return ELoginApiStatus.Ignore;
                }
                else if (account.ParId == 0)
                {
                    return LoginRootAccount(account);
                }
                else
                {
                    return LoginChildAccount(account);
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0007, e);
                return ELoginApiStatus.Exception;
            }
        }

        #region 沟通方式为：使用代理账号进行登陆
        /// <summary>
        /// 渠道登陆API
        /// 沟通方式为：使用代理账号进行登陆
        /// </summary>
        /// <returns></returns>
        private static ELoginApiStatus LoginRootAccount(ResAccList account)
        {
            try
            {
                // The lock is held for the whole check-request-store sequence, so concurrent
                // logins for one account run one at a time and a later caller finds the token the
                // first one stored.
                lock (GetLoginLock(account))
                {
                    // Only a non-empty cached token is tried, and it is kept only when
                    // ValidateToken returns Success. An Ignore result (a failed call with no
                    // failure entries) therefore also leads to a new request.
                    if (TryGetCachedToken(account.Aid, out string cachedToken) == true)
                    {
                        account.AToken = cachedToken;
                        if (ValidateToken(account) == ELoginApiStatus.Success)
                        {
                            return ELoginApiStatus.Success;
                        }
                    }

                    // Once a request for this account has failed, later logins stop here and only
                    // clear the token, until the flag is set back to true.
                    if (!IsRootLoginAllowed(account.Aid))
                    {
                        SetCachedToken(account.Aid, null);
                        return ELoginApiStatus.Exception;
                    }

                    // RequestRootToken writes the new token into account.AToken, which is the
                    // value cached below.
                    if (RequestRootToken(account, out _) != ELoginApiStatus.Success)
                    {
                        SetRootLoginAllowed(account.Aid, false);
                        SetCachedToken(account.Aid, null);
                        return ELoginApiStatus.Exception;
                    }
                    SetRootLoginAllowed(account.Aid, true);
                    SetCachedToken(account.Aid, account.AToken);
                    return ELoginApiStatus.Success;
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0008, e);
                return ELoginApiStatus.Exception;
            }
        }
        #endregion

        #region 沟通方式为：使用主账号进行登陆
        /// <summary>
        /// 渠道登陆API
        /// 沟通方式为：使用主账号进行登陆
        /// </summary>
        /// <returns></returns>
        private static ELoginApiStatus LoginChildAccount(ResAccList account)
        {
            try
            {
                lock (GetLoginLock(account))
                {
                    // Uses the same reuse rule as the root path. The cached token here may have
                    // been stored by a sibling's agent login.
                    if (TryGetCachedToken(account.Aid, out string cachedToken) == true)
                    {
                        account.AToken = cachedToken;
                        if (ValidateToken(account) == ELoginApiStatus.Success)
                        {
                            return ELoginApiStatus.Success;
                        }
                    }

                    // The allow flag belongs to the parent, so a failure for any child stops
                    // logins for all its siblings.
                    if (!IsChildLoginAllowed(account.ParId))
                    {
                        SetCachedToken(account.Aid, null);
                        return ELoginApiStatus.Exception;
                    }

                    // A cached child list that lacks this id rejects the login without a request.
                    // With no cached list (null), the request goes ahead.
                    bool? isChild = IsAgentChildAccount(account.ParId, account.Aid);
                    if (isChild == false)
                    {
                        SetCachedToken(account.Aid, null);
                        return ELoginApiStatus.Exception;
                    }


                    // One request yields a token for the parent plus its child list. The failure
                    // branch stores an empty string, which TryGetCachedToken treats the same as
                    // null.
                    if (RequestAgentToken(account, out AccTokenHC token, out List<ChildrenAccount> childAccounts) != ELoginApiStatus.Success)
                    {
                        SetChildLoginAllowed(account.ParId, false);
                        SetCachedToken(account.Aid, string.Empty);
                        return ELoginApiStatus.Exception;
                    }
                    else
                    {
                        SetChildLoginAllowed(account.ParId, true);
                        // Every listed child gets the same token, so a sibling that logs in next
                        // takes the cached-token path and needs no request of its own.
                        SaveChildAccounts(account.ParId, childAccounts);
                        if (childAccounts != null)
                        {
                            foreach (ChildrenAccount item in childAccounts)
                            {
                                SetCachedToken(item.id, token.at);
                            }
                        }

                        // Success still requires this account to be in the returned list. For
                        // example, if the parent returns children 11 and 12 and the account is 13,
                        // then 11 and 12 keep the new token and 13 gets an empty one. The saved
                        // list also makes IsAgentChildAccount return false for 13 next time.
                        if (childAccounts != null && childAccounts.Find((i) => i.id == account.Aid) != null)
                        {
                            return ELoginApiStatus.Success;
                        }
                        else
                        {
                            SetCachedToken(account.Aid, string.Empty);
                            return ELoginApiStatus.Exception;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0008, e);
                return ELoginApiStatus.Exception;
            }
        }
        #endregion

        #region 沟通方式为：使用代理账号进行登陆
        /// <summary>
        /// 渠道登陆API
        /// 沟通方式为：使用代理账号进行登陆
        /// </summary>
        /// <returns></returns>
        private static ELoginApiStatus RequestRootToken(ResAccList account, out AccTokenHC token)
        {
            // Asks the main service for a token for this account id, stores it in account.AToken,
            // and tests it with ValidateToken before reporting Success.
            token = null;
            try
            {
                GetTokenHC getTokenHC = new GetTokenHC();
                getTokenHC.accid = account.Aid;
                Privonex.MainSDK.V2.Result<AccTokenHC> getInfo_Result = new AccService().GetTokenLanmeNia(getTokenHC);
                if (getInfo_Result.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success || getInfo_Result.body == null)
                {
                    return ELoginApiStatus.Exception;
                }

                if (getInfo_Result.body != null && !string.IsNullOrEmpty(getInfo_Result.body.at))
                {
                    token = getInfo_Result.body;
                }
                account.AToken = token.at;
                // Only Exception fails here, so an Ignore from ValidateToken is accepted. The
                // reuse check in the login methods is stricter and demands Success.
                if (ValidateToken(account) == ELoginApiStatus.Exception)
                {
                    return ELoginApiStatus.Exception;
                }

                return ELoginApiStatus.Success;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0008, e);
                return ELoginApiStatus.Exception;
            }
        }

        /// <summary>
        /// 获取子账户列表
        /// </summary>
        /// <param name="aAcc"></param>
        /// <param name="aToken"></param>
        /// <param name="aChildrenAccountList"></param>
        /// <returns></returns>
        private static ELoginApiStatus RequestAgentToken(ResAccList aAcc, out AccTokenHC aToken, out List<ChildrenAccount> aChildrenAccountList)
        {
            // Fetches a token for the parent, then lists the parent's children with that token and
            // converts them into local records. Success is reported only if the token works for
            // the first child.
            aChildrenAccountList = null;
            aToken = null;
            try
            {
                // A child account without a parent name is refused before any request. The token
                // request itself uses only the parent id.
                if (aAcc.ParId != 0 && string.IsNullOrEmpty(aAcc.ParName))
                {
                    return ELoginApiStatus.Exception;
                }
                GetTokenHCA getTokenHCA = new GetTokenHCA();
                getTokenHCA.Parid = aAcc.ParId;
                Privonex.MainSDK.V2.Result<AccTokenHC> getInfo_Result = new AccService().GetTokenLanmeNiaAgent(getTokenHCA);
                if (getInfo_Result.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success || getInfo_Result.body == null)
                {
                    return ELoginApiStatus.Exception;
                }

                aToken = getInfo_Result.body;

                /*获取子账户列表*/
                Prilarix.SDK.Lanmenia.Result<Prilarix.SDK.Lanmenia.Api.AccountService.childrenAccountInfo> getChildrenAccountByAccountId_Result = GetChildrenAccounts(getInfo_Result.body);
                // The child list is fetched with the token just obtained. A null result,
                // non-success status or null body fails the whole call even though aToken is
                // already set.
                if (getChildrenAccountByAccountId_Result == null || getChildrenAccountByAccountId_Result.status != ResultStatus.Success || getChildrenAccountByAccountId_Result.body == null)
                {
                    return ELoginApiStatus.Exception;
                }

                // Each SDK child is copied into the local model with the requesting account's
                // parent id and name attached. A missing or empty array leaves an empty list,
                // which still counts as Success.
                aChildrenAccountList = new List<ChildrenAccount>();
                if (getChildrenAccountByAccountId_Result.body.childrenAccounts != null && getChildrenAccountByAccountId_Result.body.childrenAccounts.Length > 0)
                {
                    foreach (Prilarix.SDK.Lanmenia.Api.AccountService.ChildrenAccount item in getChildrenAccountByAccountId_Result.body.childrenAccounts)
                    {
                        ChildrenAccount childrenAccount = new ChildrenAccount();
                        childrenAccount.id = item.Id;
                        childrenAccount.name = item.name;
                        childrenAccount.companyName = item.companyName;
                        childrenAccount.Parid = aAcc.ParId;
                        childrenAccount.ParName = aAcc.ParName;
                        aChildrenAccountList.Add(childrenAccount);
                    }
                }

                /**
                 * 验证第一个加载出来的账户的账户是否可以用父账户登录接口做登录，不能的话就拒绝返回
                 */
                if (aChildrenAccountList != null && aChildrenAccountList.Count > 0 && ValidateChildToken(aChildrenAccountList[0], aToken) == ELoginApiStatus.Exception)
                {
                    // Only the first child is checked with the parent's token; the other children
                    // are not checked.
                    return ELoginApiStatus.Exception;
                }

                return ELoginApiStatus.Success;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0008, e);
                return ELoginApiStatus.Exception;
            }
        }

        /// <summary>
        /// 获取子账户列表
        /// </summary>
        /// <param name="aToken"></param>
        /// <returns></returns>
        private static Prilarix.SDK.Lanmenia.Result<Prilarix.SDK.Lanmenia.Api.AccountService.childrenAccountInfo> GetChildrenAccounts(AccTokenHC aToken)
        {
            // The header carries id 0 together with the token's at and an fields.
            Prilarix.SDK.Lanmenia.AuthHeader header = new Prilarix.SDK.Lanmenia.AuthHeader(0, aToken.at, aToken.an);
            return new Prilarix.SDK.Lanmenia.Api.AccountService().getChildrenAccountByAccountId(header);
        }
        #endregion

        /// <summary>
        /// 查询账户详情接口用于验证使用的token是否有效
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private static ELoginApiStatus ValidateToken(ResAccList account)
        {
            try
            {
                Prilarix.SDK.Lanmenia.AuthHeader authHeader;
                // Child accounts send their own name with the token; root accounts send an empty
                // name.
                if (account.ParId != 0)
                {
                    authHeader = new Prilarix.SDK.Lanmenia.AuthHeader(account.Aid, account.AToken, account.AName);
                }
                else
                {
                    authHeader = new Prilarix.SDK.Lanmenia.AuthHeader(account.Aid, account.AToken, "");
                }
                // The account-info request is used only for its result. Success gives Success. On
                // failure the first failure code decides: Exception if it is in tokenInvalidCodes,
                // Success for any other code.
                Prilarix.SDK.Lanmenia.Result<Prilarix.SDK.Lanmenia.Api.AccountService.accountInfo> getInfo_Result = new Prilarix.SDK.Lanmenia.Api.AccountService().getAccountInfo(authHeader);
                if (getInfo_Result.status == ResultStatus.Success)
                {
                    return ELoginApiStatus.Success;
                }
                else
                {
                    if (getInfo_Result.header.failures != null && getInfo_Result.header.failures.Length > 0)
                    {
                        ResFailure resFailure = getInfo_Result.header.failures[0];
                        if (tokenInvalidCodes.Contains(resFailure.code))
                        {
                            return ELoginApiStatus.Exception;
                        }
                        return ELoginApiStatus.Success;//权限不足的接口请求库会判断是否需要重新登录权限不足不需要重新登录账户直接返回
                    }
                }
                // Reached only when the call failed without any failure entries.
                return ELoginApiStatus.Ignore;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0008, e);
                return ELoginApiStatus.Exception;
            }
        }

        /// <summary>
        /// Applies the same decision rules as ValidateToken, but the header pairs a child's id and
        /// name with the parent's token, testing whether that token works for the child.
        /// </summary>
        private static ELoginApiStatus ValidateChildToken(ChildrenAccount aChildAccArch, AccTokenHC aTokenHCArch)
        {
            try
            {
                Prilarix.SDK.Lanmenia.AuthHeader authHeader;
                authHeader = new Prilarix.SDK.Lanmenia.AuthHeader(aChildAccArch.id, aTokenHCArch.at, aChildAccArch.name);
                Prilarix.SDK.Lanmenia.Result<Prilarix.SDK.Lanmenia.Api.AccountService.accountInfo> getInfo_Result = new Prilarix.SDK.Lanmenia.Api.AccountService().getAccountInfo(authHeader);
                if (getInfo_Result.status == ResultStatus.Success)
                {
                    return ELoginApiStatus.Success;
                }
                else
                {
                    if (getInfo_Result.header.failures != null && getInfo_Result.header.failures.Length > 0)
                    {
                        ResFailure resFailure = getInfo_Result.header.failures[0];
                        if (tokenInvalidCodes.Contains(resFailure.code))
                        {
                            return ELoginApiStatus.Exception;
                        }
                        return ELoginApiStatus.Success;//权限不足的接口请求库会判断是否需要重新登录权限不足不需要重新登录账户直接返回
                    }
                }
                return ELoginApiStatus.Ignore;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0008, e);
                return ELoginApiStatus.Exception;
            }
        }

        /// <summary>
        /// 获取主账户id和当前登陆账户id组合key
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        private static decimal GetCacheKey(long accountId)
        {
            try
            {
                if (RuntimeManager.CurrrentUser == null)
                {
                    // Without a current user every account id maps to -1, so all accounts share
                    // one cache entry and one allow flag.
                    return -1;
                }
                // The current user's Uid and the account id are formatted with a format string
                // from the language data and parsed as a decimal. A result that does not parse
                // throws and falls through to -1 below.
                return Convert.ToDecimal(string.Format(RuntimeManager.LangData.Db0012, RuntimeManager.CurrrentUser.Uid, accountId));
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(RuntimeManager.LangData.Db0006, e);
                return -1;
            }
        }
    }
}
