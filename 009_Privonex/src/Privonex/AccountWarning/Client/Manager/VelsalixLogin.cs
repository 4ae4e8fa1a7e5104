/*
 * Checks whether a Velsalix account still has a working login and tries to restore it when it does
 * not. It works through a fixed chain: the cached status in AccountManager, then a live token
 * check against the account-info API, then a token fetch from the server, and, for agent-managed
 * accounts, a relogin window when aShowDlg is set. Accounts with an empty ParName go down the
 * client path and are keyed by Aid. All others go down the manager path and are keyed by ParName,
 * so every child account of one manager shares one lock and one refresh flag. Once a server fetch
 * fails, the refresh flags block further fetches until a successful login sets them true again.
 * New tokens are written back into the cached account objects on thread-pool threads, after the
 * per-account lock has been released.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginVelsalix;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using System.Threading;
using Privonex.MainSDK.V2.MyModels;
using Privonex.Loginapi.LoginVelsalix.Model;
using Privonex.Loginapi.MyEnum;
using Jw.Control;
using AppLogging;
using ClientSession;

namespace Privonex.AccountWarning.Client.Manager
{
    /// <summary>
    /// 神马登录
    /// </summary>
    public class VelsalixLogin
    {
        /// <summary>
        /// Refresh flags for client accounts, keyed by Aid. A missing key reads as true in
        /// GetClientRefreshStatus, so an account that has never had a fetch is allowed one. All
        /// access locks this dictionary itself.
        /// </summary>
        private static Dictionary<long, bool> dictClientTestResult = new Dictionary<long, bool>();
        /// <summary>
        /// Refresh flags for manager accounts, keyed by ParName rather than by Aid. A failed fetch
        /// for one child account therefore blocks fetches for every child of the same manager.
        /// </summary>
        private static Dictionary<string, bool> dictManagerTestResult = new Dictionary<string, bool>();

        /// <summary>
        /// Guards both lock-object dictionaries below, so that two threads asking for the same key
        /// cannot each create and store a different lock object.
        /// </summary>
        private static object _CommonLockObject = Pro.Common.MyTools.NewGuid();
        /// <summary>
        /// Filled lazily by GetLockObject. This class never removes entries, so a given Aid keeps
        /// the same lock object for the life of the process.
        /// </summary>
        private static Dictionary<long, object> dictClientLockObj = new Dictionary<long, object>();
        private static Dictionary<string, object> dictManagerLockObj = new Dictionary<string, object>();

        /// <summary>
        /// 获取客户端刷新账户的状态
        /// </summary>
        /// <param name="aID">账户ID</param>
        /// <returns>true:表示需要刷新 false:表示不需要刷新</returns>
        public static bool GetClientRefreshStatus(long aID)
        {
            try
            {
                bool tResult = false;
                // The lock covers only the if/else statement that follows. The value is copied
                // into tResult while the lock is held and returned after it is released.
                lock (dictClientTestResult)
                if (dictClientTestResult.ContainsKey(aID))
                {
                    tResult = dictClientTestResult[aID];
                }
                else
                {
                    // No entry means no fetch has been recorded yet for this account, so a refresh
                    // is allowed.
                    tResult = true;
                }
                return tResult;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("获取客户端刷新账户的状态出现异常", e);
                // On an exception this reports false, which makes the check methods skip the
                // server fetch.
                return false;
            }
        }

        /// <summary>
        /// 设置客户端刷新账户的状态
        /// </summary>
        /// <param name="aID">账户ID</param>
        /// <param name="aResult">状态</param>
        public static void SetClientRefreshStatus(long aID, bool aResult)
        {
            try
            {
                // The indexer inserts or overwrites, so repeated calls for the same id leave
                // exactly one entry holding the latest value.
                lock (dictClientTestResult) dictClientTestResult[aID] = aResult;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("设置客户端刷新账户的状态出现异常", e);
            }
        }

        /// <summary>
        /// 获取服务商刷新账户的状态
        /// </summary>
        /// <param name="aAgentName">服务商账户名</param>
        /// <returns>true:表示需要刷新 false:表示不需要刷新</returns>
        public static bool GetManagerRefreshStatus(string aAgentName)
        {
            try
            {
                bool tResult = false;
                // Same lookup as GetClientRefreshStatus, but keyed by the manager name. A null
                // name makes the dictionary throw, and the catch then returns false.
                lock (dictManagerTestResult)
                if (dictManagerTestResult.ContainsKey(aAgentName))
                {
                    tResult = dictManagerTestResult[aAgentName];
                }
                else
                {
                    // An unknown manager name defaults to true, so its first fetch is allowed.
                    tResult = true;
                }
                return tResult;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("获取服务商刷新账户的状态出现异常", e);
                return false;
            }
        }

        /// <summary>
        /// 设置服务商刷新账户的状态
        /// </summary>
        /// <param name="aAgentName">服务商账户名</param>
        /// <param name="aResult">状态</param>
        public static void SetManagerRefreshStatus(string aAgentName, bool aResult)
        {
            try
            {
                // A later call overwrites an earlier one, so the last caller decides whether the
                // next check may fetch.
                lock (dictManagerTestResult) dictManagerTestResult[aAgentName] = aResult;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("设置服务商刷新账户的状态出现异常", e);
            }
        }

        /// <summary>
        /// Picks the lock key the same way CheckLoginStatus picks its path: ParName when it is
        /// non-empty, otherwise Aid. For example, children with Aid 5 and Aid 6 under ParName "m1"
        /// both get dictManagerLockObj["m1"], so their checks run one after the other.
        /// </summary>
        private static object GetLockObject(ResAccList a)
        {
            // This initial value is replaced on every branch inside the lock. It is only returned
            // if none of the branches assign it.
            object tLockObject = Pro.Common.MyTools.NewGuid();
            try
            {
                lock (_CommonLockObject)
                {
                    if (!string.IsNullOrEmpty(a.ParName))
                    {
                        if (dictManagerLockObj.ContainsKey(a.ParName))
                        {
                            tLockObject = dictManagerLockObj[a.ParName];
                        }
                        else
                        {
                            tLockObject = Pro.Common.MyTools.NewGuid();
                            dictManagerLockObj[a.ParName] = tLockObject;
                        }
                    }
                    else
                    {
                        if (dictClientLockObj.ContainsKey(a.Aid))
                        {
                            tLockObject = dictClientLockObj[a.Aid];
                        }
                        else
                        {
                            tLockObject = Pro.Common.MyTools.NewGuid();
                            dictClientLockObj[a.Aid] = tLockObject;
                        }
                    }
                }
                return tLockObject;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("获取当前客户端或服务商账户对应的锁出现异常", e);
                // On an exception the caller gets a brand-new object, so its lock block then
                // excludes no other thread.
                return Pro.Common.MyTools.NewGuid();
            }
        }

        /// <summary>
        /// 检查账户登录状态，未登录会触发账户自动登录流程，如果账户登录失效，可配置是否弹出登录窗口
        /// </summary>
        /// <param name="aID">账户ID</param>
        public static ELoginApiStatus CheckLoginStatus(long aID, bool aShowDlg)
        {
            try
            {
                // Find returns the first entry with a matching Aid, or null. A null result ends
                // the check as a failure without contacting any service.
                ResAccList tAccData = AccountManager.MResAccList.Find(
                    (a) =>
                    {
                        return a.Aid == aID;
                    });
                if (tAccData == null)
                {
                    return ELoginApiStatus.LoginCallFailed;
                }

                // A null or empty ParName marks a client account. SetClientBindInfo writes an
                // empty ParName, and SetManagerBindInfo copies the parent name, so the two kinds
                // of entry stay apart.
                bool tIsClient = false;
                if (string.IsNullOrEmpty(tAccData.ParName))
                {
                    tIsClient = true;
                }
                if (tIsClient)
                {
                    return CheckClientLoginStatus(tAccData, aShowDlg);
                }
                else
                {
                    return CheckManagerLoginStatus(tAccData, aShowDlg);
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("检查账户登录状态【神马监测-投放端】出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 检查神马投放端账户的登录状态
        /// </summary>
        /// <param name="aShowDlg">如果账户登录状态失效，是否展示登录窗口</param>
        private static ELoginApiStatus CheckClientLoginStatus(ResAccList a, bool aShowDlg)
        {
            try
            {
                // tAccToken and tAppKey are filled only by a successful server fetch. The two
                // early-return success paths therefore never trigger UpdateClientTokenInfo,
                // because the cached account already holds a working token.
                string tAccToken = string.Empty;
                string tAppKey = string.Empty;
                ELoginApiStatus tStatus = ELoginApiStatus.None;
                // The whole check-and-fetch sequence runs under the per-account lock. A second
                // caller for the same account waits, and then sees the login status that the first
                // caller stored.
                lock (GetLockObject(a))
                {
                    // With no token there is nothing to probe. LoginCallFailed skips the token
                    // check at 241 and goes straight to the fetch step.
                    if (string.IsNullOrEmpty(a.AToken))
                    {
                        tStatus = ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        // The result is compared with true and with false separately. True returns
                        // at once, false marks failure, and any other value (no cached status)
                        // leaves None, which enables the live token check.
                        var tLoginStatus = AccountManager.GetLoginStatus(a.Aid);
                        if (tLoginStatus == true)
                        {
                            return ELoginApiStatus.Sucessed;
                        }
                        else
                        {
                            if (tLoginStatus == false)
                            {
                                tStatus = ELoginApiStatus.LoginCallFailed;
                            }
                            else
                            {
                                tStatus = ELoginApiStatus.None;
                            }
                        }
                    }

                    // The live check runs only when the cached status is unknown and a token
                    // exists. A cached false goes directly to the fetch step instead.
                    if (tStatus == ELoginApiStatus.None && !string.IsNullOrEmpty(a.AToken))
                    {
                        // CheckTokenStatus returns Sucessed, LoginCallFailed or None. Both
                        // non-success results fall through to the fetch below.
                        tStatus = CheckTokenStatus(a);
                        if (tStatus == ELoginApiStatus.Sucessed)
                        {
                            AccountManager.SetLoginStatus(a.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }

                    if (tStatus != ELoginApiStatus.Sucessed)
                    {
                        // The server fetch runs only while the refresh flag allows it. When the
                        // flag is false, tStatus keeps its earlier value, which can be None, and
                        // that is what the caller receives.
                        if (GetClientRefreshStatus(a.Aid))
                        {
                            AccTokenSM tData = null;
                            // On success tData carries the new token (at) and app key (ak). They
                            // are copied out so the cache update can run after the lock is
                            // released.
                            tStatus = LoadClientLoginInfo(a, out tData);
                            if (tStatus == ELoginApiStatus.Sucessed)
                            {
                                tAccToken = tData.at;
                                tAppKey = tData.ak;
                                AccountManager.SetLoginStatus(a.Aid, true);
                                // Sets the flag back to true so later checks may fetch again.
                                SetClientRefreshStatus(a.Aid, true);
                            }
                            else
                            {
                                // From here on, checks for this Aid skip the fetch until something
                                // sets the flag true again, such as SaveLoginVelsalixAccountInfo
                                // after an interactive login.
                                SetClientRefreshStatus(a.Aid, false);
                            }
                        }
                    }
                }

                // Runs outside the lock. The write-back is queued, so the stored token may not be
                // updated yet when this method returns.
                if (tStatus == ELoginApiStatus.Sucessed && !string.IsNullOrEmpty(tAccToken))
                {
                    UpdateClientTokenInfo(a.Aid, tAccToken, tAppKey);
                }

                // Callers can receive None as well as Sucessed or LoginCallFailed, for example
                // when the token check was inconclusive and the fetch was blocked.
                return tStatus;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("检查神马投放端账户的登录状态出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 检查神马服务商端账户的登录状态
        /// </summary>
        /// <param name="aShowDlg">如果账户登录状态失效，是否展示登录窗口</param>
        private static ELoginApiStatus CheckManagerLoginStatus(ResAccList aUser, bool aShowDlg)
        {
            try
            {
                // Follows the same order as the client path. It differs in three ways: the refresh
                // flag is keyed by ParName, the fetch also returns the manager's child accounts,
                // and a failure can open a relogin window. tTokenList gathers the children whose
                // cached tokens are replaced at the end.
                List<ChildrenAccount> tTokenList = null;
                string tAccToken = string.Empty;
                string tAppKey = string.Empty;
                ELoginApiStatus tStatus = ELoginApiStatus.None;
                // The lock is shared by all children of the same manager, so only one of them
                // fetches at a time.
                lock (GetLockObject(aUser))
                {
                    if (string.IsNullOrEmpty(aUser.AToken))
                    {
                        tStatus = ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        var tLoginStatus = AccountManager.GetLoginStatus(aUser.Aid);
                        if (tLoginStatus == true)
                        {
                            return ELoginApiStatus.Sucessed;
                        }
                        else
                        {
                            if (tLoginStatus == false)
                            {
                                tStatus = ELoginApiStatus.LoginCallFailed;
                            }
                            else
                            {
                                tStatus = ELoginApiStatus.None;
                            }
                        }
                    }

                    if (tStatus == ELoginApiStatus.None && !string.IsNullOrEmpty(aUser.AToken))
                    {
                        tStatus = CheckTokenStatus(aUser);
                        if (tStatus == ELoginApiStatus.Sucessed)
                        {
                            AccountManager.SetLoginStatus(aUser.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }

                    if (tStatus != ELoginApiStatus.Sucessed)
                    {
                        // The flag is per manager. One failed fetch for any child stops fetches
                        // for all of its siblings.
                        if (GetManagerRefreshStatus(aUser.ParName))
                        {
                            AccTokenSM tMTOkenInfo;
                            List<ChildrenAccount> tMTokenList;
                            // Succeeds only when both the manager token request and the child-list
                            // request succeed.
                            tStatus = LoadManagerLoginInfo(aUser, out tMTOkenInfo, out tMTokenList);
                            if (tStatus == ELoginApiStatus.Sucessed)
                            {
                                // The manager's single token and app key are later applied to
                                // every child in this list.
                                tTokenList = tMTokenList;
                                tAppKey = tMTOkenInfo.ak;
                                tAccToken = tMTOkenInfo.at;
                                AccountManager.SetLoginStatus(aUser.Aid, true);
                                SetManagerRefreshStatus(aUser.ParName, true);
                            }
                            else
                            {
                                SetManagerRefreshStatus(aUser.ParName, false);
                            }
                        }
                    }
                }

                // This part runs after the lock is released, so other threads can check the same
                // manager's accounts while the window is open.
                if (tStatus != ELoginApiStatus.Sucessed)
                {
                    if (aShowDlg)
                    {
                        LoginApiResult<MLoginVelsalixAccountRsp> tLoginResult = new LoginApiResult<MLoginVelsalixAccountRsp>();
                        // tLoginResult is read straight after this call, so the window's result
                        // must already be stored when InvokeOnCheck returns. ShowDialog blocks
                        // until the window closes.
                        MainManager.MainWindow.InvokeOnCheck(() =>
                        {
                            try
                            {
                                // The window is prefilled with the account's login name and opened
                                // as a relogin. No LoginedCallback is set, so this request does
                                // not go through SaveLoginVelsalixManagerInfo.
                                frmLoginVelsalix frm = new frmLoginVelsalix(new MLoginVelsalixAccountReq()
                                {
                                    AccountName = aUser.LName,
                                    AccountPassword = string.Empty,
                                    AccRole = EAccRole.Normal,
                                    IsReLogin = true
                                });

                                frm.Owner = MainManager.MainWindow;
                                frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                frm.ShowDialog();
                                tLoginResult = frm.LoginResult;
                            }
                            catch (Exception ex)
                            {
                                // If the window cannot be shown, the result is marked failed, and
                                // the status check below returns LoginCallFailed.
                                tLoginResult = new LoginApiResult<MLoginVelsalixAccountRsp> { status = ELoginApiStatus.LoginCallFailed };
                                AppLog.Log.Print.Error("展示神马服务商重新登录窗口出现异常", ex);
                            }
                        },
                        "");

                        if (tLoginResult.status != ELoginApiStatus.Sucessed)
                        {
                            tStatus = ELoginApiStatus.LoginCallFailed;
                            return tStatus;
                        }
                        else
                        {
                            // A login that reports success but lists no child accounts is treated
                            // as a failure.
                            if (tLoginResult.body == null || tLoginResult.body.ChildrenAccounts == null || tLoginResult.body.ChildrenAccounts.Count == 0)
                            {
                                tStatus = ELoginApiStatus.LoginCallFailed;
                                return tStatus;
                            }

                            // The checked account must appear among the returned children. If it
                            // is missing, the result is failure even though the login itself
                            // succeeded.
                            var tResAccount = tLoginResult.body.ChildrenAccounts.Find((c) =>
                            {
                                return c.id == aUser.Aid;
                            });
                            if (tResAccount != null)
                            {
                                // Sets the same state that a successful fetch sets, so the token
                                // write-back below handles both cases.
                                tTokenList = tLoginResult.body.ChildrenAccounts;
                                tAppKey = tLoginResult.body.AppKey;
                                tAccToken = tLoginResult.body.Token;
                                AccountManager.SetLoginStatus(aUser.Aid, true);
                                SetManagerRefreshStatus(aUser.ParName, true);
                            }
                            else
                            {
                                //获取用户托管列表时，未找到对应用户ID
                                tStatus = ELoginApiStatus.LoginCallFailed;
                                return tStatus;
                            }
                        }
                    } 
                }


                // A success that came from the cache or the token check carries no list, so
                // nothing is written back in that case.
                if (tStatus == ELoginApiStatus.Sucessed && tTokenList != null && tTokenList.Count > 0)
                {
                    UpdateManagerTokenInfo(tTokenList, tAccToken, tAppKey);
                }
                return tStatus;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("检查神马服务商端账户的登录状态出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 拉取神马客户端账户的登录状态信息
        /// </summary>
        private static ELoginApiStatus LoadClientLoginInfo(ResAccList a, out AccTokenSM c)
        {
            // c is null on every failure path, so callers should read it only when the result is
            // Sucessed.
            c = null;
            try
            {
                GetTokenSM tReq = new GetTokenSM();
                tReq.accid = a.Aid;
                // The request carries the account id and the client tag from ApiConfig, and
                // nothing else.
                tReq.ak = Privonex.shenmaapi.ApiConfig.DefaultClientTag;
                Result<AccTokenSM> tRes = new AccService().GetTokenVelsalix(tReq);
                // Both a success status and a non-null body are needed. A successful status with
                // an empty body counts as a failure.
                if (tRes.status == ResutStatus.Success && tRes.body != null)
                {
                    c = tRes.body;
                    return ELoginApiStatus.Sucessed;
                }
                return ELoginApiStatus.LoginCallFailed;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("拉取神马客户端账户的登录状态信息出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 拉取神马服务商端账户的登录状态信息
        /// </summary>
        private static ELoginApiStatus LoadManagerLoginInfo(ResAccList a, out AccTokenSM c, out List<ChildrenAccount> d)
        {
            d = null;
            c = null;
            try
            {
                // Makes two calls in a row. The first gets the manager token from AccService, and
                // the second uses that token to list the manager's child accounts.
                GetTokenSMA tReq = new GetTokenSMA();
                tReq.ak = Privonex.shenmaapi.ApiConfig.DefaultClientTag;
                // The server receives the manager name in the form produced by MD5Encrypt16, not
                // the raw ParName.
                tReq.un = Pro.Common.MyEncryptor.MD5Encrypt16(a.ParName);
                Result<AccTokenSM> tRes = new AccService().GetTokenVelsalixAgent(tReq);
                if (tRes.status == ResutStatus.Success && tRes.body != null)
                {
                    // c is set before the child-list request. If that request fails, c is non-null
                    // even though the method returns LoginCallFailed.
                    c = tRes.body;
                    Privonex.shenmaapi.ApiResult<Privonex.shenmaapi.Model.ChildrenAccountInfo> tList = GetManagerTokenList(tRes.body);
                    if (tList != null && tList.status == Privonex.shenmaapi.ResultStatus.Success && tList.body != null)
                    {
                        d = new List<ChildrenAccount>();
                        // Only id and name are copied. Parid and ParName on the new items stay at
                        // their defaults. If childrenAccounts is null, the loop throws and the
                        // catch returns LoginCallFailed.
                        foreach (var tItem in tList.body.childrenAccounts)
                        {
                            ChildrenAccount tTokenItem = new ChildrenAccount();
                            tTokenItem.id = tItem.id;
                            tTokenItem.name = tItem.name;
                            d.Add(tTokenItem);
                        }
                        return ELoginApiStatus.Sucessed;
                    }
                    else
                    {
                        return ELoginApiStatus.LoginCallFailed;
                    }
                }
                return ELoginApiStatus.LoginCallFailed;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("拉取神马服务商端账户的登录状态信息出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 更新客户端账户Token信息
        /// </summary>
        private static void UpdateClientTokenInfo(long a, string c, string d)
        {
            // Queued to the thread pool, so the caller does not wait. The account is looked up
            // again by Aid when the work item runs, and an entry no longer in the list is skipped.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    ResAccList tAccount = AccountManager.MResAccList.Find((m) =>
                    {
                        return m.Aid == a;
                    });
                    if (tAccount == null)
                    {
                        return;
                    }
                    tAccount.AToken = c;
                    tAccount.AppKey = d;
                }
                catch (Exception e)
                {
                    AppLog.Log.Print.Error("更新客户端账户Token信息出现异常", e);
                }
            });
        }

        /// <summary>
        /// 更新服务商下托管账户Token信息
        /// </summary>
        private static void UpdateManagerTokenInfo(List<ChildrenAccount> a, string c, string d)
        {
            // Every child found in MResAccList gets the same token and app key. Children without a
            // local entry are skipped, and one exception stops the rest of the loop.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    foreach (var tItem in a)
                    {
                        ResAccList tAccount = AccountManager.MResAccList.Find((m) =>
                        {
                            return m.Aid == tItem.id;
                        });
                        if (tAccount == null)
                        {
                            continue;
                        }
                        tAccount.AToken = c;
                        tAccount.AppKey = d;
                    }
                }
                catch (Exception e)
                {
                    AppLog.Log.Print.Error("更新客户端账户Token信息出现异常", e);
                }
            });
        }

        /// <summary>
        /// 触发登录流程
        /// </summary>
        private static void TriggerManagerLogin()
        {
            ThreadPool.QueueUserWorkItem((o) =>
            {
            });
        }

        /// <summary>
        /// 客户端登录
        /// </summary>
        /// <param name="aUserName">与账户密码必传其一，默认账户名</param>
        public static ELoginApiStatus ClientLogin(string aUserName, out ResAccList oData)
        {
            oData = null;
            try
            {
                // The result is filled by the window and read after InvokeOnCheck returns. Any
                // exception inside the delegate is turned into a failed result.
                LoginApiResult<MLoginVelsalixAccountRsp> tLoginResult = new LoginApiResult<MLoginVelsalixAccountRsp>();
                MainManager.MainWindow.InvokeOnCheck(() =>
                {
                    try
                    {
                        // Opened as a first login with role Agent. SaveLoginVelsalixAccountInfo
                        // runs as the window's callback and adds or updates the local entry.
                        frmLoginVelsalix frm = new frmLoginVelsalix(new MLoginVelsalixAccountReq()
                        {
                            AccountName = aUserName,
                            AccountPassword = string.Empty,
                            AccRole = EAccRole.Agent,
                            IsReLogin = false,
                            LoginedCallback = SaveLoginVelsalixAccountInfo
                        });
                        frm.Owner = MainManager.MainWindow;
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        frm.ShowDialog();
                        tLoginResult = frm.LoginResult;
                    }
                    catch (Exception ex)
                    {
                        tLoginResult = new LoginApiResult<MLoginVelsalixAccountRsp> { status = ELoginApiStatus.LoginCallFailed };
                        AppLog.Log.Print.Error("展示神马客户端登录窗口出现异常", ex);
                    }
                }, "");

                if (tLoginResult.status == ELoginApiStatus.Sucessed)
                {
                    // This finds the entry that the callback stored. If none is found, oData stays
                    // null, and SetClientBindInfo then builds a new object that is not part of
                    // MResAccList.
                    oData = AccountManager.MResAccList.Find((c) =>
                    {
                        return c.Aid == tLoginResult.body.AccountId;
                    });

                    // Passed by ref, so an existing list entry is updated in place with the
                    // response fields.
                    SetClientBindInfo(tLoginResult.body, ref oData);
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("客户端登录出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 服务商登录
        /// </summary>
        /// <param name="aUserName">与账户密码必传其一，默认账户名</param>
        /// <param name="aIsRelogin">是否是重新登录</param>
        public static ELoginApiStatus ManagerLogin(string aUserName, bool aIsRelogin, out List<ResAccList> oData)
        {
            oData = null;
            try
            {
                LoginApiResult<MLoginVelsalixAccountRsp> tLoginResult = new LoginApiResult<MLoginVelsalixAccountRsp>();
                MainManager.MainWindow.InvokeOnCheck(() =>
                {
                    try
                    {
                        frmLoginVelsalix frm = new frmLoginVelsalix(new MLoginVelsalixAccountReq()
                        {
                            AccountName = aUserName,
                            AccountPassword = string.Empty,
                            AccRole = EAccRole.Normal,
                            IsReLogin = aIsRelogin,
                            LoginedCallback = SaveLoginVelsalixManagerInfo
                        });
                        frm.Owner = MainManager.MainWindow;
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        frm.ShowDialog();
                        tLoginResult = frm.LoginResult;
                    }
                    catch (Exception ex)
                    {
                        tLoginResult = new LoginApiResult<MLoginVelsalixAccountRsp> { status = ELoginApiStatus.LoginCallFailed };
                        AppLog.Log.Print.Error("展示神马服务商登录窗口出现异常", ex);
                    }
                }, "");

                if (tLoginResult.status == ELoginApiStatus.Sucessed)
                {
                    // Builds new ResAccList objects from UsedChildrenAccounts without adding them
                    // to MResAccList. A success with a null or empty list returns Sucessed with
                    // oData still null.
                    if (tLoginResult.body.UsedChildrenAccounts != null && tLoginResult.body.UsedChildrenAccounts.Count > 0)
                    {
                        oData = new List<ResAccList>();
                        foreach (var tItem in tLoginResult.body.UsedChildrenAccounts)
                        {
                            ResAccList tAccount = new ResAccList();
                            // Each object gets the manager's token and login data, plus the
                            // child's id, name and parent fields.
                            SetManagerBindInfo(tLoginResult.body, tItem, ref tAccount);
                            oData.Add(tAccount);
                        }
                    }
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("服务商登录出现异常", e);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 存储神马客户端账户的登录信息
        /// </summary>
        private static LoginApiResult SaveLoginVelsalixAccountInfo(MLoginVelsalixAccountRsp a)
        {
            try
            {
                // A null response is reported as a failed login, and nothing is stored.
                if (a == null)
                {
                    AppLog.Log.Print.Error("参数为空[VelsalixLogin.SaveLoginVelsalixAccountInfo]");
                    return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed };
                }

                //存储客户端账户登录时的登陆名和登录密码
                SavePlatLoginNameWithPwd(a);

                // An existing entry for AccountId is updated in place. Otherwise the account is
                // first registered on the server, and a local entry is created only if that
                // succeeds.
                ResAccList tAccount = null;
                tAccount = AccountManager.MResAccList.Find((c) =>
                {
                    return c.Aid == a.AccountId;
                });
                if (tAccount == null)
                {
                    AccAdd tAdd = new AccAdd();
                    tAdd.Aid = a.AccountId;
                    tAdd.AName = a.AccountName;
                    // Falls back to AccountName when LoginName is empty, the same rule that
                    // SavePlatLoginNameWithPwd uses.
                    if (!string.IsNullOrEmpty(a.LoginName))
                    {
                        tAdd.LName = a.LoginName;
                    }
                    else
                    {
                        tAdd.LName = a.AccountName;
                    }
                    tAdd.Plat = Jw.Common.EPlatform.Velsalix;
                    tAdd.Proid = SessionState.GetProduct();
                    tAdd.LPwd = a.LoginPassword;
                    Result tAddRet = ServiceManager.AddAccount(tAdd);
                    if (tAddRet.status != ResutStatus.Success)
                    {
                        AppLog.Log.Print.Error("添加账户失败" + Pro.Common.MyJson.SerializeObject(tAddRet));
                        // When registration fails, the server's first error message and head.s
                        // code are returned, and nothing is added locally.
                        return new LoginApiResult { status = ELoginApiStatus.ServerFailed, Description = tAddRet.GetFirstErroMsg(), code = tAddRet.head.s };
                    }
                }

                if (tAccount == null)
                {
                    // With a null reference, SetClientBindInfo creates the object, which is then
                    // appended to the shared list.
                    SetClientBindInfo(a, ref tAccount);
                    AccountManager.MResAccList.Add(tAccount);
                }
                else
                {
                    SetClientBindInfo(a, ref tAccount);
                }

                // Marks the account as logged in and resets its refresh flag, so later checks may
                // fetch from the server again.
                AccountManager.SetLoginStatus(tAccount.Aid, true);
                SetClientRefreshStatus(tAccount.Aid, true);

                TriggerManagerLogin();
                return new LoginApiResult { status = ELoginApiStatus.Sucessed };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("更新神马客户端账户的登录信息出现异常", ex);
                return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed, Description = "更新账户数据出错" };
            }
        }

        /// <summary>
        /// 存储神马服务商账户的登录信息
        /// </summary>
        private static LoginApiResult SaveLoginVelsalixManagerInfo(MLoginVelsalixAccountRsp a)
        {
            try
            {
                if (a == null)
                {
                    AppLog.Log.Print.Error("参数为空[VelsalixLogin.SaveLoginVelsalixManagerInfo]");
                    return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed };
                }
                List<ResAccList> tMyAccountList = new List<ResAccList>();
                // A snapshot index of the local accounts by Aid. If two entries share an Aid, the
                // later one wins.
                Dictionary<long, ResAccList> dictMyAccount = new Dictionary<long, ResAccList>();
                if (AccountManager.MResAccList != null && AccountManager.MResAccList.Count > 0)
                {
                    foreach (var tItem in AccountManager.MResAccList)
                    {
                        dictMyAccount[tItem.Aid] = tItem;
                    }
                }

                //只有重新登录时响应子账户ID列表
                if (a.IsReLogin)
                {
                    // Only children that already have a local entry are processed. Their parent id
                    // and name are copied from that entry before rebinding. For example, child 5
                    // with local ParName "m1" keeps "m1" and gets the new token. When IsReLogin is
                    // false, the list stays empty and the loop below does nothing.
                    foreach (var tItem in a.ChildrenAccounts)
                    {
                        ResAccList tTemp;
                        if (dictMyAccount.TryGetValue(tItem.id, out tTemp) && tTemp != null)
                        {
                            tItem.Parid = tTemp.ParId;
                            tItem.ParName = tTemp.ParName;
                            SetManagerBindInfo(a, tItem, ref tTemp);
                            tMyAccountList.Add(tTemp);
                        }
                    }
                }

                //添加账户列表
                for (int i = 0; i < tMyAccountList.Count; i++)
                {
                    ResAccList tResAccList = tMyAccountList[i];
                    // The entry is added to AccountManager only if its Aid was not in the
                    // snapshot.
                    if (!dictMyAccount.ContainsKey(tResAccList.Aid))
                    {
                        AccountManager.AddAccData(tResAccList);
                    }
                    // Each rebound child is marked as logged in, and its manager's refresh flag is
                    // set to true, so later checks may fetch again.
                    AccountManager.SetLoginStatus(tResAccList.Aid, true);
                    SetManagerRefreshStatus(tResAccList.ParName, true);
                }

                TriggerManagerLogin();
                return new LoginApiResult { status = ELoginApiStatus.Sucessed };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("更新神马服务商账户的登录信息出现异常", ex);
                return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed, Description = "更新账户数据出错" };
            }
        }

        /// <summary>
        /// 拉取客户端账户ID列表
        /// </summary>
        private static Privonex.shenmaapi.ApiResult<Privonex.shenmaapi.Model.ChildrenAccountInfo> GetManagerTokenList(AccTokenSM a)
        {
            // The header carries only the manager's token and app key, with no account id or name.
            // The service call returns the child accounts that belong to that token.
            Privonex.shenmaapi.Api.AccountService mAccountApi = new Privonex.shenmaapi.Api.AccountService(
               new Privonex.shenmaapi.ApiHeader(null, a.at, a.ak, null));

            //服务商获取子账户的【账户ID】列表
            Privonex.shenmaapi.ApiResult<Privonex.shenmaapi.Model.ChildrenAccountInfo> tGetChildRes =
                mAccountApi.getChildrenAccountbyAccountId();
            return tGetChildRes;
        }

        /// <summary>
        /// 给账户（客户端、服务商端）赋值相关信息
        /// </summary>
        private static void SetClientBindInfo(MLoginVelsalixAccountRsp a, ref ResAccList c)
        {
            try
            {
                // A null reference is replaced with a new object, and the caller gets it through
                // the ref. An exception is only logged, which can leave the object partly filled.
                if (c == null)
                {
                    c = new ResAccList();
                }
                c.AToken = a.Token;
                c.Aid = a.AccountId;
                c.AName = a.AccountName;
                c.LName = a.LoginName;
                // Clearing ParId and ParName is what makes GetLockObject and CheckLoginStatus
                // treat this entry as a client account.
                c.ParId = 0;
                c.ParName = "";
                c.Plat = Jw.Common.EPlatform.Velsalix;
                c.ARole = AccRole.General;
                c.Proid = Jw.Common.EProduct.推广监控;
                c.LPwd = a.LoginPassword;
                c.AppKey = a.AppKey;

                if (c.VelsalixData == null)
                {
                    c.VelsalixData = new VelsalixAttachData();
                }

                // These are the same fixed values that SetManagerBindInfo writes.
                c.VelsalixData.IsCloud = 1;
                c.VelsalixData.OnlineStatus = 9999;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("给账户赋值相关信息出现异常", e);
            }
        }

        /// <summary>
        /// 给账户（客户端、服务商端）赋值相关信息
        /// </summary>
        private static void SetManagerBindInfo(MLoginVelsalixAccountRsp loginData, ChildrenAccount tokenItem, ref ResAccList c)
        {
            try
            {
                if (c == null)
                {
                    c = new ResAccList();
                }
                // The token, app key and login credentials come from the manager's response. The
                // id, name and parent fields come from the child item, and the role is Server.
                c.AToken = loginData.Token;
                c.Aid = tokenItem.id;
                c.AName = tokenItem.name;
                c.ParId = tokenItem.Parid;
                // This value must be non-empty for the entry to take the manager path in
                // CheckLoginStatus and GetLockObject.
                c.ParName = tokenItem.ParName;
                c.LName = loginData.LoginName;
                c.LPwd = loginData.LoginPassword;
                c.Plat = Jw.Common.EPlatform.Velsalix;
                c.ARole = AccRole.Server;
                c.Proid = Jw.Common.EProduct.推广监控;
                c.AppKey = loginData.AppKey;

                if (c.VelsalixData == null)
                {
                    c.VelsalixData = new VelsalixAttachData();
                }

                c.VelsalixData.IsCloud = 1;
                c.VelsalixData.OnlineStatus = 9999;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("给账户赋值相关信息出现异常", e);
            }
        }

        /// <summary>
        /// 检查Token是否可用
        /// </summary>
        private static ELoginApiStatus CheckTokenStatus(ResAccList a)
        {
            try
            {
                Privonex.shenmaapi.ApiHeader tHeader;
                // The account name goes into the header only for manager-managed accounts. Client
                // accounts send null in its place.
                if (!string.IsNullOrEmpty(a.ParName))
                {
                    tHeader = new Privonex.shenmaapi.ApiHeader(a.Aid, a.AToken, a.AppKey, a.AName);
                }
                else
                {
                    tHeader = new Privonex.shenmaapi.ApiHeader(a.Aid, a.AToken, a.AppKey, null);
                }

                // A call to get the account info serves as the probe. Any success status counts as
                // a valid token.
                Privonex.shenmaapi.ApiResult<Privonex.shenmaapi.Model.accountInfo> res = new Privonex.shenmaapi.Api.AccountService(
                    tHeader)
                    .getAccountInfo(true);
                if (res.status == Privonex.shenmaapi.ResultStatus.Success)
                {
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    // Only the first failure is examined. Codes 8401, 8402, 8403 and 8102 give
                    // LoginCallFailed. Any other code, or no failure detail at all, gives None. In
                    // both cases the caller goes on to the fetch step.
                    if (res.header.Failures != null && res.header.Failures.Count > 0)
                    {
                        Privonex.shenmaapi.ApiResFailure tErr = res.header.Failures[0];
                        if (tErr.code == 8401 || tErr.code == 8402 || tErr.code == 8403 || tErr.code == 8102)
                        {
                            return ELoginApiStatus.LoginCallFailed;
                        }
                        else
                        {
                            return ELoginApiStatus.None;
                        }
                    }
                    else
                    {
                        return ELoginApiStatus.None;
                    }
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("检查Token是否可用出现异常", e);
                // An exception counts as an invalid token, and the caller goes on to the fetch
                // step.
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 存储登陆名、登录密码到服务器
        /// </summary>
        private static void SavePlatLoginNameWithPwd(MLoginVelsalixAccountRsp a)
        {
            // Queued, so the login callback does not wait for the server. Errors are only logged.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    long tID = a.AccountId;
                    string tLoginName = string.Empty;
                    if (!string.IsNullOrEmpty(a.LoginName))
                    {
                        tLoginName = a.LoginName;
                    }
                    else
                    {
                        tLoginName = a.AccountName;
                    }
                    string tLoginPwd = a.LoginPassword;

                    AccService tService = new AccService();
                    SM_Logon tReq = new SM_Logon();
                    tReq.ln = tLoginName;
                    tReq.pwd = tLoginPwd;
                    tReq.uid = tID;

                    // Nothing is sent when the password is empty, so a login without a password
                    // leaves the stored credentials unchanged.
                    if (!string.IsNullOrEmpty(tLoginPwd))
                    {
                        tService.SetLogonVelsalix(tReq);
                    }
                }
                catch (Exception e)
                {
                    AppLog.Log.Print.Error("存储登陆名、登录密码到服务器出现异常", e);
                }
            });
        }
    }
}
