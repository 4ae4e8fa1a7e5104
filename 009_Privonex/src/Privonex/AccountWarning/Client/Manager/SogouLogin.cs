/*
 * Checks and establishes Sogou account logins, for accounts kept in AccountManager.MResAccList. A
 * status check first reads AccountManager's cached status. If that gives no verdict, it probes the
 * Sogou API with the stored credentials, holding a per-account lock. If still not logged in and
 * the caller allows it, it shows the frmLoginSogou dialog. ClientLogin opens the same dialog for
 * an arbitrary user name. The dialog's LoginedCallback runs MLoginSogouAccountRsp, which queues
 * the server logon record, adds the account on the server if unknown, and creates or refreshes the
 * local ResAccList. Credential and server updates run on ThreadPool work items that callers do not
 * wait for.
 */
using System;
using System.Threading;
using System.Windows.Threading;
using Jw.Common;
using Jw.Control;
using Pro.Common;
using AppLogging;
using ClientSession;
using Privonex.sogouapi;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Loginapi;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.LoginSogou;
using Privonex.Loginapi.LoginSogou.Model;
using Privonex.Loginapi.Model;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using System.Collections.Generic;

namespace Privonex.AccountWarning.Client.Manager
{
    public class SogouLogin
    {
        /// <summary>
        /// Maps an account's Aid to the object used as its lock. Entries are added lazily and never
        /// removed, so each Aid keeps the same lock object for the life of the process.
        /// </summary>
        static Dictionary<long, object> locks = new Dictionary<long, object>();
        /// <summary>
        /// Guards every read and write of the locks dictionary. Dictionary is not thread-safe, and
        /// two threads asking for the same new Aid must receive the same lock object.
        /// </summary>
        static object lock_locks = MyTools.NewGuid();
        /// <summary>
        /// Returns the lock object shared by all callers for user.Aid, creating and storing one on
        /// first request. Because of this, concurrent status checks on one account run one after
        /// another, while different accounts do not block each other.
        /// </summary>
        static object getLock(ResAccList user)
        {
            object l = MyTools.NewGuid();
            try
            {

                lock (lock_locks)
                {
                    // A second request for an Aid finds the stored object, so both callers lock on
                    // the same instance.
                    if (locks.ContainsKey(user.Aid))
                    {
                        l = locks[user.Aid];
                    }
                    else
                    {
                        l = MyTools.NewGuid();
                        locks[user.Aid] = l;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("获取账户级线程锁出错：", ex);
                // On failure the caller gets a new object that no other caller holds, so its lock
                // is taken at once and the check proceeds without waiting on other callers.
                l = MyTools.NewGuid();//重新生成一个，避免死锁
            }
            return l;
        }

        /// <summary>
        /// Resolves the account by Aid in AccountManager.MResAccList and delegates to the private
        /// overload. An Aid with no entry, or any exception, yields LoginCallFailed.
        /// </summary>
        public static ELoginApiStatus CheckLoginStatus(long aID, bool aShowDlg)
        {
            try
            {
                // Find returns the first entry whose Aid matches, or null when there is none.
                ResAccList user = AccountManager.MResAccList.Find(a => a.Aid == aID);

                if (user == null)
                {
                    return ELoginApiStatus.LoginCallFailed;
                }

                return CheckLoginStatus(user, aShowDlg);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("SogouLoginHelper.CheckLoginStatus：", ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }
        /// <summary>
        /// Decides login status in two stages. Under the account lock, the cached status is read;
        /// if it gives no verdict, the Sogou API is probed. After the lock is released, and only if
        /// aShowDlg is set and the status is not Sucessed, the login dialog is shown. The default
        /// enum value is used internally to mean that no decision has been made yet.
        /// </summary>
        private static ELoginApiStatus CheckLoginStatus(ResAccList aUser, bool aShowDlg)
        {
            try
            {
                ELoginApiStatus status = default(ELoginApiStatus);

                // The lock covers only the cached and API checks. The dialog below runs after the
                // lock is released, so a user-facing dialog never holds other threads' checks on
                // this account.
                lock (getLock(aUser))
                {
                    //判断账户对象是否登录,将会调用工具箱登录等判断
                    bool? check = AccountManager.GetLoginStatus(aUser.Aid);
                    // GetLoginStatus is three-valued. true returns at once. false becomes
                    // LoginCallFailed, which skips the API probe. null leaves the status
                    // undecided.
                    if (check == true)
                    {
                        return ELoginApiStatus.Sucessed;
                    }
                    else if (check == false)
                    {
                        status = ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        status = default(ELoginApiStatus);
                    }

                    //1st 判断软件登录状态
                    if (status == default(ELoginApiStatus) && !string.IsNullOrEmpty(aUser.LPwd) && !string.IsNullOrEmpty(aUser.LName))
                    {
                        status = SogouGetLoginStatus(aUser);
                        if (status == ELoginApiStatus.Sucessed)
                        {
                            AccountManager.SetLoginStatus(aUser.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }
                }

                //2nd 账户级登录

                if (status != ELoginApiStatus.Sucessed && aShowDlg)
                {
                    LoginApiResult<MLoginSogouAccountRsp> _LoginResult = new LoginApiResult<MLoginSogouAccountRsp>();
                    MainManager.MainWindow.InvokeOnCheck(() =>
                    {
                        try
                        {
                            // The dialog is prefilled with the stored login name and an empty
                            // password, so the user has to enter the password. The result is read
                            // from the form's LoginResult after ShowDialog returns.
                            frmLoginSogou _SLoginForm = new frmLoginSogou(
                                new MLoginSogouAccountReq(NewMethod)
                                {
                                    AccountName = aUser.LName,
                                    AccountPassword = string.Empty
                                });
                            _SLoginForm.Owner = MainManager.MainWindow;
                            _SLoginForm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                            _SLoginForm.ShowDialog();
                            _LoginResult = _SLoginForm.LoginResult;
                        }
                        catch (Exception ex)
                        {
                            _LoginResult = new LoginApiResult<MLoginSogouAccountRsp>() { status = ELoginApiStatus.LoginCallFailed };
                            AppLog.Log.Print.Error("SogouLoginHelper.CheckLoginStatus 弹出登录窗口出错：", ex);
                        }
                    });
                    // A successful dialog counts only if its body names this same account.
                    // Example: aUser.Aid is 100 and the dialog logs in AccountId 200; the status
                    // becomes LoginCallFailed and nothing is cached.
                    if (_LoginResult.status != ELoginApiStatus.Sucessed)
                    {
                        status = ELoginApiStatus.LoginCallFailed;

                    }
                    else if (_LoginResult.body != null && _LoginResult.body.AccountId == aUser.Aid)
                    {
                        status = ELoginApiStatus.Sucessed;

                        AccountManager.SetLoginStatus(aUser.Aid, true);
                        // Queued on the thread pool, so the stored name and password may still
                        // hold old values when this method returns.
                        ChangeAccNameAndPwd(aUser.Aid, _LoginResult.body.AccountName, _LoginResult.body.LoginPassword);//修改账户信息
                    }
                    else
                    {
                        status = ELoginApiStatus.LoginCallFailed;
                    }
                }

                return status;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("SogouLoginHelper.CheckLoginStatus：", ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// Passed to the MLoginSogouAccountReq constructor by both dialogs; its body is empty, so
        /// any string given to it is ignored.
        /// </summary>
        private static void NewMethod(string obj)
        {

        }

        /// <summary>
        /// 判断搜狗账户是否已经登录
        /// </summary>
        /// <param name="aUser"></param>
        /// <returns></returns>
        private static ELoginApiStatus SogouGetLoginStatus(ResAccList aUser)
        {
            try
            {
                //****************判断软件登录状态********************
                ApiHeader sogouHeader = AuthHeaderManager.GetSogouAuthHeader(aUser);//尽量不要修改添加内容
                // A null header means no auth header could be built for the account, so the
                // account counts as not logged in.
                if (sogouHeader == null)
                {//没有密码时，sogouHeader是null
                    return ELoginApiStatus.LoginCallFailed;
                }
                AccountService service = new AccountService(sogouHeader);
                // getAccountInfo serves only as a probe; its data is not used, only the status and
                // the failures.
                ApiResult<AccountInfoType> response = service.getAccountInfo(true);
                // A null response is treated the same as a success.
                if (response == null || response.status == ResultStatus.Success)
                {
                    return ELoginApiStatus.Sucessed;
                }
                else if (response.failures != null && response.failures.Count > 0)
                {
                    // Only the first failure is examined. One of the listed codes is a definite
                    // LoginCallFailed, while any other code leaves the status undecided.
                    ApiFailure v = response.failures[0];
                    if (v.code == 801 || v.code == 8100 || v.code == 8201 || v.code == 8202 || v.code == 8401 || v.code == 8402 || v.code == 8403)//Api授权失败
                    {
                        return ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {//其它错误，则不更新（网络故障，服务器故障等问题都有可能）
                        // Undecided means CheckLoginStatus neither sets the cache nor fails
                        // outright, and it may go on to show the dialog.
                        return default(ELoginApiStatus);
                    }
                }
                else
                {
                    return default(ELoginApiStatus);
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("SogouLoginHelper.SogouGetLoginStatus：", ex);
                // An exception here, unlike an unrecognised API failure, is reported as a definite
                // LoginCallFailed.
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        private static void setAccLogonLast()
        {
            System.Threading.ThreadPool.QueueUserWorkItem(_s =>
            {
            });
        }

        /// <summary>
        /// Runs on the thread pool and finds the account again by aAID at run time. If the account
        /// has left the list by then, nothing is written. It sets AName, not LName, from aAccName,
        /// and overwrites LPwd. Exceptions are logged and never reach the caller.
        /// </summary>
        private static void ChangeAccNameAndPwd(long aAID, string aAccName, string aPwd)
        {
            ThreadPool.QueueUserWorkItem(_s =>
            {
                try
                {
                    ResAccList _resAccList = AccountManager.MResAccList.Find(_s2 => _s2.Aid == aAID);
                    if (_resAccList == null)
                    {
                        return;
                    }
                    _resAccList.AName = aAccName;
                    _resAccList.LPwd = aPwd;
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error("SogouLoginHelper.ChangeAccNameAndPwd：", ex);
                }
            });
        }

        /// <summary>
        /// Shows the login dialog for aUserName, with MLoginSogouAccountRsp as the callback after a
        /// login. On success, oData is the list entry for the returned AccountId, refreshed from
        /// the response. If no entry exists, resData2Local creates a new object, which is returned
        /// without being added to the list here. Any other result leaves oData null.
        /// </summary>
        public static ELoginApiStatus ClientLogin(string aUserName, out ResAccList oData)
        {
            oData = null;
            try
            {
                LoginApiResult<MLoginSogouAccountRsp> _LoginResult = new LoginApiResult<MLoginSogouAccountRsp>();
                MainManager.MainWindow.InvokeOnCheck(() =>
                {
                    try
                    {
                        frmLoginSogou _SLoginForm = new frmLoginSogou(
                            new MLoginSogouAccountReq(NewMethod)
                            {
                                AccountName = aUserName,
                                AccountPassword = string.Empty,
                                LoginedCallback = _ss =>
                                {
                                    // The form receives the LoginApiResult from this call, which
                                    // carries ServerFailed with a message when adding the account
                                    // on the server fails.
                                    return MLoginSogouAccountRsp(_ss);
                                }
                            }
                            );

                        _SLoginForm.Owner = MainManager.MainWindow;
                        _SLoginForm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        _SLoginForm.ShowDialog();
                        _LoginResult = _SLoginForm.LoginResult;
                    }
                    catch (Exception ex)
                    {
                        _LoginResult = new LoginApiResult<MLoginSogouAccountRsp>() { status = ELoginApiStatus.LoginCallFailed };
                        AppLog.Log.Print.Error("搜狗客户端登录窗口出错：", ex);
                    }
                });
                if (_LoginResult.status == ELoginApiStatus.Sucessed)
                {
                    // Relies on body being set whenever the dialog reports Sucessed.
                    oData = AccountManager.MResAccList.Find(c => c.Aid == _LoginResult.body.AccountId);
                    resData2Local(_LoginResult.body, ref oData);
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("搜狗客户端登录：", ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// utl登录的数据复制到adom
        /// </summary>
        /// <param name="aOrg"></param>
        /// <param name="aUser"></param>
        internal static void FillCloudAccount(ResAccList aOrg, ref ResAccList aUser)
        {
            try
            {
                aUser.Aid = aOrg.Aid;
                aUser.AName = aOrg.AName;
                if (!string.IsNullOrEmpty(aOrg.LName))
                {
                    aUser.LName = aOrg.LName;
                }
                else
                {
                    aUser.LName = aOrg.AName;
                }

                aUser.LPwd = aOrg.LPwd;
                aUser.AToken = TokenLibrary.Token_SG_Client;
                aUser.ParId = 0;
                aUser.ParName = "";
                aUser.Plat = EPlatform.Sogou;
                aUser.ARole = AccRole.General;
                aUser.Proid = aOrg.Proid;

                aUser.AToken = aOrg.AToken;


                // SogouData is created when missing, so the two flags below can always be set.
                // IsCloud and OnlineStatus are written with fixed values.
                if (aUser.SogouData == null)
                {
                    aUser.SogouData = new SogouAttachData();
                }
                aUser.SogouData.IsCloud = 1;
                aUser.SogouData.OnlineStatus = 9999;

            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("utl登录的数据复制到adom出错", ex);
            }
        }

        /// <summary>
        /// Overwrites aUser from a login response. ref lets a null argument be replaced by a new
        /// ResAccList that the caller sees. Proid comes from the current session, not from the
        /// response. Exceptions are logged, leaving aUser partly updated.
        /// </summary>
        private static void resData2Local(MLoginSogouAccountRsp aUrl, ref ResAccList aUser)
        {
            try
            {
                if (aUser == null)
                {
                    aUser = new ResAccList();
                }

                aUser.AToken = TokenLibrary.Token_SG_Client;
                if (string.IsNullOrEmpty(aUser.AToken))
                {
                    aUser.AToken = TokenLibrary.Token_SG_Client;
                }
                aUser.Aid = aUrl.AccountId;
                aUser.AName = aUrl.AccountName;
                aUser.LName = aUrl.LoginName;
                aUser.ParId = 0;
                aUser.ParName = "";
                aUser.Plat = EPlatform.Sogou;
                aUser.ARole = AccRole.General;
                aUser.Proid = SessionState.GetProduct();

                aUser.LPwd = aUrl.LoginPassword;


                if (aUser.SogouData == null)
                {
                    aUser.SogouData = new SogouAttachData();
                }
                aUser.SogouData.IsCloud = 1;
                aUser.SogouData.OnlineStatus = 9999;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("utl登录的数据到本地中出错", ex);
            }
        }

        /// <summary>
        /// 由内往外使用的，所以Jwsem.Loginapi.Model.LoginApiResult中的数据是用来根据返回值弹窗告诉用户特殊信息。
        /// </summary>
        /// <param name="aLoginData"></param>
        /// <returns></returns>
        static Privonex.Loginapi.Model.LoginApiResult MLoginSogouAccountRsp(MLoginSogouAccountRsp aLoginData)
        {
            try
            {
                // Without login data nothing is saved, and the form is told the call failed.
                if (aLoginData == null)
                {
                    AppLog.Log.Print.Error("SogouLoginHelper.MLoginSogouAccountRsp");
                    return new Privonex.Loginapi.Model.LoginApiResult() { status = ELoginApiStatus.LoginCallFailed };
                }

                // Queued before the account lookup, so the server logon record is sent even if
                // adding the account fails below.
                setLogon(aLoginData);//保存账户的登录信息
                
                //更新账户的账户和密码
                ResAccList _resAccList = null;
                _resAccList = AccountManager.MResAccList.Find(c => c.Aid == aLoginData.AccountId);

                // An account not in the local list is first registered on the server. On failure,
                // the method returns ServerFailed with the first error message and the code from
                // the result head, and adds no local entry.
                if (_resAccList == null)
                { //账户列表中没有找到该账户 不要修改添加内容
                    AccAdd aAcc = new AccAdd();
                    aAcc.Aid = aLoginData.AccountId;
                    aAcc.AName = aLoginData.AccountName;
                    if (!string.IsNullOrEmpty(aLoginData.LoginName))
                    {
                        aAcc.LName = aLoginData.LoginName;
                    }
                    else
                    {
                        aAcc.LName = aLoginData.AccountName;
                    }
                    aAcc.Plat = EPlatform.Sogou;
                    aAcc.Proid = SessionState.GetProduct();
                    aAcc.LPwd = aLoginData.LoginPassword;
                    Result _Result = ServiceManager.AddAccount(aAcc);
                    if (_Result.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                    {
                        AppLog.Log.Print.Error("添加账户时出错：" + Pro.Common.MyJson.SerializeObject(_Result));
                        return new Privonex.Loginapi.Model.LoginApiResult() { status = ELoginApiStatus.ServerFailed, Description = _Result.GetFirstErroMsg(), code = _Result.head.s };
                    }
                }

                // A new account gets a fresh ResAccList filled from the response and added through
                // AccountManager.AddAccData. An existing one is updated in place, so holders of
                // that object see the new values.
                if (_resAccList == null)
                {
                    _resAccList = new ResAccList();
                    resData2Local(aLoginData, ref _resAccList);
                    AccountManager.AddAccData(_resAccList);
                }
                else
                {
                    resData2Local(aLoginData, ref _resAccList);
                }
                // Caching true lets later CheckLoginStatus calls for this Aid return Sucessed at
                // the first step.
                AccountManager.SetLoginStatus(_resAccList.Aid, true);
                setAccLogonLast();

                return new Privonex.Loginapi.Model.LoginApiResult() { status = ELoginApiStatus.Sucessed };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("SogouLoginHelper.MLoginSogouAccountRsp", ex);
                // Any exception reaches the form as LoginCallFailed with a fixed Chinese message.
                return new Privonex.Loginapi.Model.LoginApiResult() { status = ELoginApiStatus.LoginCallFailed, Description = "调用Api接口,添加账户时出现错误！" };
            }
        }

        /// <summary>
        /// Sends the login name and password to AccService.SetLogonSogou on the thread pool. The
        /// login name is LoginName, or AccountName when that is empty. With an empty password, no
        /// request is sent.
        /// </summary>
        static void setLogon(MLoginSogouAccountRsp aLoginData)
        {
            try
            {
                // Exceptions inside the work item are caught and logged there. The outer catch
                // only covers failure to queue the item.
                ThreadPool.QueueUserWorkItem(_s =>
                {
                    try
                    {
                        long aid = aLoginData.AccountId;
                        string ln = "";
                        if (!string.IsNullOrEmpty(aLoginData.LoginName))
                        {
                            ln = aLoginData.LoginName;
                        }
                        else
                        {
                            ln = aLoginData.AccountName;
                        }
                        string pwd = aLoginData.LoginPassword;

                        Privonex.MainSDK.V2.Api.AccService _service = new Privonex.MainSDK.V2.Api.AccService();
                        SG_Logon _logonSg = new SG_Logon();
                        _logonSg.uid = aid;
                        _logonSg.ln = ln;
                        _logonSg.pwd = pwd;
                        if (!string.IsNullOrEmpty(pwd))
                        {
                            _service.SetLogonSogou(_logonSg);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLog.Log.Print.Error("SogouLoginHelper.setLogon：", ex);
                    }
                });
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("SogouLoginHelper.setLogon：", ex);
            }


        }
    }

}
