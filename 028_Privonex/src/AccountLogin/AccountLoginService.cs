/*
 * Checks whether a stored account token still works and gets a new one when it does not, keeping
 * the outcomes in static per-account dictionaries that every caller shares. GetLoginStatus sends
 * top-level accounts (ParId 0) to RefreshParentAccount and child accounts to RefreshChildAccount.
 * Both run under a lock from GetRefreshLock. Each first reads the cached login flag, then probes
 * the token with ValidateToken, and only then asks for a new token. A top-level account makes a
 * direct token request. A child uses a manager login with its parent's stored name and password,
 * which returns tokens for all its siblings at once. Results go back into the account objects and
 * into RuntimeManager.CurrrentAccountList.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Views.MainWndData;
using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Common.LocalSqliteDB.Business;
using Privonex.Platform.Domain.Common.LocalSqliteDB.Business.Structs;
using Privonex.Platform.Domain.Common.MyConfigManager;
using Privonex.Platform.Domain.CommonUi.Uc;
using Privonex.Platform.Domain.Struct;
using Pro.Common;
using Pro.Common.HttpTask;
using Pro.Common.TextTool;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.LoginQH360.Model;
using Jw.Common;

namespace AccountLogin
{
    /// <summary>
    /// 账户管理器
    /// </summary>
    class AccountLoginService
    {
        /// <summary>
        /// 缓存推荐渠道子账户 key：父账户ID值：子账户明细
        /// </summary>
        private static ConcurrentDictionary<long, ResPlatAgentInfo> agentInfoCache = new ConcurrentDictionary<long, ResPlatAgentInfo>();

        /// <summary>
        /// 缓存推荐渠道子账户是否登录成功 key：账户id或者子账户accountid 最大程度减少请求接口次数
        /// </summary>
        private static ConcurrentDictionary<long, bool> loginFlagCache = new ConcurrentDictionary<long, bool>();

        /// <summary>
        /// 刷新token锁
        /// </summary>
        private static object refreshLockSync = MyTools.NewGuid();

        /// <summary>
        /// 缓存普通账户刷新锁 key：账户id或者子账户accountid
        /// </summary>
        private static ConcurrentDictionary<long, object> accountLockCache = new ConcurrentDictionary<long, object>();

        /// <summary>
        /// 缓存子账户刷新锁 key：父账户id
        /// </summary>
        private static ConcurrentDictionary<long, object> parentLockCache = new ConcurrentDictionary<long, object>();

        /// <summary>
        /// 缓存普通账户Token是否有效 key：账户id值：是否有效
        /// </summary>
        private static ConcurrentDictionary<long, bool> tokenValidCache = new ConcurrentDictionary<long, bool>();

        /// <summary>
        /// 获取父账户信息
        /// </summary>
        private static ResPlatAgentInfo GetParentAgentInfo(long a)
        {           
            // Reads agentInfoCache first and calls PlatformAgentLookup.XOc1FYHqt8 only on a miss,
            // so repeated child refreshes under one parent cost a single lookup.
            try
            {
                ResPlatAgentInfo aAgentInfoModel = null;
                agentInfoCache.TryGetValue(a, out aAgentInfoModel);
                string b;
                // The record is cached only when the lookup returns true. A false lookup leaves no
                // cache entry, so the next call tries again, but whatever the lookup wrote to the
                // out parameter is still returned.
                if (aAgentInfoModel==null && PlatformAgentLookup.XOc1FYHqt8(EPlatform.QH360, a, out aAgentInfoModel, out b))
                {
                    agentInfoCache[a] = aAgentInfoModel;
                }
                return aAgentInfoModel;
            }
            catch (Exception ex)
            {
                //方法异常
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47828), ex);
                // Callers read null as "no parent record"; LoginParentForChildTokens turns it into
                // Faild.
                return null;
            }
        }

        /// <summary>
        /// 获取账户是否登录成功
        /// </summary>
        internal static bool? GetLoginFlag(long a)
        {
            // Three-state read: true or false is the last value SetLoginFlag stored for this id,
            // and null means nothing has been recorded yet, which the refresh methods treat as
            // "the token must be checked".
            try
            {
                bool value;
                if (loginFlagCache.TryGetValue(a, out value))
                {
                    return value;
                }
                return null;
            }
            catch (Exception ex)
            {
                //方法异常
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47358), ex);
                // An exception is returned as false, which the refresh methods handle like a
                // recorded failure and skip the token probe.
                return false;
            }
        }


        /// <summary>
        /// 设置账户是否登录成功
        /// </summary>
        internal static void SetLoginFlag(long a, bool b)
        {
            try
            {
                // The in-memory flag is written before the call to AccountStateStore.NOMEMlO0j2,
                // so GetLoginFlag sees the new value even if that call throws; such an exception
                // is only logged.
                loginFlagCache[a] = b;
                AccountStateStore.NOMEMlO0j2(EPlatform.QH360, a, b);
            }
            catch (Exception ex)
            {
                //方法异常
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47856), ex);
            }

        }

        /// <summary>
        /// 获取刷新锁
        /// </summary>
        private static object GetRefreshLock(ResAccList a)
        {
            object aLocker;
            try
            {
                aLocker = MyTools.NewGuid();
                // The outer lock makes each check-then-insert on the two dictionaries atomic.
                // Without it, two threads could each create a different lock object for the same
                // key and refresh the same account at the same time.
                lock (refreshLockSync)//保证唯一性
                {
                    #region 索引父账户锁

                    // All children of one parent share a single lock keyed by their ParId, so
                    // siblings refresh one at a time and one manager login serves them all.
                    // Top-level accounts lock on their own Aid in a separate dictionary, so a
                    // parent id and the same number used as ParId get different locks.
                    if (a.ParId != 0)
                    {
                        if (parentLockCache.ContainsKey(a.ParId))
                        {
                            aLocker = parentLockCache[a.ParId];
                        }
                        else
                        {
                            aLocker = MyTools.NewGuid();
                            parentLockCache[a.ParId] = aLocker;
                        }
                    }

                    #endregion

                    #region 索引账户锁

                    else
                    {
                        if (accountLockCache.ContainsKey(a.Aid))
                        {
                            aLocker = accountLockCache[a.Aid];
                        }
                        else
                        {
                            aLocker = MyTools.NewGuid();
                            accountLockCache[a.Aid] = aLocker;
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)//方法异常
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47422), ex);
                // If building the lock fails, the caller locks on a string taken from the resource
                // table instead of a per-account object.
                aLocker = ResourceStrings.StringTable.EUB6NyYlX5(47878);
            }

            return aLocker;
        }

        /// <summary>
        /// 账户Token是否有效
        /// </summary>
        private static bool IsTokenValid(long a)
        {
            // tokenValidCache gates network refreshes. An id with no entry counts as valid, so its
            // first refresh is allowed. Once a failed refresh stores false, no further refresh is
            // tried for that id. Within this class only a successful refresh stores true again.
            try
            {
                bool value;
                if (tokenValidCache.TryGetValue(a, out value))
                {
                    return value;
                }
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47486), ex);
                // An exception counts as invalid, so the caller skips the refresh.
                return false;
            }
        }

        /// <summary>
        /// Records whether the last refresh attempt for this account id produced a token; the value
        /// is read back through IsTokenValid.
        /// </summary>
        private static void SetTokenValid(long a, bool b)
        {
            try
            {
                tokenValidCache[a] = b;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47522), ex);
            }
        }

        #region 外部方法接口
        /// <summary>
        /// 后台刷新账户 token 有效性验证
        /// </summary>
        internal static ELoginApiStatus GetLoginStatus(ResAccList a)
        {
            try
            {
                // Only accounts on EPlatform.QH360 are handled; a null account or any other
                // platform returns Error without touching any cache.
                if (a == null || a.Plat != EPlatform.QH360)
                {
                    return ELoginApiStatus.Error;
                }

                // ParId 0 marks a top-level account that refreshes its own token; any other value
                // marks a child whose token comes from its parent's manager login.
                if (a.ParId == 0)
                {
                    return RefreshParentAccount(a);
                }
                else
                {
                    return RefreshChildAccount(a);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47948), ex);
                return ELoginApiStatus.Faild;
            }
        }

        /// <summary>
        /// 普通父账户刷新token有效性回调
        /// </summary>
        private static ELoginApiStatus RefreshParentAccount(ResAccList aAcc)
        {
            try
            {
                // Error here means "state unknown, probe the token"; Faild means "known bad", so
                // the probe is skipped and the method goes straight to the refresh step.
                ELoginApiStatus c = ELoginApiStatus.Error;
                lock (GetRefreshLock(aAcc))
                {
                    #region token 验证

                    if (string.IsNullOrEmpty(aAcc.AToken))
                    {
                        c = ELoginApiStatus.Faild;
                    }
                    else
                    {
                        // A cached true returns Success with no network call, so after one success
                        // the account is not checked again until something stores false for it.
                        bool? isValid = AccountLoginService.GetLoginFlag(aAcc.Aid);
                        //已登录成功
                        if (isValid != null && isValid.Value == true)
                        {
                            return ELoginApiStatus.Success;
                        }
                        //已登录失败
                        if (isValid != null && isValid.Value == false)
                        {
                            c = ELoginApiStatus.Faild;
                        }
                        else//未登录失败
                        {
                            c = ELoginApiStatus.Error;
                        }
                    }

                    // Only the unknown case reaches ValidateToken. Example: a token with no cached
                    // flag is probed; if the server answers OK, the flag is set true and Success
                    // is returned without asking for a new token.
                    if (c == ELoginApiStatus.Error && !string.IsNullOrEmpty(aAcc.AToken))
                    {
                        c = ValidateToken(aAcc);
                        if (c == ELoginApiStatus.Success)
                        {
                            AccountLoginService.SetLoginFlag(aAcc.Aid, true);
                            return ELoginApiStatus.Success;
                        }
                    }

                    #endregion

                    #region 刷新token
                    // The refresh runs for any non-success outcome, including a probe that
                    // returned Error, but only while IsTokenValid allows it. When the gate is
                    // closed, the method returns the Faild or Error reached above.
                    if (c != ELoginApiStatus.Success && IsTokenValid(aAcc.Aid))
                    {
                        AccTokenDJ aToken = null;
                        c = RequestTokenFromServer(aAcc, out aToken);
                        if (c == ELoginApiStatus.Success)
                        {
                            // The new token goes into the passed object and into the runtime list
                            // entry matched by platform and Aid, so readers of either one see it.
                            aAcc.AToken = aToken.at;
                            if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                ResAccList acc = RuntimeManager.CurrrentAccountList.Find(z => (z.Plat == EPlatform.QH360 && z.Aid == aAcc.Aid));
                                if (acc != null)
                                {
                                    acc.AToken = aToken.at;
                                }
                            }
                            AccountLoginService.SetLoginFlag(aAcc.Aid, true);
                            SetTokenValid(aAcc.Aid, true);
                        }
                        else
                        {
                            // A failed refresh stores false in both caches, so the next call
                            // returns Faild at once: the login flag skips the probe and the
                            // validity gate skips the refresh.
                            AccountLoginService.SetLoginFlag(aAcc.Aid, false);
                            SetTokenValid(aAcc.Aid, false);
                        }
                    }


                    #endregion
                }
                return c;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47974), ex);
                return ELoginApiStatus.Faild;
            }
        }

        /// <summary>
        /// 推荐渠道子账户刷新token有效性回调
        /// </summary>
        private static ELoginApiStatus RefreshChildAccount(ResAccList a)
        {
            try
            {
                // Follows the same steps as RefreshParentAccount, but the lock is shared across
                // the parent's children and the refresh is a manager login that returns tokens for
                // every child.
                ELoginApiStatus c = ELoginApiStatus.Error;
                lock (GetRefreshLock(a))
                {
                    #region token 验证

                    if (string.IsNullOrEmpty(a.AToken))
                    {
                        c = ELoginApiStatus.Faild;
                    }
                    else
                    {
                        bool? isValid = AccountLoginService.GetLoginFlag(a.Aid);
                        //已登录成功
                        if (isValid != null && isValid.Value == true)
                        {
                            return ELoginApiStatus.Success;
                        }
                        //已登录失败
                        if (isValid != null && isValid.Value == false)
                        {
                            c = ELoginApiStatus.Faild;
                        }
                        else//未登录失败
                        {
                            c = ELoginApiStatus.Error;
                        }
                    }

                    #region 本地验证

                    if (c == ELoginApiStatus.Error && !string.IsNullOrEmpty(a.AToken))
                    {
                        c = ValidateToken(a);
                        if (c == ELoginApiStatus.Success)
                        {
                            AccountLoginService.SetLoginFlag(a.Aid, true);
                            return ELoginApiStatus.Success;
                        }
                    }
                    #endregion

                    #endregion

                    #region 刷新token
                    if (c != ELoginApiStatus.Success && IsTokenValid(a.Aid))
                    {
                        List<ChildrenAccountItem> aTokenList = null;
                        // Authenticates with the parent's stored agent name and password and
                        // returns one token item per child account.
                        c = LoginParentForChildTokens(a, out aTokenList);
                        // On success, tokens reach accounts only through
                        // RuntimeManager.CurrrentAccountList; the passed object is not assigned
                        // here. If that list is null or empty, nothing is written and Success is
                        // still returned.
                        if (c == ELoginApiStatus.Success)
                        {
                            //将token更新到运行时
                            if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                // Indexing by accountId lets each sibling be matched by its Aid in
                                // one pass; if an accountId repeats, the last item wins.
                                Dictionary<long,ChildrenAccountItem> aTokenDict=new Dictionary<long, ChildrenAccountItem>();
                                if (aTokenList != null && aTokenList.Count > 0)
                                {
                                    foreach (var c1 in aTokenList)
                                    {
                                        aTokenDict[c1.accountId] = c1;
                                    }
                                }

                                foreach (var c1 in RuntimeManager.CurrrentAccountList)
                                {
                                    // Every runtime entry with the same platform and ParId is
                                    // updated, not just the requested one, so sibling calls that
                                    // follow under the same lock hit the cached flag. Example:
                                    // children 101 and 102 under parent 7, and a reply listing
                                    // only 101. Then 101 gets its token and flag true, while 102
                                    // gets false in both caches, so its next call returns Faild
                                    // with no request.
                                    if (c1.Plat == EPlatform.QH360 && c1.ParId == a.ParId)
                                    {
                                        //token获取成功
                                        if (aTokenDict.ContainsKey(c1.Aid))
                                        {
                                            c1.AToken = aTokenDict[c1.Aid].accessToken;
                                            AccountLoginService.SetLoginFlag(c1.Aid, true);
                                            SetTokenValid(c1.Aid, true);
                                        }
                                        else//token获取失败
                                        {
                                            AccountLoginService.SetLoginFlag(c1.Aid, false);
                                            SetTokenValid(c1.Aid, false);
                                        }

                                    }                                   
                                }
                            }

                        }
                        else//更新失败，需要重新登录
                        {
                            // A failed manager login marks every sibling under the same parent as
                            // failed in both caches, so none of them retries until its validity
                            // entry is set true again.
                            if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                foreach (var c1 in RuntimeManager.CurrrentAccountList)
                                {
                                    if (c1.Plat == EPlatform.QH360 && c1.ParId == a.ParId)
                                    {
                                        AccountLoginService.SetLoginFlag(c1.Aid, false);
                                        SetTokenValid(c1.Aid, false);
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                }
                return c;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(48022), ex);
                return ELoginApiStatus.Faild;
            }
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 通过点金接口刷新账户token
        /// </summary>
        private static ELoginApiStatus RequestTokenFromServer(ResAccList aAcc, out AccTokenDJ aToken)
        {
            // aToken stays null on every path that does not return Success.
            aToken = null;
            try
            {

                GetTokenDJ xx = new GetTokenDJ() { accid=aAcc.Aid};
                Result<AccTokenDJ> x = new AccService().GetTokenDianjing(xx);

                // Success needs an OK status, a body and a non-empty at value; an OK reply with an
                // empty token counts as Faild.
                if (x.status == ResutStatus.OK && x.body != null)
                {
                    var v = x.body;
                    //线上刷新token成功
                    if (v != null && !string.IsNullOrEmpty(v.at))
                    {
                        aToken = v;
                        return ELoginApiStatus.Success;
                    }
                }

                return ELoginApiStatus.Faild;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47558), ex);
                return ELoginApiStatus.Faild;
            }
        }

        /// <summary>
        /// 通过子账户管理登录接口刷新token
        /// </summary>
        private static ELoginApiStatus LoginParentForChildTokens(ResAccList a,out List<ChildrenAccountItem> aTokenList)
        {
            aTokenList = null;
            try
            {
                //获取父账户
                ResPlatAgentInfo aAgentInfoModel = GetParentAgentInfo(a.ParId);
                if (aAgentInfoModel == null)
                {
                    return ELoginApiStatus.Faild;
                }

                //调用360登录器
                Privonex.zenriria.Api.UCService ucService = new Privonex.zenriria.Api.UCService(new Privonex.zenriria.Common.APIAuthHeader(new long?(a.Aid), a.AToken, ""));
                Privonex.zenriria.Model.accountLoginReq x = new Privonex.zenriria.Model.accountLoginReq();
                x.username = aAgentInfoModel.AgName;
                x.passwd = aAgentInfoModel.AgPwd;
                Privonex.zenriria.Common.APIResult<Privonex.zenriria.Model.accountManagerLoginRsp> z = ucService.managerLogin(x);
                // An OK reply whose customerList is null or empty counts as Faild, so a parent
                // with no children never yields Success.
                if (z.status == Privonex.zenriria.Common.ResultStatus.OK && z.body != null && z.body.customerList != null && z.body.customerList.Count > 0)
                {
                    // The full reply is passed to AgentRegistry.XMtECE6umo under the agent name
                    // before the token list is built.
                    AgentRegistry.XMtECE6umo(aAgentInfoModel.AgName, z.body);
                    aTokenList = new List<ChildrenAccountItem>();
                    foreach (var v in z.body.customerList)
                    {
                        ChildrenAccountItem h = new ChildrenAccountItem();
                        h.accessToken = v.accessToken;
                        // uid becomes accountId, which RefreshChildAccount matches against the Aid
                        // values in the runtime list.
                        h.accountId = v.uid;
                        h.accountName = v.userName;
                        aTokenList.Add(h);
                    }
                    return ELoginApiStatus.Success;
                }

                return ELoginApiStatus.Faild;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(48060), ex);
                return ELoginApiStatus.Faild;
            }
        }

        /// <summary>
        /// 快速验证token是否有效
        /// </summary>
        private static ELoginApiStatus ValidateToken(ResAccList a)
        {
      
            try
            {
                //查询账户信息接口 返回成功就是有效
                Privonex.zenriria.Common.APIResult<Privonex.zenriria.Model.accountGetInfoRsp> x = new Privonex.zenriria.Api.AccountService(new Privonex.zenriria.Common.APIAuthHeader(new long?(a.Aid), a.AToken, "")).getInfoForTestToken();                
                // OK maps to Success, result codes 80101 and 80102 map to Faild, and any other
                // failure maps to Error. The caller checks only for Success, so both other values
                // lead it on to the refresh step.
                return x.status == Privonex.zenriria.Common.ResultStatus.OK ? ELoginApiStatus.Success : (x.resultCode == 80101 || x.resultCode == 80102 ? ELoginApiStatus.Faild : ELoginApiStatus.Error);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(47598), ex);
                // An exception during the probe is reported as Faild.
                return ELoginApiStatus.Faild;
            }
        }


        #endregion
    }
}
