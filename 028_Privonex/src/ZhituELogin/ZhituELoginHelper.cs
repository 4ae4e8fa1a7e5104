/*
 * Decides whether a ZhituE account's stored token is still usable and, when it is not, fetches a
 * new one, returning an ELoginApiStatus. LoginAccount sends parent accounts (ParId 0) and child
 * accounts to separate flows. Each flow takes a lock, checks a cached per-Aid result flag,
 * verifies the token with an account-info call, and otherwise requests a fresh token. A child
 * fetches its parent's token and children list, then writes that token onto each matching ZhituE
 * sibling in RuntimeManager.CurrrentAccountList and sets its flags. Four static concurrent
 * dictionaries, keyed by Aid or ParId, hold the result flags, the lock objects and whether a
 * refetch is still allowed; nothing here removes entries from them.
 */
using System;
using System.Collections.Generic;

using Pro.Common;

using Privonex.Platform.Client.Manager;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.shenmaapi.Api;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Model;
using Privonex.Loginapi.MyEnum;
using Jw.Common;

namespace ZhituELogin
{
    /// <summary>
    /// 智投E登录相关
    /// </summary>
    internal class ZhituELoginHelper
    {
        /// <summary>
        /// 账户登录状态 (Key=Aid)
        /// </summary>
        static System.Collections.Concurrent.ConcurrentDictionary<long, bool> _RuningTokenUpdate = new System.Collections.Concurrent.ConcurrentDictionary<long, bool>();

        /// <summary>
        /// Guards the check-then-create step in _GetLockSignObj, so two threads asking for the same
        /// key cannot each create and keep a different lock object.
        /// </summary>
        static object _GetLockSignObj_Lock = new object();
        /// <summary>
        /// 账户锁列表 (Key=Aid)
        /// </summary>
        static System.Collections.Concurrent.ConcurrentDictionary<long, object> _GetLockSignObj_Data_Acc = new System.Collections.Concurrent.ConcurrentDictionary<long, object>();
        /// <summary>
        /// 主账户锁列表 (Key=ParId)
        /// </summary>
        static System.Collections.Concurrent.ConcurrentDictionary<long, object> _GetLockSignObj_Data_ParAcc = new System.Collections.Concurrent.ConcurrentDictionary<long, object>();

        /// <summary>
        /// 账户是否需要重新获取Token (Key=Aid, 值=true 表示需要获取)
        /// </summary>
        static System.Collections.Concurrent.ConcurrentDictionary<long, bool> _ParAccLock_IsNeedTokenCheck = new System.Collections.Concurrent.ConcurrentDictionary<long, bool>();

        /// <summary>
        /// 获取账户更新Token的状态
        /// </summary>
        /// <param name="AID"></param>
        /// <returns></returns>
        internal static bool? FindLoginFlag(long AID)
        {
            // The result has three states. True means the token was already confirmed, false means
            // a relogin is required, and null means the Aid has never been recorded, which sends
            // the callers on to a live token check.
            try
            {
                // TryGetValue leaves _Res at false when the key is absent, but the else branch
                // returns null rather than that value.
                bool _Res = false;
                if (_RuningTokenUpdate.TryGetValue(AID, out _Res))
                    return _Res;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // An exception is reported as false, so callers treat it like a recorded failure
                // and answer ReLogin instead of re-verifying.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[记录验证Token状态]记录账户Token，发生异常", ex);
                return false;
            }
        }
        /// <summary>
        /// 记录账户更新Token的状态
        /// </summary>
        /// <param name="AID"></param>
        /// <returns></returns>
        internal static void SetLoginFlag(long AID, bool Status)
        {
            try
            {
                // The indexer adds or overwrites, so the latest status for an Aid always wins.
                _RuningTokenUpdate[AID] = Status;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[更新账户Token状态]记录账户Token，发生异常", ex);
            }
        }
        

        /// <summary>
        /// 获取账户、主账户对应的锁实例
        /// </summary>
        /// <param name="aAcc"></param>
        /// <returns></returns>
        static object _GetLockSignObj(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc)
        {
            // This initial value is replaced in both branches below; it only matters if the lock
            // block is never entered.
            object _LobkSig = Pro.Common.MyTools.NewGuid();
            try
            {
                // The dictionary lookup and insert must happen as one step under the global lock,
                // otherwise two callers could both miss and each store its own object.
                lock (_GetLockSignObj_Lock)
                {
                    //判断是否为子账户，子账户共用主账户的锁
                    if (aAcc.ParId != 0)
                    {
                        // A child account is keyed by ParId, so all children of one parent share
                        // one lock object. For example, children with Aid 11 and 12 under ParId 7
                        // serialize against each other. A parent is keyed by its own Aid in the
                        // other dictionary, so a parent and its children do not share a lock
                        // object.
                        if (_GetLockSignObj_Data_ParAcc.ContainsKey(aAcc.ParId))
                            _LobkSig = _GetLockSignObj_Data_ParAcc[aAcc.ParId];
                        else
                        {
                            _LobkSig = Pro.Common.MyTools.NewGuid();
                            _GetLockSignObj_Data_ParAcc[aAcc.ParId] = _LobkSig;
                        }
                    }
                    else
                    {
                        if (_GetLockSignObj_Data_Acc.ContainsKey(aAcc.Aid))
                            _LobkSig = _GetLockSignObj_Data_Acc[aAcc.Aid];
                        else
                        {
                            _LobkSig = Pro.Common.MyTools.NewGuid();
                            _GetLockSignObj_Data_Acc[aAcc.Aid] = _LobkSig;
                        }
                    }
                }
                // Returns the shared object held in the dictionary, which callers then pass to
                // lock.
                return _LobkSig;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[获取登录验证锁实例]获取登录验证锁实例发生异常", ex);
                return "";
            }
        }
        /// <summary>
        /// 账户是否需要重新获取Token
        /// </summary>
        /// <param name="AID"></param>
        /// <returns></returns>
        static bool _Get_ParAccLock_IsNeedTokenCheck(long AID)
        {
            try
            {
                // A missing entry yields true: an account that has never been through a token
                // fetch is allowed to try one.
                bool _NeedTokenCheck = false;
                if (_ParAccLock_IsNeedTokenCheck.TryGetValue(AID, out _NeedTokenCheck))
                    return _NeedTokenCheck;
                else
                    return true;
            }
            catch (Exception ex)
            {
                // An exception yields false, which stops the child flow from attempting a parent
                // token fetch on this call.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[记录验证Token状态]记录账户Token，发生异常", ex);
                return false;
            }
        }
        /// <summary>
        /// 记录账户是否需要重新获取Token
        /// </summary>
        /// <param name="AID"></param>
        /// <returns></returns>
        static void _Set_ParAccLock_IsNeedTokenCheck(long AID, bool IsNeedTokenCheck)
        {
            try
            {
                // Written only after a parent-token attempt. True keeps future refetches allowed;
                // false stops a child from refetching until a later successful attempt sets it
                // back to true.
                _ParAccLock_IsNeedTokenCheck[AID] = IsNeedTokenCheck;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[设置主账户Token检查状态]设置发生异常", ex);
            }
        }


        /// <summary>
        /// 智投E账户 登录验证
        /// </summary>
        /// <param name="aAcc"></param>
        /// <returns></returns>
        internal static ELoginApiStatus LoginAccount(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc)
        {
            try
            {
                // Null and non-ZhituE accounts are rejected before any lock, flag or network call.
                if (aAcc == null ) return ELoginApiStatus.AccountInvalid;
                if (aAcc.Plat != EPlatform.ZhituE) return ELoginApiStatus.AccountInvalid;
                //判断是否为主账户登录
                if (aAcc.ParId == 0)
                    return Login_ZhituE_ZhuZhangHu(aAcc);
                else
                    return Login_ZhituE_ZiZhangHu(aAcc);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("智投E账户登录状态校验发生异常", ex);
                // Any exception from the routing or the two flows is reported as ReLogin.
                return ELoginApiStatus.ReLogin;
            }
        }

        /// <summary>
        /// 智投E 子账户
        /// </summary>
        /// <param name="aAcc"></param>
        /// <returns></returns>
        static ELoginApiStatus Login_ZhituE_ZiZhangHu(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc)
        {
            try
            {
                ELoginApiStatus _Sta = ELoginApiStatus.AccountInvalid;

                // The lock is held across the network calls below. While one child of a parent
                // fetches the token, its siblings wait; afterwards they usually find their flag
                // already set and return without a request.
                lock (_GetLockSignObj(aAcc))
                {
                    //Token是否为空
                    if (string.IsNullOrEmpty(aAcc.AToken))
                        _Sta = ELoginApiStatus.ReLogin;
                    else
                    {
                        //判断当前账户Token是否校验完成
                        bool? _Res = FindLoginFlag(aAcc.Aid);
                        // True returns at once. False means an earlier check failed, so _Sta
                        // becomes ReLogin and the live verification below is skipped. Null leaves
                        // AccountInvalid, which triggers that verification.
                        if (_Res == true)
                            return ELoginApiStatus.Sucessed;
                        else if (_Res == false)
                            _Sta = ELoginApiStatus.ReLogin;
                        else
                            _Sta = ELoginApiStatus.AccountInvalid;
                    }
                   
                    //验证Token是否有效
                    if (_Sta == ELoginApiStatus.AccountInvalid && !string.IsNullOrEmpty(aAcc.AToken))
                    {
                        // Only an unrecorded account with a token reaches this call. A success is
                        // cached so later calls return from the flag check.
                        _Sta = IsVeriFailure_ZhituE(aAcc);
                        if (_Sta == ELoginApiStatus.Sucessed)
                        {
                            SetLoginFlag(aAcc.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }

                    //子账户通过主账户获取Token
                    if (_Sta != ELoginApiStatus.Sucessed && _Get_ParAccLock_IsNeedTokenCheck(aAcc.Aid))
                    {
                        // Reached when the token is missing, when the flag says false, or when
                        // verification did not succeed. A fetch happens only while the per-Aid
                        // refetch permission is still true.
                        AccTokenSM _Acctoken = null;
                        List<Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount> _ChildList = null;
                        // Gets the parent's token using the parent name and then the parent's
                        // children list; both must succeed for Sucessed.
                        _Sta = GetTokenVelsalixAgent(aAcc, out _Acctoken, out _ChildList);
                        if (_Sta == ELoginApiStatus.Sucessed)
                        {
                            // If the current list is null or empty, no sibling token or flag is
                            // written, and the checked account then reports ReLogin.
                            if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                // Indexes the returned children by id so each sibling below is a
                                // single lookup; a repeated id keeps the last entry.
                                Dictionary<long, Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount> _TokenInfoDic = new Dictionary<long, Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount>();
                                if (_ChildList != null && _ChildList.Count > 0)
                                {
                                    foreach (var t in _ChildList)
                                    {
                                        _TokenInfoDic[t.id] = t;
                                    }
                                }
                                // Every ZhituE account in the current list with the same ParId is
                                // updated, including the one being checked if it is in the list.
                                foreach (var a in RuntimeManager.CurrrentAccountList)
                                {
                                    if (a.Plat == EPlatform.ZhituE && a.ParId == aAcc.ParId)
                                    {
                                        if (_TokenInfoDic.ContainsKey(a.Aid))
                                        {
                                            // Each listed sibling receives the parent's token and
                                            // app key, because this flow has no per-child token.
                                            a.AToken = _Acctoken.at;
                                            a.AppKey = _Acctoken.ak;
                                            SetLoginFlag(a.Aid, true);
                                            _Set_ParAccLock_IsNeedTokenCheck(a.Aid, true);
                                        }
                                        else
                                        {
                                            // A sibling missing from the returned children list is
                                            // marked failed and barred from further refetches. For
                                            // example, if only id 11 comes back for children 11
                                            // and 12, then 12 reports ReLogin on its next call
                                            // without any request.
                                            SetLoginFlag(a.Aid, false);
                                            _Set_ParAccLock_IsNeedTokenCheck(a.Aid, false);
                                        }
                                    }
                                }
                            }
                            // The result depends on the flag just written for this Aid, not on the
                            // fetch alone. A successful fetch that did not list this child still
                            // yields ReLogin.
                            if (FindLoginFlag(aAcc.Aid) != true)
                                _Sta = ELoginApiStatus.ReLogin;
                        }
                        else
                        {
                            //获取失败情况下将同一主账户下的子账户标记为重新登录
                            if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                            {
                                // On a failed parent fetch, every sibling under the same ParId is
                                // marked for relogin and barred from refetching, so the others do
                                // not repeat the failing request.
                                foreach (var a in RuntimeManager.CurrrentAccountList)
                                {
                                    if (a.Plat == EPlatform.ZhituE && a.ParId == aAcc.ParId)
                                    {
                                        SetLoginFlag(a.Aid, false);
                                        _Set_ParAccLock_IsNeedTokenCheck(a.Aid, false);
                                    }
                                }
                            }
                        }
                    }
                }

                // Here _Sta is ReLogin or AccountInvalid, or Sucessed from a fetch that listed
                // this child.
                return _Sta;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("智投E获取登录状态发生异常-子账户", ex);
                return ELoginApiStatus.ReLogin;
            }
        }


        /// <summary>
        /// 智投E 主账户
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        static ELoginApiStatus Login_ZhituE_ZhuZhangHu(Privonex.MainSDK.V2.MyModels.User.ResAccList a)
        {
            try
            {
                ELoginApiStatus _Sta = ELoginApiStatus.AccountInvalid;

                // A parent locks on its own Aid entry.
                lock (_GetLockSignObj(a))
                {
                    if (string.IsNullOrEmpty(a.AToken))
                    {
                        _Sta = ELoginApiStatus.ReLogin;
                    }
                    else
                    {
                        //判断当前账户Token是否校验完成
                        bool? _Res = FindLoginFlag(a.Aid);
                        if (_Res == true)
                            return ELoginApiStatus.Sucessed;
                        else if (_Res == false)
                            _Sta = ELoginApiStatus.ReLogin;
                        else
                            _Sta = ELoginApiStatus.AccountInvalid;
                    }

                    // Same cache-then-verify sequence as the child flow. A verified token is
                    // cached and returned without requesting a new one.
                    if (_Sta == ELoginApiStatus.AccountInvalid && !string.IsNullOrEmpty(a.AToken))
                    {
                        _Sta = IsVeriFailure_ZhituE(a);

                        if (_Sta == ELoginApiStatus.Sucessed)
                        {
                            SetLoginFlag(a.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }

                    // Unlike the child flow, a parent is not gated by the refetch permission;
                    // every call that reaches here requests a new token.
                    AccTokenSM _Acctoken = null;
                    _Sta = GetTokenVelsalix(a, out _Acctoken);
                    if (_Sta == ELoginApiStatus.Sucessed)
                    {
                        // The token is written both to the passed object and to the matching entry
                        // in the current account list, which may be a different instance with the
                        // same Aid.
                        a.AToken = _Acctoken.at;
                        a.AppKey = _Acctoken.ak;
                        if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                        {
                            var _AccCurr = RuntimeManager.CurrrentAccountList.Find(delegate (Privonex.MainSDK.V2.MyModels.User.ResAccList c) { return c.Plat == EPlatform.ZhituE && c.Aid == a.Aid; });
                            if (_AccCurr != null)
                            {
                                _AccCurr.AToken = _Acctoken.at;
                                _AccCurr.AppKey = _Acctoken.ak;
                            }
                        }
                        // The refetch permission is set alongside the result flag. This flow never
                        // reads it, but the child flow checks it for the account's own Aid.
                        SetLoginFlag(a.Aid, true);
                        //账户登录状态记录
                        _Set_ParAccLock_IsNeedTokenCheck(a.Aid, true);
                    }
                    else
                    {
                        // A failed fetch caches false, so the next call for this Aid answers
                        // ReLogin from the flag but still tries another fetch.
                        SetLoginFlag(a.Aid, false);
                        _Set_ParAccLock_IsNeedTokenCheck(a.Aid, false);
                    }
                }
                return _Sta;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("智投E获取登录状态发生异常-主账户", ex);
                return ELoginApiStatus.ReLogin;
            }
        }


        /// <summary>
        /// 获取账户Token
        /// </summary>
        /// <param name="aAcc"></param>
        /// <param name="AccToken"></param>
        /// <returns></returns>
        static ELoginApiStatus GetTokenVelsalix(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc, out AccTokenSM AccToken)
        {
            // The out value is assigned before the try, so it is null on every failure path.
            AccToken = null;
            try
            {
                GetTokenSM _Req = new GetTokenSM();
                // _ReqBase refers to the same request object as _Req, so setting accid here sets
                // it on the request that is sent.
                var _ReqBase = _Req;
                _ReqBase.accid = aAcc.Aid;
                _Req.ak = ApiConfig.DefaultClientTag;
                // The service reports success only when the status is Success and the body is
                // non-null; any other reply becomes ReLogin.
                Result<AccTokenSM> _Res = new AccService().GetTokenVelsalix(_Req);
                if (_Res.status == ResutStatus.Success && _Res.body != null)
                {
                    AccToken = _Res.body;
                    return ELoginApiStatus.Sucessed;
                }
                return ELoginApiStatus.ReLogin;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[获取Token]智投E获取账户Token发生异常", ex);
                return ELoginApiStatus.ReLogin;
            }
        }

        /// <summary>
        /// 通过主账户获取Token及子账户列表
        /// </summary>
        /// <param name="aAcc"></param>
        /// <param name="AccToken"></param>
        /// <param name="ChildList"></param>
        /// <returns></returns>
        static ELoginApiStatus GetTokenVelsalixAgent(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc, out AccTokenSM AccToken, out List<Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount> ChildList)
        {
            // Both outs start as null; a failure after the token call can leave AccToken set while
            // ChildList stays null.
            ChildList = null;
            AccToken = null;
            try
            {
                GetTokenSMA _Req = new GetTokenSMA();
                _Req.ak = ApiConfig.DefaultClientTag;
                // The parent name is sent only after passing through MD5Encrypt16, not as plain
                // text.
                _Req.un = Pro.Common.MyEncryptor.MD5Encrypt16(aAcc.ParName);
                Result<AccTokenSM> _Res = new AccService().GetTokenVelsalixAgent(_Req);
                if (_Res.status == ResutStatus.Success && _Res.body != null)
                {
                    AccToken = _Res.body;
                    // The children list is requested with the token just received, so it can only
                    // follow a successful token call.
                    ApiResult<ChildrenAccountInfo> _ChlidRes = AccounService_GetChlidTokenFromParAcc(_Res.body);
                    if (_ChlidRes != null && _ChlidRes.status == ResultStatus.Success && _ChlidRes.body != null)
                    {
                        ChildList = new List<Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount>();
                        // Each entry is copied from the shenmaapi model into the Loginapi model,
                        // keeping only id and name.
                        foreach (Privonex.shenmaapi.Model.ChildrenAccount t in _ChlidRes.body.childrenAccounts)
                        {
                            Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount _Item = new Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount();
                            _Item.id = t.id;
                            _Item.name = t.name;
                            ChildList.Add(_Item);
                        }
                        return ELoginApiStatus.Sucessed;
                    }
                    // A good token with a failed children request still counts as ReLogin for the
                    // caller.
                    return ELoginApiStatus.ReLogin;
                }
                return ELoginApiStatus.ReLogin;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[获取Token]智投E通过主账户获取Token发生异常", ex);
                return ELoginApiStatus.ReLogin;
            }
        }

        /// <summary>
        /// 后台更新当前账户列表中账户的Token
        /// </summary>
        /// <param name="AID"></param>
        /// <param name="Token"></param>
        /// <param name="AppKey"></param>
        static void UpdateAccountTokenAsync(long AID, string Token, string AppKey)
        {
            // Queues the update and returns at once. The write happens later on a pool thread,
            // outside any lock in this class, and does nothing if the list is empty or has no
            // ZhituE entry for the Aid.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate (object o)
            {
                try
                {
                    if (RuntimeManager.CurrrentAccountList == null || RuntimeManager.CurrrentAccountList.Count == 0)
                        return;
                    var _AccCurr = RuntimeManager.CurrrentAccountList.Find(delegate (Privonex.MainSDK.V2.MyModels.User.ResAccList c) { return c.Aid == AID && c.Plat == EPlatform.ZhituE; });
                    if (_AccCurr == null)
                        return;
                    _AccCurr.AToken = Token;
                    _AccCurr.AppKey = AppKey;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[更新账户Token]更新当前账户列表Token发生异常", ex);
                }
            });
        }

        /// <summary>
        /// 后台更新当前账户列表中子账户的Token
        /// </summary>
        /// <param name="TokenList"></param>
        /// <param name="Token"></param>
        /// <param name="AppKey"></param>
        static void UpdateChildAccountTokenAsync(List<Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model.ChildrenAccount> TokenList, string Token, string AppKey)
        {
            // Every listed child found in the current account list gets the same token and app
            // key. The list is read on the pool thread after this method has returned.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate (object o)
            {
                try
                {
                    if (RuntimeManager.CurrrentAccountList == null || RuntimeManager.CurrrentAccountList.Count == 0)
                        return;
                    foreach (var _TokenItem in TokenList)
                    {
                        var _AccCurr = RuntimeManager.CurrrentAccountList.Find(delegate (Privonex.MainSDK.V2.MyModels.User.ResAccList c) { return c.Aid == _TokenItem.id && c.Plat == EPlatform.ZhituE; });
                        if (_AccCurr != null)
                        {
                            _AccCurr.AToken = Token;
                            _AccCurr.AppKey = AppKey;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[更新账户Token]更新当前账户列表Token发生异常", ex);
                }
            });
        }

        /// <summary>
        /// 通过主账户Token获取子账户列表
        /// </summary>
        /// <param name="AccToken"></param>
        /// <returns></returns>
        static ApiResult<ChildrenAccountInfo> AccounService_GetChlidTokenFromParAcc(AccTokenSM AccToken)
        {
            // The header carries only the token and app key; the account id and name are passed as
            // null.
            return new AccountService(new ApiHeader(null, AccToken.at, AccToken.ak, null)).getChildrenAccountbyAccountId();
        }

        /// <summary>
        /// 验证账户Token是否有效
        /// </summary>
        /// <param name="aAcc"></param>
        /// <returns></returns>
        static ELoginApiStatus IsVeriFailure_ZhituE(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc)
        {
            try
            {
                ApiHeader _Header;
                // The account name is added to the header only when the account has a parent name;
                // otherwise it is null.
                if (!string.IsNullOrEmpty(aAcc.ParName))
                    _Header = new ApiHeader(aAcc.Aid, aAcc.AToken, aAcc.AppKey, aAcc.AName);
                else
                    _Header = new ApiHeader(aAcc.Aid, aAcc.AToken, aAcc.AppKey, null);
                // A Success status is enough to accept the token; the account info itself is not
                // inspected.
                ApiResult<accountInfo> _Res = new AccountService(_Header).getAccountInfo(true);
                if (_Res.status == ResultStatus.Success)
                    return ELoginApiStatus.Sucessed;
                if (_Res.header.Failures != null && _Res.header.Failures.Count > 0)
                {
                    // Only the first failure entry decides the result. The four codes listed map
                    // to ReLogin; any other code, or no failure entries at all, gives
                    // AccountInvalid, which lets both flows go on to fetch a new token.
                    ApiResFailure _Failure = _Res.header.Failures[0];
                    if (_Failure.code == 8401 || _Failure.code == 8402 || _Failure.code == 8403 || _Failure.code == 8102)
                        return ELoginApiStatus.ReLogin;
                    return ELoginApiStatus.AccountInvalid;
                }
                return ELoginApiStatus.AccountInvalid;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[验证Token]智投E验证账户Token发生异常", ex);
                // An exception during verification yields ReLogin, not AccountInvalid. Both flows
                // still continue to a token fetch, the child flow only while its refetch
                // permission is true.
                return ELoginApiStatus.ReLogin;
            }
        }
    }
}
