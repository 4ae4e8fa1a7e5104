/*
 * Shows re-login dialogs for Baidu, Sogou, 360 and Velsalix accounts and records which accounts
 * are logged in. Each Ref method builds a request with the account name and an empty password,
 * shows the platform's login window modally over the main window, and on success stores true for
 * the returned AccountId in mDicLoginStatus. GetLoginStatus and SetLoginStatus read and write that
 * same dictionary by account id. FillCloudAccount copies one account record into another and marks
 * the copy as a cloud account.
 */
namespace Privonex.AccountWarning.Client.Manager
{
    using AppLogging;
    using Jw.Common;
    using Jw.Control;
    using Privonex.baiduapi;
    using Privonex.Loginapi;
    using Privonex.Loginapi.LoginBaidu;
    using Privonex.Loginapi.LoginBaidu.Model;
    using Privonex.Loginapi.LoginQH360;
    using Privonex.Loginapi.LoginQH360.Model;
    using Privonex.Loginapi.LoginVelsalix;
    using Privonex.Loginapi.LoginVelsalix.Model;
    using Privonex.Loginapi.LoginSogou;
    using Privonex.Loginapi.LoginSogou.Model;
    using Privonex.Loginapi.Model;
    using Privonex.Loginapi.MyEnum;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyModels.User;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows;

    public class LoginManager
    {
        /// <summary>
        /// Maps account id to login state; the Ref methods only ever write true, and false comes
        /// only through SetLoginStatus.
        /// </summary>
        public static Dictionary<long, bool> mDicLoginStatus;
        public static Dictionary<long, bool> mDicLoadedAcc;

        static LoginManager()
        {
            mDicLoginStatus = new Dictionary<long, bool>();
            mDicLoadedAcc = new Dictionary<long, bool>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RefBaiduLogin(string AccountName)
        {
            try
            {
                MLoginBaiduAccountReq req = new MLoginBaiduAccountReq();
                Privonex.Loginapi.Model.LoginApiResult<MLoginBaiduAccountRsp> result = null;
                req.AccountName = AccountName;
                req.AccountPassword = string.Empty;
                // The Baidu request is the only one given a token and allowed to switch accounts
                // inside the dialog.
                req.Token = TokenLibrary.BaiduToken;
                req.CanChangeAccount = true;

                frmLoginBaidu login = new frmLoginBaidu(req);
                login.Owner = MainManager.MainWindow;
                login.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ShowDialog blocks until the window closes, and LoginResult is read only after
                // that; if it is null, reading status throws and the catch turns that into false.
                login.ShowDialog();
                result = login.LoginResult;
                if (result.status == ELoginApiStatus.Sucessed)
                {
                    // Keyed by the AccountId in the response, not by the name passed in, so with
                    // account switching allowed the entry may belong to a different account than
                    // the one asked for.
                    mDicLoginStatus[result.body.AccountId] = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("RefBaiduLogin()", ex);
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RefSogouLogin(string AccountName)
        {
            try
            {
                // ShowSogouAuditInfo is handed to the request as its message callback.
                MLoginSogouAccountReq req = new MLoginSogouAccountReq(ShowSogouAuditInfo);
                req.AccountName = AccountName;
                req.AccountPassword = string.Empty;
                LoginApiResult<MLoginSogouAccountRsp> result = new LoginApiResult<MLoginSogouAccountRsp>();
                var login = new frmLoginSogou(req);
                login.Owner = MainManager.MainWindow;
                login.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                login.ShowDialog();
                result = login.LoginResult;
                if (result.status == ELoginApiStatus.Sucessed)
                {
                    mDicLoginStatus[result.body.AccountId] = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("RefSogouLogin()", ex);
            }

            return false;
        }

        /// <summary>
        /// Empty, so any audit message passed to it is dropped.
        /// </summary>
        private static void ShowSogouAuditInfo(string message)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RefDianjingLogin(string AccountName)
        {
            try
            {
                MLoginQH360AccountReq req = new MLoginQH360AccountReq();
                req.AccountName = AccountName;
                req.AccountPassword = string.Empty;
                // 360 re-login uses the cloud role with IsReLogin set, while Velsalix below uses the
                // fixed role without it.
                req.AccRole = EAccRole.Normal;
                req.IsReLogin = true;

                LoginApiResult<MLoginQH360AccountRsp> result = new LoginApiResult<MLoginQH360AccountRsp>();
                frmLoginQH360 login = new frmLoginQH360(req);
                login.Owner = MainManager.MainWindow;
                login.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                login.ShowDialog();
                result = login.LoginResult;
                if (result.status == ELoginApiStatus.Sucessed)
                {
                    mDicLoginStatus[result.body.AccountId] = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("RefDianjingLogin()", ex);
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RefVelsalixLogin(string AccountName)
        {
            try
            {
                LoginApiResult<MLoginVelsalixAccountRsp> result = new LoginApiResult<MLoginVelsalixAccountRsp>();
                MLoginVelsalixAccountReq req = new MLoginVelsalixAccountReq();
                req.AccountName = AccountName;
                req.AccountPassword = string.Empty;
                req.AccRole = EAccRole.Normal;
                req.IsReLogin = false;
                frmLoginVelsalix login = new frmLoginVelsalix(req);
                login.Owner = MainManager.MainWindow;
                login.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                login.ShowDialog();
                result = login.LoginResult;
                if (result.status == ELoginApiStatus.Sucessed)
                {
                    mDicLoginStatus[result.body.AccountId] = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("RefVelsalixLogin()", ex);
            }

            return false;
        }

        /// <summary>
        /// Three states: the stored value when aID has an entry, null when it never had one, and
        /// false if the lookup throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool? GetLoginStatus(long aID)
        {
            try
            {
                if (mDicLoginStatus.ContainsKey(aID))
                {
                    return mDicLoginStatus[aID];
                }

                return default(bool?);
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("GetLoginStatus()", exception);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoginStatus(long aID, bool aResult)
        {
            try
            {
                // Adds the entry or overwrites an existing one.
                mDicLoginStatus[aID] = aResult;
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("SetLoginStatus()", exception);
            }
        }

        /// <summary>
        /// Fills target from source as a cloud account with no parent; if anything throws, the
        /// error is logged and target keeps whatever fields were already set.
        /// </summary>
        internal static void FillCloudAccount(ResAccList source, ref ResAccList target)
        {
            try
            {
                target.Aid = source.Aid;
                target.AName = source.AName;
                // Login name falls back to the account name when empty: LName "" with AName
                // "shop01" gives LName "shop01".
                if (!string.IsNullOrEmpty(source.LName))
                {
                    target.LName = source.LName;
                }
                else
                {
                    target.LName = source.AName;
                }

                target.LPwd = source.LPwd;
                target.AToken = source.AToken;
                // The parent link is cleared and the role set to General, whatever source held.
                target.ParId = 0;
                target.ParName = "";
                target.Plat = source.Plat;
                target.ARole = AccRole.General;
                target.Proid = source.Proid;
                target.AToken = source.AToken;
                // Created only when missing, so other data already on the target survives; IsCloud
                // and OnlineStatus are then set in both cases.
                if (target.QH360Data == null)
                    target.QH360Data = new QH360AttachData();
                target.QH360Data.IsCloud = 1;
                target.QH360Data.OnlineStatus = 9999;
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("Logindata()", exception);
            }
        }
    }
}
