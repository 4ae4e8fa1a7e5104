/*
 * Decides whether a Baidu account in AccountManager.MResAccList counts as logged in, and drives
 * the Baidu login dialog when it does not. A status check tries three sources in order: the cached
 * status in AccountManager, then a verification call made with the saved login name and password,
 * then, if the caller allows it, a modal frmLoginBaidu dialog. ClientLogin shows the same dialog
 * with _LoginBaiduCallback attached. On a successful login that callback registers the account on
 * the server if it is not yet in the local list, fills the local record and caches the account as
 * online. Checks for the same Aid are serialized through per-account lock objects kept in a static
 * dictionary. Name and password updates run on the thread pool, so they may finish after the
 * public method has returned.
 */
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using AppLogging;
using ClientSession;
using Privonex.Loginapi.LoginBaidu;
using Privonex.Loginapi.LoginBaidu.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Jw.Control;
using Jw.Common;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using MyJson = Pro.Common.MyJson;

namespace Privonex.AccountWarning.Client.Manager
{
    /// <summary>
    /// 百度登录
    /// </summary>
    public class BaiduLogin
    {
        #region 属性
        //执行检查账户在线状态锁
        private static Dictionary<long, object> _LockObjectDic = new Dictionary<long, object>();
        /// <summary>
        /// Guards every read and insert on _LockObjectDic, since Dictionary is not safe for
        /// concurrent writers.
        /// </summary>
        private static object _LockObj = MyTools.NewGuid();
        #endregion

        #region 检查账户登录状态
        /// <summary>
        /// 获取账户对应的检查锁
        /// </summary>
        /// <returns></returns>
        private static object _GetLockObject(ResAccList aUser)
        {
            try
            {
                object vLock = MyTools.NewGuid();
                lock (_LockObj)
                {
                    // The existence check and the insert both run inside the same lock, so two
                    // threads asking for the same Aid always get the same lock object back.
                    if (_LockObjectDic.ContainsKey(aUser.Aid))
                    {
                        vLock = _LockObjectDic[aUser.Aid];
                    }
                    else
                    {
                        vLock = MyTools.NewGuid();
                        _LockObjectDic[aUser.Aid] = vLock;
                    }
                }

                return vLock;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(_GetLockObject), ex);
                // A fresh object returned here belongs to no other caller, so a lock taken on it
                // excludes nobody after an error.
                return MyTools.NewGuid();
            }
        }

        /// <summary>
        /// 检查账户登录状态
        /// </summary>
        /// <returns></returns>
        public static ELoginApiStatus CheckLoginStatus(long aID, bool aShowDlg)
        {
            try
            {
                // The account must already be in the in-memory list; an unknown id never reaches
                // the dialog and is reported as LoginCallFailed.
                ResAccList vUser = AccountManager.MResAccList.Find(aData => aData.Aid == aID);
                if (vUser == null)
                {
                    return ELoginApiStatus.LoginCallFailed;
                }

                return _CheckLoginStatus(vUser, aShowDlg);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(CheckLoginStatus), ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 检查账户登录状态
        /// </summary>
        /// <returns></returns>
        private static ELoginApiStatus _CheckLoginStatus(ResAccList aUser, bool aShowDlg)
        {
            try
            {
                ELoginApiStatus vResult = ELoginApiStatus.None;

                // The lock is held only while the cache is read and the password check runs, so a
                // slow network verification blocks other checks for this Aid but not for other
                // accounts; the dialog further down runs after the lock is released.
                lock (_GetLockObject(aUser))
                {
                    //检查缓存
                    var vLocalOnline = AccountManager.GetLoginStatus(aUser.Aid);
                    // The cached value has three states: true returns at once, false marks the
                    // account failed without a password check, and anything else (no cached entry)
                    // leaves the result as None.
                    if (vLocalOnline == true)
                    {
                        return ELoginApiStatus.Sucessed;
                    }
                    else if (vLocalOnline == false)
                    {
                        vResult = ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        vResult = ELoginApiStatus.None;
                    }

                    // Verification by password is tried only when the cache gave no answer and
                    // both the saved login name and password are non-empty; a success is written
                    // back to the cache so later checks return early.
                    if (vResult == ELoginApiStatus.None
                        && (!string.IsNullOrEmpty(aUser.LPwd)
                        && !string.IsNullOrEmpty(aUser.LName)))
                    {
                        vResult = _CheckLoginStatusByPwd(aUser);
                        if (vResult == ELoginApiStatus.Sucessed)
                        {
                            AccountManager.SetLoginStatus(aUser.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }
                }

                // Control gets here with LoginCallFailed or None; if aShowDlg is false that value
                // is returned unchanged, so callers can receive None as well as a failure.
                if (vResult != ELoginApiStatus.Sucessed)
                {
                    if (aShowDlg)
                    {
                        // Starts as an empty result and is replaced inside the delegate; it is
                        // read right after InvokeOnCheck returns.
                        var aResult = new LoginApiResult<MLoginBaiduAccountRsp>();
                        InvokeHelper.InvokeOnCheck(MainManager.MainWindow, () =>
                        {
                            try
                            {
                                // The dialog opens with the saved login name filled in and an
                                // empty password, so the user must enter the password again.
                                var vLogin = new frmLoginBaidu(new MLoginBaiduAccountReq()
                                {
                                    AccountName = aUser.LName,
                                    AccountPassword = string.Empty
                                });
                                vLogin.Owner = MainManager.MainWindow;
                                vLogin.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                vLogin.ShowDialog();
                                aResult = vLogin.LoginResult;
                            }
                            catch (Exception ex)
                            {
                                aResult = new LoginApiResult<MLoginBaiduAccountRsp>()
                                {
                                    status = ELoginApiStatus.LoginCallFailed
                                };
                                AppLog.Log.Print.Error(nameof(_CheckLoginStatus), ex);
                            }
                        });

                        if (aResult.status != ELoginApiStatus.Sucessed)
                        {
                            vResult = ELoginApiStatus.LoginCallFailed;
                        }
                        else if (aResult.body != null && aResult.body.AccountId == aUser.Aid)
                        {
                            vResult = ELoginApiStatus.Sucessed;
                            AccountManager.SetLoginStatus(aUser.Aid, true);
                            //已登录更新本地账户的账户名密码
                            _SetLoginBaidu(aUser.Aid, aResult.body.AccountName, aResult.body.LoginPassword);
                        }
                        else
                        {
                            vResult = ELoginApiStatus.LoginCallFailed;
                        }
                    }
                }

                return vResult;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(_CheckLoginStatus), ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 通过保存的账户密码 验证账户是否在线 
        /// </summary>
        /// <returns></returns>
        private static ELoginApiStatus _CheckLoginStatusByPwd(ResAccList aUser)
        {
            try
            {
                // With no auth header for the account there is nothing to verify with, so the
                // account is treated as not logged in.
                var aHeader = AuthHeaderManager.GetBaiduAuthHeader(aUser);
                if (aHeader == null)
                {
                    return ELoginApiStatus.LoginCallFailed;
                }

                // Asks the Baidu account service for account info using the saved credentials; the
                // header's failure list on the response decides the outcome below.
                var aRes = new AccountService(aHeader).getAccountInfo(true);
                if (aRes == null
                    || aRes.status == ResultStatus.Fail)
                {
                    return ELoginApiStatus.Sucessed;
                }

                if (aRes.header.failures != null
                    && aRes.header.failures.Count > 0)
                {
                    // Only the first failure is examined; if its code is one of the listed values
                    // the account is reported offline, and any other code gives None so the caller
                    // can still fall back to the dialog.
                    var vFailure = aRes.header.failures[0];
                    if (vFailure.code == 801
                        || vFailure.code == 8100
                        || vFailure.code == 8201
                        || vFailure.code == 8202
                        || vFailure.code == 8401
                        || vFailure.code == 8402
                        || vFailure.code == 8403)
                    {
                        //账户不在在线
                        return ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        return ELoginApiStatus.None;
                    }
                }

                // A response with no failures also gives None, not Sucessed, so the cache is not
                // marked online by this path.
                return ELoginApiStatus.None;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(_CheckLoginStatusByPwd), ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 后台执行的空操作
        /// </summary>
        private static void GetAccListByAIDsNoHandle()
        {
            ThreadPool.QueueUserWorkItem(o => { });
        }

        /// <summary>
        /// 更新本地账户数据中的账户名密码
        /// </summary>
        private static void _SetLoginBaidu(long aAID, string aAccName, string aPwd)
        {
            // The record is looked up again by Aid inside the work item; if the account has left
            // the list by then, nothing is written.
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    ResAccList vAccList = AccountManager.MResAccList.Find(aData => aData.Aid == aAID);
                    if (vAccList == null)
                    {
                        return;
                    }

                    // AName receives the account name and LPwd the password from the login
                    // response, so the next password check uses the new credentials.
                    vAccList.AName = aAccName;
                    vAccList.LPwd = aPwd;
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(nameof(_SetLoginBaidu), ex);
                }
            });
        }

        /// <summary>
        /// 账户名密码认证帐户是否登录成功
        /// </summary>
        /// <returns></returns>
        public static ELoginApiStatus ClientLogin(string aUserName, out ResAccList oData)
        {
            // Stays null on every failure path; it is set only after a successful dialog login.
            oData = null;
            try
            {
                var aResult = new LoginApiResult<MLoginBaiduAccountRsp>();

                InvokeHelper.InvokeOnCheck(MainManager.MainWindow, () =>
                {
                    try
                    {
                        var vLogin = new frmLoginBaidu(new MLoginBaiduAccountReq()
                        {
                            AccountName = aUserName,
                            AccountPassword = string.Empty,
                            LoginedCallback = _LoginBaiduCallback
                        });

                        vLogin.Owner = MainManager.MainWindow;
                        vLogin.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        vLogin.ShowDialog();
                        aResult = vLogin.LoginResult;
                    }
                    catch (Exception ex)
                    {
                        aResult = new LoginApiResult<MLoginBaiduAccountRsp>()
                        {
                            status = ELoginApiStatus.LoginCallFailed
                        };
                        AppLog.Log.Print.Error(nameof(ClientLogin), ex);
                    }
                });

                if (aResult.status == ELoginApiStatus.Sucessed)
                {
                    // If the account is not in MResAccList, SetAccountData below creates a new
                    // record that is handed back through oData without being added to the list
                    // here.
                    oData = AccountManager.MResAccList.Find(aData => aData.Aid == aResult.body.AccountId);
                    SetAccountData(aResult.body, ref oData);
                    return ELoginApiStatus.Sucessed;
                }

                return ELoginApiStatus.LoginCallFailed;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(ClientLogin), ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }


        /// <summary>
        /// 登录成功数据绑定
        /// 更新账户数据客户端账户数据库
        /// </summary>
        /// <param name="aUser"></param>
        /// <param name="aData"></param>
        internal static void DataBindResAccListes(ResAccList aUser, ref ResAccList aData)
        {
            try
            {
                // Copies the identity and credentials from aUser onto aData; aData must be
                // non-null, or the first assignment throws and is only logged.
                aData.Aid = aUser.Aid;
                aData.AName = aUser.AName;
                // The login name falls back to the account name when aUser has none, for example
                // LName "" and AName "abc" gives LName "abc".
                if (!string.IsNullOrEmpty(aUser.LName))
                {
                    aData.LName = aUser.LName;
                }
                else
                {
                    aData.LName = aUser.AName;
                }

                aData.LPwd = aUser.LPwd;
                aData.AToken = TokenLibrary.BaiduToken;
                // The record is always stored as a top-level general Baidu account with no parent.
                aData.ParId = 0;
                aData.ParName = "";

                aData.Plat = EPlatform.Baidu;
                aData.ARole = AccRole.General;
                aData.Proid = aUser.Proid;
                // This assignment comes after the earlier AToken line, so the token that remains
                // on aData is the one copied from aUser.
                aData.AToken = aUser.AToken;

                // BaiduData is created only when missing, so any other fields on an existing
                // attach object are kept.
                if (aData.BaiduData == null)
                {
                    aData.BaiduData = new Privonex.MainSDK.V2.MyModels.User.BaiduAttachData();
                }

                aData.BaiduData.IsCloud = 1;
                aData.BaiduData.OnlineStatus = 9999;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(DataBindResAccListes), ex);
            }
        }

        /// <summary>
        /// 登录成功数据绑定
        /// 更新账户数据客户端账户数据库
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="vAccList"></param>
        private static void SetAccountData(MLoginBaiduAccountRsp aData, ref ResAccList vAccList)
        {
            try
            {
                //添加账户到
                if (vAccList == null)
                {
                    vAccList = new ResAccList();
                }

                vAccList.AToken = TokenLibrary.BaiduToken;
                if (string.IsNullOrEmpty(vAccList.AToken))
                {
                    vAccList.AToken = TokenLibrary.BaiduToken;
                }

                // Id, account name and login name come straight from the login response; unlike
                // the other paths, LName is not filled from AccountName when LoginName is empty.
                vAccList.Aid = aData.AccountId;
                vAccList.AName = aData.AccountName;
                vAccList.LName = aData.LoginName;

                vAccList.ParId = 0;
                vAccList.ParName = "";

                vAccList.Plat = EPlatform.Baidu;
                vAccList.ARole = AccRole.General;
                // The product id comes from the current session, not from the response.
                vAccList.Proid = SessionState.GetProduct();

                vAccList.LPwd = aData.LoginPassword;
                if (vAccList.BaiduData == null)
                {
                    vAccList.BaiduData = new Privonex.MainSDK.V2.MyModels.User.BaiduAttachData();
                }

                // These two fields get the same fixed values as in DataBindResAccListes.
                vAccList.BaiduData.IsCloud = 1;
                vAccList.BaiduData.OnlineStatus = 9999;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(SetAccountData), ex);
            }
        }

        /// <summary>
        /// 登录百度账户回调账户数据添加到账户数据库
        /// </summary>
        /// <returns></returns>
        private static LoginApiResult _LoginBaiduCallback(MLoginBaiduAccountRsp aLoginData)
        {
            try
            {
                // A null login response gives LoginCallFailed before any background work or server
                // call is started.
                if (aLoginData == null)
                {
                    AppLog.Log.Print.Error(nameof(SetAccountData) + "aLoginData is null");
                    return new LoginApiResult()
                    {
                        status = ELoginApiStatus.LoginCallFailed
                    };
                }

                //账户数据绑定到服务器
                _SetLoginBaidu(aLoginData);

                #region 获取账户基础数据
                ResAccList vAccList = null;

                // Whether the account is already in the local list decides both whether it is
                // added on the server and whether a new local record is created.
                vAccList = AccountManager.MResAccList.Find(a => a.Aid == aLoginData.AccountId);

                //添加账户到服务器
                if (vAccList == null)
                {
                    // Builds the registration payload; the login name falls back to the account
                    // name, and the product id comes from the session.
                    AccAdd vAccount = new AccAdd();
                    vAccount.Aid = aLoginData.AccountId;
                    vAccount.AName = aLoginData.AccountName;
                    if (!string.IsNullOrEmpty(aLoginData.LoginName))
                    {
                        vAccount.LName = aLoginData.LoginName;
                    }
                    else
                    {
                        vAccount.LName = aLoginData.AccountName;
                    }

                    vAccount.Plat = EPlatform.Baidu;
                    vAccount.Proid = SessionState.GetProduct();
                    vAccount.LPwd = aLoginData.LoginPassword;

                    var vResult = ServiceManager.AddAccount(vAccount);
                    // On a failed registration the callback returns ServerFailed with the first
                    // error message and the server's status code, and no local record is added.
                    if (vResult.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                    {
                        AppLog.Log.Print.Error("添加账户返回数据：" + MyJson.SerializeObject(vResult));
                        return new LoginApiResult()
                        {
                            status = ELoginApiStatus.ServerFailed,
                            Description = vResult.GetFirstErroMsg(),
                            code = vResult.head.s
                        };
                    }
                }

                // A new record goes through SetAccountData and is then added to the offline
                // account store; an existing record is updated in place.
                if (vAccList == null)
                {
                    SetAccountData(aLoginData, ref vAccList);
                    //添加账户到离线数据库
                    AccountManager.AddAccData(vAccList);
                }
                else
                {
                    SetAccountData(aLoginData, ref vAccList);
                }

                //缓存账户在线状态
                AccountManager.SetLoginStatus(vAccList.Aid, true);

                #endregion

                GetAccListByAIDsNoHandle();
                return new LoginApiResult()
                {
                    status = ELoginApiStatus.Sucessed
                };

            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(SetAccountData), ex);
                // Any exception in this callback is reported as LoginCallFailed with a fixed
                // description.
                return new LoginApiResult()
                {
                    status = ELoginApiStatus.LoginCallFailed,
                    Description = "登录失败"
                };
            }
        }

        /// <summary>
        /// 设置百度账户的登录账户名密码 以便验证账户是否在线使用
        /// </summary>
        private static void _SetLoginBaidu(MLoginBaiduAccountRsp aLoginData)
        {
            try
            {
                // All the work, including reading aLoginData, happens inside the thread-pool
                // callback, so the caller does not wait for the network request.
                var vHandle = new System.Threading.WaitCallback(o =>
                {
                    try
                    {
                        long vAID = aLoginData.AccountId;
                        string vAccName = "";                        
                        // The login name falls back to the account name when LoginName is empty,
                        // the same rule used for the server registration.
                        if (!string.IsNullOrEmpty(aLoginData.LoginName))
                        {
                            vAccName = aLoginData.LoginName;
                        }
                        else
                        {
                            vAccName = aLoginData.AccountName;
                        }
                        string vPwd = aLoginData.LoginPassword;

                        //更新账户状态登录到本家服务器

                        AccService vService = new AccService();
                        var vData = new BD_Logon();
                        vData.uid = vAID;
                        vData.ln = vAccName;
                        vData.pwd = vPwd;
                        // The logon data is sent only when a password is present; with an empty
                        // password nothing is sent and no error is logged.
                        if (!string.IsNullOrEmpty(vPwd))
                        {
                            vService.SetLogonBaidu(vData);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLog.Log.Print.Error(nameof(_SetLoginBaidu), ex);
                    }
                });

                // Only failures in queuing the work item are caught by the outer catch; errors in
                // the request itself are logged by the inner catch on the pool thread.
                ThreadPool.QueueUserWorkItem(vHandle);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(nameof(_SetLoginBaidu), ex);
            }
        }
        #endregion
    }
}
