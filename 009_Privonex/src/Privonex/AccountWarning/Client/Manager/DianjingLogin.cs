using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using ClientSession;
using Privonex.Loginapi;
using Privonex.Loginapi.LoginQH360;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model;
using Jw.Control;
using Privonex.AccountWarning.Domain.Common;
using log4net;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using AppLogging;
using StringLookup;

namespace Privonex.AccountWarning.Client.Manager
{
    /// <summary>
    /// 点睛登录管理器
    /// </summary>
    public class DianjingLogin 
    {
        #region 属性字段

        // <summary>
        /// 登录状态
        /// </summary>
        private static Dictionary<long, bool> mDicLoginStatus = new Dictionary<long, bool>();

        /// <summary>
        /// 客户账号刷新Token状态
        /// </summary>
        private static Dictionary<long, bool> mDicClientRefreshStatus = new Dictionary<long, bool>();

        /// <summary>
        /// 代理商账号刷新Token状态
        /// </summary>
        private static Dictionary<string, bool> mDicManagerRefreshStatus = new Dictionary<string, bool>();

        /// <summary>
        /// 并发执行锁
        /// 用于同一个账户扫码登录
        /// 针对不同账户加锁
        /// key:用户名
        /// </summary>
        private static Dictionary<string,object> mDicLock = new Dictionary<string, object>();

        /// <summary>
        /// 并进执行锁
        /// 登录后为了让同一个账户在执行加载账户操作时（扫码登录可能会补充用户名字段）
        /// 避免同时出现两个账户（一个有用户名，一个没有用户名）
        /// 针对同一个账户加锁
        /// </summary>
        private static Dictionary<long, object> mDicLock2 = new Dictionary<long, object>();

        /// <summary>
        /// 并进执行锁
        /// </summary>
        private static object mObjLock = MyTools.NewGuid();

        #endregion

        #region 刷新Token状态

        /// <summary>
        /// 获取登录状态
        /// 客户账号登录状态校验无需多次校验
        /// 代理商进行多次校验
        /// </summary>
        /// <param name="aID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool? GetLoginStatus(long aID)
        {
            try
            {
                // mObjLock guards all five static dictionaries in this class, for reads as well as
                // writes. A plain Dictionary must not be changed while another thread reads or
                // writes it.
                lock (mObjLock)
                {
                    // The result has three states. True returns at once without any network call.
                    // False skips the token test and goes straight to refresh. Null means no flag
                    // was ever recorded for this id, and callers treat it as unknown and test the
                    // token.
                    bool? rData = null;
                    if (mDicLoginStatus.ContainsKey(aID))
                    {
                        rData = mDicLoginStatus[aID];
                    }
                    else
                    {
                        // A missing key gives null and not false, so a first check for an account
                        // always goes through the remote token test.
                        rData = null;
                    }
                    return rData;
                }
            }
            catch (Exception ex)
            {
                // On an exception the method returns false rather than null, and callers treat
                // that the same as a recorded failed flag.
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(16170),ex);
                return false; 
            }
        }

        /// <summary>
        /// 设置登录状态
        /// 客户账号登录状态校验无需多次校验
        /// </summary>
        /// <param name="aID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoginStatus( long aID, bool aResult)
        {
            try
            {
                lock (mObjLock)
                {
                    // Indexer assignment adds a new key or overwrites the old value, so calling
                    // this twice for one id keeps only the last value.
                    mDicLoginStatus[aID] = aResult;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(16202),ex);
            }
        }

        /// <summary>
        /// 获取刷新token状态
        /// </summary>
        /// <param name="aID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetClientRefreshStatus(long aID)
        {
            try
            {
                lock (mObjLock)
                {
                    // A missing key returns true, so an account with no refresh history gets one
                    // refresh attempt. After a failed refresh the flag is stored as false, and
                    // refresh is skipped until a login or refresh success stores true again.
                    bool rData = false;
                    if (mDicClientRefreshStatus.ContainsKey(aID))
                    {
                        rData = mDicClientRefreshStatus[aID];
                    }
                    else
                    {
                        rData = true;
                    }
                    return rData;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17198),ex);
                // On an exception the method returns false, which makes the caller skip the
                // refresh step.
                return false;
            }
        }

        /// <summary>
        /// 设置刷新Token状态
        /// </summary>
        /// <param name="aID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClientRefreshStatus(long aID, bool aResult)
        {
            try
            {
                lock (mObjLock)
                {
                    // Like SetLoginStatus, this overwrites any earlier value for the id.
                    mDicClientRefreshStatus[aID] = aResult;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(16202),ex);
                return;
            }
        }

        /// <summary>
        /// 获取刷新token状态
        /// </summary>
        /// <param name="aAgentName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetManagerRefreshStatus(string aAgentName)
        {
            try
            {
                lock (mObjLock)
                {
                    // This flag is keyed by the agent name (the child account's ParName), not by
                    // account id. Every child account of one agent therefore shares it: one failed
                    // refresh for child 11 of agent "a" also stops refresh for child 12 of "a".
                    bool rData = false;
                    if (mDicManagerRefreshStatus.ContainsKey(aAgentName))
                    {
                        rData = mDicManagerRefreshStatus[aAgentName];
                    }
                    else
                    {
                        // An agent name that was never recorded allows a refresh attempt, as in
                        // the client version.
                        rData = true;
                    }
                    return rData;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17246),ex);
                return false;
            }
        }

        /// <summary>
        /// 设置刷新Token状态
        /// </summary>
        /// <param name="aAgentName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetManagerRefreshStatus(string aAgentName, bool aResult)
        {
            try
            {
                lock (mObjLock)
                {
                    // This overwrites the flag for every child of this agent at once, because all
                    // of them share the ParName key.
                    mDicManagerRefreshStatus[aAgentName] = aResult;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(16202),ex);
                return;
            }
        }

        /// <summary>
        /// 获取锁对象
        /// </summary>
        /// <param name="aUser"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static object GetLockObject(ResAccList aUser)
        {
            // Returns the monitor object that serializes checks for one account. Child accounts of
            // an agent share one object keyed by ParName, so checks for all children of the same
            // agent run one at a time. Client accounts get one object keyed by Aid. Entries are
            // never removed, so both maps grow by one object per distinct name or id seen.
            try
            {
                object rData = MyTools.NewGuid();
                lock (mObjLock)
                {
                    //并发锁1
                    if (!string.IsNullOrEmpty(aUser.ParName))
                    {
                        // The first caller for a name stores a new object. Every later caller gets
                        // that same object back, and that is what makes the lock shared.
                        if (mDicLock.ContainsKey(aUser.ParName))
                        {
                            rData = mDicLock[aUser.ParName];
                        }
                        else
                        {
                            rData = MyTools.NewGuid();
                            mDicLock[aUser.ParName] = rData;
                        }
                    }
                    else
                    {
                        // Client accounts (empty ParName) are keyed by Aid in the second map. For
                        // example, Aid 1001 always maps to the same object.
                        if (mDicLock2.ContainsKey(aUser.Aid))
                        {
                            rData = mDicLock2[aUser.Aid];
                        }
                        else
                        {
                            rData = MyTools.NewGuid();
                            mDicLock2[aUser.Aid] = rData;
                        }
                    }

                }
                return rData;
            }
            catch (Exception ex)
            {
                // On an exception a fresh object is returned. The caller's lock on it then
                // excludes no other thread, so the check still runs but is not serialized.
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15602),ex);
                return MyTools.NewGuid();
            }
        }

        /// <summary>
        /// 刷新账号Token状态
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ELoginApiStatus CheckLoginStatus(long aID, bool aShowDlg)
        {
            try
            {
                // Looks the account up by Aid in the shared account list. An unknown id fails at
                // once without showing any dialog.
                ResAccList User = AccountManager.MResAccList.Find(a => a.Aid == aID);
                if (User == null)
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
                // The presence of a ParName is the only thing that chooses the path. ParName "" or
                // null goes to the client check, and any other value goes to the agent check.
                if (string.IsNullOrEmpty(User.ParName))
                {
                    return CheckClientAccountLoginStatus(User, aShowDlg);
                }
                else
                {
                    return CheckManagerAccountLoginStatus(User, aShowDlg);
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15642),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 校验登录状态--客户账号有Token
        /// </summary>
        /// <param name="aUser"></param>
        /// <param name="aShowDlg"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus CheckClientAccountLoginStatus(ResAccList aUser, bool aShowDlg)
        {
            try
            {
                //1.登录状态标记
                //2.检测token的情况
                //3.token不可用则刷新token
                //4.刷新失败则弹出重新登录
                string rToken = string.Empty;
                // This start value is replaced in every branch below before it is read.
                ELoginApiStatus rStatus = ELoginApiStatus.Sucessed;
                // The lock is held through the flag check, the token test and the refresh, but it
                // is released before any dialog opens. A modal dialog therefore does not keep
                // other checks for this account waiting on this lock.
                lock (GetLockObject(aUser))
                {
                    //状态标记
                    if (string.IsNullOrEmpty(aUser.AToken))
                    {
                        // With no stored token there is nothing to test, so the code goes straight
                        // to the refresh step.
                        rStatus = ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        // Trace: a cached true returns Sucessed without any network call. A cached
                        // false gives LoginCallFailed and skips the token test. No entry gives
                        // None, which is the only state that triggers the remote test below.
                        bool? tLoginStatus = GetLoginStatus(aUser.Aid);
                        if (tLoginStatus == true)
                        {
                            return ELoginApiStatus.Sucessed;
                        }
                        else if (tLoginStatus == false)
                        {
                            rStatus = ELoginApiStatus.LoginCallFailed;
                        }
                        else
                        {
                            rStatus = ELoginApiStatus.None;
                        }
                    }

                    //校验Token是否可用
                    if (rStatus == ELoginApiStatus.None && !string.IsNullOrEmpty(aUser.AToken))
                    {
                        // CheckClientAccountToken returns Sucessed, LoginCallFailed or None. Only
                        // Sucessed is cached and returned. Both other results fall through to the
                        // refresh step.
                        rStatus = CheckClientAccountToken(aUser);
                        if (rStatus == ELoginApiStatus.Sucessed)
                        {
                            SetLoginStatus(aUser.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }
                   
                    //刷新Token
                    if (rStatus != ELoginApiStatus.Sucessed && GetClientRefreshStatus(aUser.Aid))
                    {
                        AccTokenDJ rTokenInfo = null;
                        // The refresh runs only while the client refresh flag allows it. A failure
                        // stores false, so later checks skip straight to the dialog, or return
                        // failure, until a success stores true again.
                        rStatus = RefreshClientAccountToken(aUser, out rTokenInfo);
                        if (rStatus == ELoginApiStatus.Sucessed)
                        {
                            // The new token is kept in rToken so that it can be written back to
                            // the shared account list after the lock is released.
                            rToken = rTokenInfo.at;
                            SetLoginStatus(aUser.Aid, true);
                            SetClientRefreshStatus(aUser.Aid, true);
                        }
                        else
                        {
                            SetClientRefreshStatus(aUser.Aid, false);
                        }
                    }
                }
                // If aShowDlg is false, the failed status is returned as it is, with no further
                // attempt.
                if (rStatus != ELoginApiStatus.Sucessed)
                {
                    if (aShowDlg)
                    {
                        //在UI线程启动登录窗口
                        LoginApiResult<MLoginQH360AccountRsp> _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>();
                        // The code reads _LoginResult right after this call, so the result depends
                        // on the delegate having finished by then. The delegate replaces the
                        // captured local variable.
                        InvokeHelper.InvokeOnCheck(MainManager.MainWindow, () =>
                        {
                            try
                            {
                                // The dialog is filled in with the account's LName and an empty
                                // password, as a Normal role and not as a re-login.
                                frmLoginQH360 tFrmLogin = new frmLoginQH360(new MLoginQH360AccountReq()
                                {
                                    AccountName = aUser.LName,
                                    AccountPassword = string.Empty,
                                    AccRole = Privonex.Loginapi.MyEnum.EAccRole.Normal,
                                    IsReLogin = false
                                });
                                tFrmLogin.Owner = MainManager.MainWindow;
                                tFrmLogin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                                // ShowDialog blocks until the window closes, and only then is
                                // LoginResult read from it.
                                tFrmLogin.ShowDialog();
                                _LoginResult = tFrmLogin.LoginResult;
                            }
                            catch (Exception ex)
                            {
                                // An exception while building or showing the dialog becomes a
                                // LoginCallFailed result, so the code after the invoke always has
                                // a status to test.
                                _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>() { status = ELoginApiStatus.LoginCallFailed };
                                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(21050), ex);
                            }
                        });

                        //适配的回调
                        if (_LoginResult.status != ELoginApiStatus.Sucessed)
                        {
                            // A cancelled or failed dialog returns at once. The login and refresh
                            // flags keep the values they had before.
                            rStatus = ELoginApiStatus.LoginCallFailed;
                            return rStatus;
                        }

                        //检验账户号
                        //未校验账户名称也无妨
                        if (_LoginResult.body != null && _LoginResult.body.AccountId == aUser.Aid)
                        {
                            // The dialog login must be for the same Aid that is being checked. If
                            // account 1001 is checked and the user logs in as 1002, the result is
                            // LoginCallFailed even though the dialog itself succeeded.
                            rStatus = ELoginApiStatus.Sucessed;
                            rToken = _LoginResult.body.Token;
                            SetLoginStatus(aUser.Aid, true);
                            SetClientRefreshStatus(aUser.Aid, true);
                        }
                        else
                        {
                            rStatus = ELoginApiStatus.LoginCallFailed;
                            return rStatus;
                        }
                    }
                }

                //若Token发生变化
                //更新textBoxConfig
                if (rStatus == ELoginApiStatus.Sucessed && !string.IsNullOrEmpty(rToken))
                {
                    // rToken is set only by a successful refresh or dialog. The fast paths
                    // returned earlier and never reach this line. The write-back is queued, so
                    // this method can return before AToken changes.
                    UpdateTextBioxConfig(aUser.Aid, rToken);
                }
                return rStatus;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15678),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }


        /// <summary>
        /// 校验登录状态--代理商账户有Toke
        /// </summary>
        /// <param name="aUser"></param>
        /// <param name="aShowDlg"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus CheckManagerAccountLoginStatus(ResAccList aUser, bool aShowDlg)
        {
            try
            {
                //1. 登录状态标记
                //2. 检测token的情况
                //3. token不可用则刷新token
                //4. 刷新失败则弹出重新登录
                List<ChildrenAccountItem> rSelectChild = null; 
                // Same four steps as the client check, but the refresh flag and the lock are
                // shared by all children of the agent, and success yields a whole list of child
                // tokens.
                ELoginApiStatus rStatus = ELoginApiStatus.Sucessed;
                object tLockObj = GetLockObject(aUser);
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17296));
                lock (tLockObj)
                {
                    //状态标记
                    if (string.IsNullOrEmpty(aUser.AToken))
                    {
                        rStatus = ELoginApiStatus.LoginCallFailed;
                    }
                    else
                    {
                        bool? tLoginStatus = GetLoginStatus(aUser.Aid);
                        if (tLoginStatus == true)
                        {
                            return ELoginApiStatus.Sucessed;
                        }
                        else if (tLoginStatus == false)
                        {
                            rStatus = ELoginApiStatus.LoginCallFailed;
                        }
                        else
                        {
                            rStatus = ELoginApiStatus.None;
                        }
                        AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17322) + tLoginStatus);
                    }
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17340));
                    //校验Token是否可用
                    if (rStatus == ELoginApiStatus.None && !string.IsNullOrEmpty(aUser.AToken))
                    {
                        // Agent children are tested with the same probe as client accounts, using
                        // the child's own Aid and AToken.
                        rStatus = CheckClientAccountToken(aUser);
                        if (rStatus == ELoginApiStatus.Sucessed)
                        {
                            SetLoginStatus(aUser.Aid, true);
                            return ELoginApiStatus.Sucessed;
                        }
                    }

                    //刷新Token
                    //由于存在客户端登录的情况
                    //GetManagerRefreshStatus仅允许客户端登录与刷新执行一次
                    if (rStatus != ELoginApiStatus.Sucessed)
                    {
                        // The per-agent flag decides whether the refresh runs. After one failure
                        // for any child of this agent, no refresh runs for any of them until a
                        // success resets the flag.
                        bool tShowDlg = GetManagerRefreshStatus(aUser.ParName);
                        AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17430) + tShowDlg);
                        if (tShowDlg)
                        {
                            // A successful refresh logs in again as the agent and returns every
                            // customer account under it. That list goes into rSelectChild, so the
                            // tokens of all siblings are updated, not only the token of this
                            // account.
                            rStatus = RefreshManagerAccountToken(aUser, out rSelectChild);
                            AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17456)+MyJson.SerializeObject(rStatus));

                            if (rStatus == ELoginApiStatus.Sucessed)
                            {
                                SetLoginStatus(aUser.Aid, true);
                                // Only this account's login flag is set to true. Siblings get new
                                // tokens, but their cached flags are left unchanged.
                                SetManagerRefreshStatus(aUser.ParName, true);
                            }
                            else
                            {
                                SetManagerRefreshStatus(aUser.ParName, false);
                            }
                        }

                        //登录失败显示登录
                    }
                }

                //弹登录窗口
                if (rStatus != ELoginApiStatus.Sucessed)
                {
                    if (aShowDlg)
                    {
                        //在UI线程启动登录窗口
                        LoginApiResult<MLoginQH360AccountRsp> _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>();
                        InvokeHelper.InvokeOnCheck(MainManager.MainWindow, () =>
                        {
                            try
                            {
                                // For an agent child the dialog opens in the Agent role as a
                                // re-login, with the account's LName filled in.
                                frmLoginQH360 tFrmLogin = new frmLoginQH360(new MLoginQH360AccountReq()
                                {
                                    AccountName = aUser.LName,
                                    AccountPassword = string.Empty,
                                    AccRole = Privonex.Loginapi.MyEnum.EAccRole.Agent,
                                    IsReLogin = true
                                });
                                tFrmLogin.Owner = MainManager.MainWindow;
                                tFrmLogin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                                tFrmLogin.ShowDialog();
                                _LoginResult = tFrmLogin.LoginResult;
                            }
                            catch (Exception ex)
                            {
                                _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>() { status = ELoginApiStatus.LoginCallFailed };
                                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(21192), ex);
                            }
                        });

                        //适配的回调
                        if (_LoginResult.status != ELoginApiStatus.Sucessed)
                        {
                            // A cancelled or failed dialog returns at once, as in the client path.
                            rStatus = ELoginApiStatus.LoginCallFailed;
                            return rStatus;
                        }

                        //记录Token等信息
                        //校验账户信息
                        if (_LoginResult.body != null
                            && _LoginResult.body.ChildrenAccounts != null
                            && _LoginResult.body.ChildrenAccounts.Count > 0)
                        {
                            //检验账户名称
                            if (_LoginResult.body.ChildrenAccounts.Find(c => c.accountId == aUser.Aid) != null)
                            {
                                // The checked account must appear among the agent's children. For
                                // example, an agent whose children are 11 and 12 cannot restore
                                // account 13, so the result is LoginCallFailed.
                                rStatus = ELoginApiStatus.Sucessed;
                                // The whole child list is kept so that the tokens of every child
                                // are written back below.
                                rSelectChild = _LoginResult.body.ChildrenAccounts;

                                SetLoginStatus(aUser.Aid, true); 
                                SetManagerRefreshStatus(aUser.ParName, true);
                            }
                            else
                            {
                                //账户名称不匹配
                                rStatus = ELoginApiStatus.LoginCallFailed;
                                return rStatus;
                            }
                        }
                        else
                        {
                            // A successful dialog that returns no children is treated as a failed
                            // login for this child.
                            rStatus = ELoginApiStatus.LoginCallFailed;
                            return rStatus;
                        }
                    }
                }


                //若Token发生变化
                //更新textBoxConfig
                if (rStatus == ELoginApiStatus.Sucessed)
                {
                    if (rSelectChild != null && rSelectChild.Count > 0)
                    {
                        // Children in the list that are not in MResAccList are skipped during the
                        // queued write-back.
                        UpdateTextBioxConfig(rSelectChild);
                    }
                }
                return rStatus;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17478),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 刷新账号--代理商账户
        /// </summary>
        /// <param name="aUser"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus RefreshManagerAccountToken(ResAccList aUser,out List<ChildrenAccountItem> oChild)
        {
            // oChild stays null on every failure path and is set only when the method returns
            // Sucessed.
            oChild = null;
            try
            {
                //判断登录状态
                bool tLoginStatus = false;
                // Only the presence of an entry for the parent id ParId is checked here. The
                // stored bool is not read, and a missing entry fails without any network call.
                lock (AccountManager.mDicLoginStatus)
                if (!AccountManager.mDicLoginStatus.TryGetValue(aUser.ParId, out tLoginStatus))
                {
                    return ELoginApiStatus.LoginCallFailed;
                }

                //调用登录
                accountLoginReq tReqData = new accountLoginReq()
                {
                    username = aUser.LName,
                    passwd = aUser.LPwd,
                };
                // Logs in with the agent's LName and LPwd, using a fresh header rather than a
                // shared one.
                var tManagerLoginRsp11 = new UCService(new APIAuthHeader()).managerLogin(tReqData);

                //取出
                accountManagerLoginRsp tManagerLoginRsp = tManagerLoginRsp11.body;
                // Success needs a Success status, a body and at least one customer. An empty
                // customerList counts as failure.
                if (tManagerLoginRsp11.status == ResultStatus.Success
                    && tManagerLoginRsp != null
                    && tManagerLoginRsp.customerList.Count > 0)
                {
                    //获取客户账户
                    oChild = new List<ChildrenAccountItem>();
                    // Each customer is mapped as uid to accountId, userName to accountName and
                    // accessToken to accessToken. Parid and ParName keep their defaults.
                    foreach (var tInfo in tManagerLoginRsp.customerList)
                    {
                        ChildrenAccountItem tInfo2 = new ChildrenAccountItem();
                        tInfo2.accessToken = tInfo.accessToken;
                        tInfo2.accountId = tInfo.uid;
                        tInfo2.accountName = tInfo.userName;
                        oChild.Add(tInfo2);
                    }
                    return ELoginApiStatus.Sucessed;
                }

                // Any other response, including a non-Success status, returns failure with oData
                // still null.
                return ELoginApiStatus.LoginCallFailed;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17528),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }
        /// <summary>
        /// 刷新账号--客户端账户
        /// </summary>
        /// <param name="aUser"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus RefreshClientAccountToken(ResAccList aUser, out AccTokenDJ oData)
        {
            // oData is set only on success, so callers read rTokenInfo.at only after a Sucessed
            // result.
            oData = null;
            try
            {
                GetTokenDJ tReq = new GetTokenDJ();
                tReq.accid = aUser.Aid;
                AccService tService = new AccService();
                // Asks the account service for a fresh token by account id. No credentials are
                // sent from this side.
                Result<AccTokenDJ> tReesult = tService.GetTokenDianjing(tReq);

                //获取结果
                if (tReesult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success
                    && tReesult.body != null)
                {
                    AccTokenDJ tDjToken = tReesult.body;
                    // A Success status with an empty `at` value still counts as failure, so a
                    // successful result always carries a token.
                    if (tDjToken != null
                        && !string.IsNullOrEmpty(tDjToken.at))
                    {
                        oData = tDjToken;
                        return ELoginApiStatus.Sucessed;
                    }
                }

                return ELoginApiStatus.LoginCallFailed;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17570),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 更新TextBioxConfig
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateTextBioxConfig()
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
               
            });
        }

        /// <summary>
        /// 更新TextBioxConfig
        /// </summary>
        /// <param name="aID"></param>
        /// <param name="aToken"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateTextBioxConfig(long aID, string aToken)
        {
            // Runs on a thread-pool thread, so the caller continues before AToken is updated. An
            // account that has left the list in the meantime is silently skipped.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    ResAccList tUser = AccountManager.MResAccList.Find(a => a.Aid == aID);
                    if (tUser == null)
                    {
                        return;
                    }
                    // The token is written to the ResAccList instance held in the shared list, so
                    // later token checks for this account use it.
                    tUser.AToken = aToken;
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(21112),ex);
                }
            });
        }

        /// <summary>
        /// 更新TextBioxConfig
        /// </summary>
        /// <param name="aTokenList"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateTextBioxConfig(List<ChildrenAccountItem> aTokenList)
        {
            // Same deferred write as the single-account version, applied to every child in one
            // work item. An exception stops the remaining items and is only logged.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    foreach (ChildrenAccountItem _TokenItem in aTokenList)
                    {
                        ResAccList tUser = AccountManager.MResAccList.Find(a=>a.Aid==_TokenItem.accountId);
                        if(tUser==null)
                        {
                            continue;
                        }
                        // Each child's token is matched by accountId. Children with no local entry
                        // keep nothing.
                        tUser.AToken = _TokenItem.accessToken;
                    }
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(21112), ex);
                }
            });
        }

        #endregion

        #region 登录

        /// <summary>
        /// 登录点睛账户
        /// </summary>
        /// <param name="oData"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ELoginApiStatus ClientLogin(string aUserName, out ResAccList oData)
        {
            // oData stays null on failure. On success it holds the account that the dialog logged
            // in.
            oData = null;
            try
            {
                //显示登录窗口
                //在UI线程启动登录窗口
                LoginApiResult<MLoginQH360AccountRsp> _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>();
                InvokeHelper.InvokeOnCheck(MainManager.MainWindow, () =>
                {
                    try
                    {
                        // ClientPSLoginCallback is handed to the dialog as LoginedCallback. That
                        // callback is where the account is registered on the server and added to
                        // MResAccList.
                        frmLoginQH360 tFrmLogin = new frmLoginQH360(new MLoginQH360AccountReq()
                        {
                            AccountName = aUserName,
                            AccountPassword = string.Empty,
                            AccRole = Privonex.Loginapi.MyEnum.EAccRole.Normal,
                            IsReLogin = false,
                            LoginedCallback = ClientPSLoginCallback
                        });
                        tFrmLogin.Owner = MainManager.MainWindow;
                        tFrmLogin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        tFrmLogin.ShowDialog();
                        _LoginResult = tFrmLogin.LoginResult;
                    }
                    catch (Exception ex)
                    {
                        _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>()
                        {
                            status = ELoginApiStatus.LoginCallFailed
                        };
                        AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(21152), ex);
                    }
                });
                //回调接口返回
                if (_LoginResult.status == ELoginApiStatus.Sucessed)
                {
                    //获取数据
                    oData = AccountManager.MResAccList.Find(c => c.Aid == _LoginResult.body.AccountId);
                    // The account is overwritten from the login response, including the token and
                    // a cleared ParId and ParName, which marks it as a client account.
                    UpdateAccountInfo(_LoginResult.body, ref oData);

                    //登录成功
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15748),ex);
                return  ELoginApiStatus.LoginCallFailed; 
            }
        }

        /// <summary>
        /// 登录点睛账户
        /// </summary>
        /// <param name="oData"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ELoginApiStatus ManagerLogin(string aUserName, bool aIsRelogin,out List<ResAccList> oData)
        {
            // oData can stay null even on success, when the agent has no used child accounts.
            oData = null;
            try
            {
                //显示登录窗口
                //在UI线程启动登录窗口
                LoginApiResult<MLoginQH360AccountRsp> _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>();
                InvokeHelper.InvokeOnCheck(MainManager.MainWindow, () =>
                {
                    try
                    {
                        // IsReLogin comes from the caller here, unlike the fixed values used in
                        // the check paths. ManagerPSLoginCallback reads the same flag back from
                        // the response.
                        frmLoginQH360 tFrmLogin = new frmLoginQH360(new MLoginQH360AccountReq()
                        {
                            AccountName = aUserName,
                            AccountPassword = string.Empty,
                            AccRole = Privonex.Loginapi.MyEnum.EAccRole.Agent,
                            IsReLogin = aIsRelogin,
                            LoginedCallback = ManagerPSLoginCallback
                        });
                        tFrmLogin.Owner = MainManager.MainWindow;
                        tFrmLogin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        tFrmLogin.ShowDialog();
                        _LoginResult = tFrmLogin.LoginResult;
                    }
                    catch (Exception ex)
                    {
                        _LoginResult = new LoginApiResult<MLoginQH360AccountRsp>()
                        {
                            status = ELoginApiStatus.LoginCallFailed
                        };
                        AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(21256), ex);
                    }
                });
                //回调接口返回
                if (_LoginResult.status == ELoginApiStatus.Sucessed)
                {
                    //子账户数据
                    if (_LoginResult.body.UsedChildrenAccounts != null
                        && _LoginResult.body.UsedChildrenAccounts.Count > 0)
                    {
                        // The list is built from UsedChildrenAccounts. Each item is a new
                        // ResAccList that is not taken from MResAccList, and adding it to the
                        // shared list is left to the caller.
                        oData = new List<ResAccList>();
                        foreach (ChildrenAccountItem tInfo in _LoginResult.body.UsedChildrenAccounts)
                        {
                            ResAccList tUser = new ResAccList();
                            // Each child gets its own token and id, plus the agent's login name
                            // and password from the response body.
                            UpdateAccountInfo(_LoginResult.body, tInfo, ref tUser);
                            oData.Add(tUser);
                        }
                    }

                    //登录成功
                    return ELoginApiStatus.Sucessed;
                }
                else
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17610),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        }

        /// <summary>
        /// 客户扫码登录回调
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static LoginApiResult ClientPSLoginCallback(MLoginQH360AccountRsp aLoginData)
        {
            try
            {
                // A null response is rejected before anything is saved, so no account is created
                // or flagged.
                if (aLoginData == null)
                {
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15838));
                    return new LoginApiResult()
                    {
                        status = ELoginApiStatus.LoginCallFailed
                    };
                }

                //保存登录配置
                UpdateTextBioxConfig(aLoginData);

                //记录账户数据
                ResAccList rAcc = null;
                // An account that is not yet known is first registered on the server through
                // ServiceManager.AddAccount. It is added to the local list only if that call
                // succeeds.
                rAcc = AccountManager.MResAccList.Find(a=>a.Aid ==aLoginData.AccountId);
                if (rAcc == null)
                {
                    AccAdd neAcc2 = new AccAdd();
                    neAcc2.Aid = aLoginData.AccountId;
                    neAcc2.AName = aLoginData.AccountName;

                    //登录用户名为空使用用户名
                    if (!string.IsNullOrEmpty(aLoginData.LoginName))
                    {
                        // LName falls back to AccountName when LoginName is empty. For example,
                        // LoginName "" with AccountName "abc" registers LName "abc".
                        neAcc2.LName = aLoginData.LoginName;
                    }
                    else
                    {
                        neAcc2.LName = aLoginData.AccountName;
                    }
                    // The new account is always stored as platform QH360, with the product of the
                    // current session.
                    neAcc2.Plat = Jw.Common.EPlatform.QH360;
                    neAcc2.Proid = SessionState.GetProduct();
                    neAcc2.LPwd = aLoginData.LoginPassword;
                    Result tResult = ServiceManager.AddAccount(neAcc2);
                    if (tResult.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                    {
                        AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15890) + MyJson.SerializeObject(tResult));
                        // A server rejection returns ServerFailed with the first error message and
                        // the head code. The local list and the flags are left unchanged.
                        return new LoginApiResult()
                        {
                            status = ELoginApiStatus.ServerFailed,
                            Description = tResult.GetFirstErroMsg(),
                            code = tResult.head.s
                        }; ;
                    }
                }

                // rAcc is still null here exactly when the account was just registered.
                // UpdateAccountInfo then creates the object, which is appended. A known account is
                // updated in place. This update sets LName straight from LoginName, without the
                // fallback used for registration.
                if (rAcc == null)
                {
                    UpdateAccountInfo(aLoginData, ref rAcc);
                    AccountManager.MResAccList.Add(rAcc);
                }
                else
                {
                    UpdateAccountInfo(aLoginData, ref rAcc);
                }

                //标记登录状态
                SetLoginStatus(rAcc.Aid, true);
                // Both flags are set to true, so an account whose refresh had failed before may
                // refresh again.
                SetClientRefreshStatus(rAcc.Aid, true);

                UpdateTextBioxConfig();
                return new LoginApiResult()
                {
                    status = ELoginApiStatus.Sucessed
                };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15966), ex);
                // The description is a fixed string from the table, not the exception message.
                return new LoginApiResult()
                {
                    status = ELoginApiStatus.LoginCallFailed,
                    Description = StringTable.bYwMcIsN1R(16008)
                };
            }
        }

        /// <summary>
        /// 代理商扫码登录回调
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static LoginApiResult ManagerPSLoginCallback(MLoginQH360AccountRsp aLoginData)
        {
            try
            {
                // A null response is rejected before the account list is read.
                if (aLoginData == null)
                {
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17638));
                    return new LoginApiResult()
                    {
                        status = ELoginApiStatus.LoginCallFailed
                    };
                }

                //账户列表
                List<ResAccList> tRefreshList = new List<ResAccList>();

                //映射管理器
                Dictionary<long, ResAccList> dicManagers = new Dictionary<long, ResAccList>();
                // Takes a snapshot of the current accounts keyed by Aid. If two entries share an
                // Aid, the later one wins.
                if (AccountManager.MResAccList != null && AccountManager.MResAccList.Count > 0)
                {
                    foreach (ResAccList tUser in AccountManager.MResAccList)
                    {
                        dicManagers[tUser.Aid] = tUser;
                      }
                }

                //重新登录-处理自己账户和登录过的所有的子账户（不会出现登录成功后）
                //主账户已登录情况，其它可能未登录（回调方法中尝试激活刷新Token）
                if (aLoginData.IsReLogin)
                {
                    // Only a re-login updates existing children. For a first login tRefreshList
                    // stays empty, so none of the loop below runs and the method still reports
                    // success. Children with no local entry are ignored.
                    foreach (ChildrenAccountItem tInfo in aLoginData.ChildrenAccounts)
                    {
                        ResAccList tNewUser = null;
                        if (dicManagers.TryGetValue(tInfo.accountId, out tNewUser) && tNewUser != null)
                        {
                            // UpdateAccountInfo copies Parid and ParName from tInfo. They are
                            // first copied from the existing entry so that the child keeps its
                            // link to the agent.
                            tInfo.Parid = tNewUser.ParId;
                            tInfo.ParName = tNewUser.ParName;
                            UpdateAccountInfo(aLoginData, tInfo, ref tNewUser);
                            tRefreshList.Add(tNewUser);
                        }
                    }
                }

                //保存账户数据，尝试激活回调刷新Token
                //标记登录状态
                for (int ti = 0; ti < tRefreshList.Count; ti++)
                {
                    // UpdateGeneralAccount is called once per refreshed child with the same
                    // aLoginData, so the agent is registered with the server once for each child.
                    ResAccList tAcc = tRefreshList[ti];
                    if (!dicManagers.ContainsKey(tAcc.Aid))
                    {
                        AccountManager.AddAccData(tAcc);
                    }

                    //登录成功标记
                    SetLoginStatus(tAcc.Aid, true);
                    // The per-agent flag is keyed by the child's ParName, which re-enables refresh
                    // for every sibling of this agent.
                    SetManagerRefreshStatus(tAcc.ParName, true);

                    //回调刷新Token页面
                    UpdateGeneralAccount(aLoginData);
                }

                UpdateTextBioxConfig();
                return new LoginApiResult()
                {
                    status = ELoginApiStatus.Sucessed
                };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17692),ex);
                // Failures return the same fixed description as the client callback.
                return new LoginApiResult()
                {
                    status = ELoginApiStatus.LoginCallFailed,
                    Description = StringTable.bYwMcIsN1R(16008)
                };
            }
        }
        
        /// <summary>
         /// 更新普投Api绑定的账户列表
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateGeneralAccount(MLoginQH360AccountRsp aLoginData)
         {
            try
            {
                // Registers the agent under its lower-cased login name, so "AgentA" is sent as
                // "agenta". The product is fixed to FZL360 rather than taken from the session. A
                // null LoginName throws, and the exception is caught and logged below.
                Result<ResAccAdds> rData = ServiceManager.AddAgentAccount(new AccAdds()
                {
                    //全部转为小写的用户名
                    ParName = aLoginData.LoginName.ToLower(),
                    ParPwd = aLoginData.LoginPassword,
                    Plat = Jw.Common.EPlatform.QH360,
                    Proid = Jw.Common.EProduct.FZL360
                });
                // A failed registration is only logged. It is not retried and does not change the
                // login result.
                if (rData.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    //数据未发送成功丢弃
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17742) + Privonex.AccountWarning.Domain.Common.JsonHelper.SerializeObject(rData));
                }
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17780) + MyJson.SerializeObject(rData));
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17812),ex);
            }
        }

        /// <summary>
        /// 更新账户列表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateAccountInfo(MLoginQH360AccountRsp aLoginData, ref ResAccList rAcc)
        {
            // If rAcc is null, a new object is created and handed back through ref. Otherwise the
            // caller's instance is changed in place.
            try
            {
                //设置登录对象
                if (rAcc == null)
                {
                    rAcc = new ResAccList();
                }
                rAcc.AToken = aLoginData.Token;
                rAcc.Aid = aLoginData.AccountId;
                rAcc.AName = aLoginData.AccountName;
                rAcc.LName = aLoginData.LoginName;
                // ParId 0 and an empty ParName make CheckLoginStatus send this account to the
                // client check path.
                rAcc.ParId = 0;
                rAcc.ParName = "";
                rAcc.Plat = Jw.Common.EPlatform.QH360;
                // Logins from this method are stored with role General. The child-account version
                // uses Server instead.
                rAcc.ARole = AccRole.General;
                rAcc.Proid = SessionState.GetProduct();
                rAcc.LPwd = aLoginData.LoginPassword;
                if (rAcc.QH360Data == null)
                {
                    rAcc.QH360Data = new QH360AttachData();
                }
                rAcc.QH360Data.IsCloud = 1;
                rAcc.QH360Data.OnlineStatus = 9999;
            }
            catch (Exception ex)
            {
                // An exception partway through leaves the fields already assigned changed and the
                // rest unchanged.
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15800),ex);
            }
        }

        /// <summary>
        /// 更新账户列表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateAccountInfo(MLoginQH360AccountRsp aLoginData, ChildrenAccountItem tInfo, ref ResAccList rAcc)
        {
            // Token, id and name come from the child item, but LName and LPwd come from the
            // agent's login. Every child therefore carries the agent's credentials.
            try
            {
                //设置登录对象
                if (rAcc == null)
                {
                    rAcc = new ResAccList();
                }
                rAcc.AToken = tInfo.accessToken;
                rAcc.Aid = tInfo.accountId;
                rAcc.AName = tInfo.accountName;
                rAcc.ParId = tInfo.Parid;
                // A non-empty ParName here makes CheckLoginStatus send the child to the agent
                // check path.
                rAcc.ParName = tInfo.ParName;
                rAcc.LName = aLoginData.LoginName;
                rAcc.LPwd = aLoginData.LoginPassword;
                rAcc.Plat = Jw.Common.EPlatform.QH360;
                rAcc.ARole = AccRole.Server;
                rAcc.Proid = SessionState.GetProduct();
                if (rAcc.QH360Data == null)
                {
                    rAcc.QH360Data = new QH360AttachData();
                }
                rAcc.QH360Data.IsCloud = 1;
                rAcc.QH360Data.OnlineStatus = 9999;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17836),ex);
            }
        }
        
        /// <summary>
        /// 保存登录配置
        /// </summary>
        /// <param name="aLoginData"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateTextBioxConfig(MLoginQH360AccountRsp aLoginData)
        {
            // The login is saved on a thread-pool thread, and the callback does not wait for it.
            // Login name and password reach the service only when the password is not empty.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    long tUid = aLoginData.AccountId;
                    string tLoginName = "";
                    // As in the registration step, an empty LoginName falls back to AccountName.
                    if (!string.IsNullOrEmpty(aLoginData.LoginName))
                    {
                        tLoginName = aLoginData.LoginName;
                    }
                    else
                    {
                        tLoginName = aLoginData.AccountName;
                    }
                    string tPwd = aLoginData.LoginPassword;
                    AccService tAcc = new AccService();
                    DJ_Logon tLog = new DJ_Logon();
                    tLog.uid = tUid;
                    tLog.ln = tLoginName;
                    tLog.pwd = tPwd;
                    if (!string.IsNullOrEmpty(tPwd))
                    {
                        tAcc.SetLogonDianjing(tLog);
                    }
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(16024),ex);
                }
            });
        }

        /// <summary>
        /// 快速校验
        /// 返回无权限
        /// </summary>
        /// <param name="aUser"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus CheckClientAccountToken(ResAccList aUser)
        {
            try
            {
                //点睛信息
                //不应该存在失败的情况
                //因为登录后就获取了点睛数据
                //校验Token是否可用
                //且不该并发使用ServiceManager公用的ApiHeard对象
                ServiceManager.CheckDjToken(aUser);
                // getInfoForTestToken serves only as a probe. Its body is logged but not otherwise
                // used. Only the status and result code decide the outcome.
                Privonex.zenriria.Api.AccountService tService = new Privonex.zenriria.Api.AccountService(new APIAuthHeader()
                {
                    accountID = aUser.Aid,
                    accessToken = aUser.AToken,
                });
                var tLoginData = tService.getInfoForTestToken();
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(17870) + MyJson.SerializeObject(tLoginData));
                var tData = tLoginData.body;
                // Mapping: a Success status gives Sucessed, result code 80101 or 80102 gives
                // LoginCallFailed, and any other code gives None. Callers treat both non-success
                // results by going on to the refresh step.
                if (tLoginData.status == ResultStatus.Success)
                {
                    return ELoginApiStatus.Sucessed;
                }
                else
                if (tLoginData.resultCode == 80101 || tLoginData.resultCode == 80102)
                {
                    return ELoginApiStatus.LoginCallFailed;
                }
                else
                {
                    return ELoginApiStatus.None;
                }

            }
            catch (Exception ex)
            {
                // An exception during the probe counts as LoginCallFailed, which also leads
                // callers to the refresh step.
                AppLog.Log.Print.Error(StringTable.bYwMcIsN1R(15726),ex);
                return ELoginApiStatus.LoginCallFailed;
            }
        } 
        #endregion
    }
}
