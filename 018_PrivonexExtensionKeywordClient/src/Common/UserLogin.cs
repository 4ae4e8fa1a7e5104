/*
 * Handles client login in four ways: guest login through a window, silent login from an encrypted
 * platform key, the regular login window, and post-login setup. AppGlobal.CurrentUser is the
 * shared state. Every entry point checks or sets it, and IniProgram does nothing until it is set.
 * The static AutoLogin flag makes only the first ShowLogin call fall back to guest login when no
 * saved user settings exist. loginCallbackFun is handed to the login windows as their callback and
 * is also used by LoginPlatform. It accepts any non-null user.
 */
using Jw.Common;
using Privonex.AdSDK;
using Privonex.ExtensionKeyword.Client.Update;
using Privonex.ExtensionKeyword.Common;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.Login.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using log4net;
using Pro.Common;
using Pro.Common.Log;
using System;
using System.Threading;
using System.Windows;
using MyJson = Pro.Common.MyJson;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>工具客户端登录相关</summary>
    public class UserLogin
    {
        /// <summary>
        /// This flag is cleared on the first ShowLogin call that gets past the already-logged-in
        /// check, so the saved-settings check runs at most once per process.
        /// </summary>
        static bool AutoLogin = true;

        /// <summary>游客登录</summary>
        /// <returns></returns>
        public static bool StartGuessLogin()
        {
            // An existing user yields false here, while ShowLogin returns true in the same case.
            if (AppGlobal.CurrentUser != null)
            {
                return false;
            }

            GuestSetting guestsetting = LoginSettingManager.LoadGuestSetting();

            var window = new GuestLoginWindow(new GuestLoginWindowData
            {
                Product = ProductConfig.Product,
                LoginedCallback = loginCallbackFun,
                SoftUpdateCallback = UpdateProgram,
                Guest = guestsetting
            });
            // The window starts borderless and fully transparent.
            window.AllowsTransparency = true;
            window.WindowStyle = WindowStyle.None;
            window.Opacity = 0;
            window.ShowDialog();
            // Only the window's ReturnResult is reported. This method does not assign CurrentUser
            // itself.
            if (window.ReturnResult)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>通过平台加载获取用户信息</summary>
        /// <returns></returns>
        public static bool LoginPlatform()
        {
            try
            {
                // An empty key returns false without logging anything.
                if (string.IsNullOrEmpty(AppGlobal.UserPlatformKey)) { return false; }
                // The decrypted text must be JSON for a ResSessionDescript with both Accesstoken
                // and SessionID present.
                string json = MyEncryptor.Local.MyDecryption(AppGlobal.UserPlatformKey);
                if (string.IsNullOrEmpty(json))
                {
                    CommonLog.ServicesAPI.Print.Error("解密 平台的Key 返回的json数据为空！");
                    return false;
                }

                ResSessionDescript sessionDescript = MyJson.Deserialize<ResSessionDescript>(json);
                if (sessionDescript == null || string.IsNullOrEmpty(sessionDescript.Accesstoken) || string.IsNullOrEmpty(sessionDescript.SessionID))
                {
                    CommonLog.ServicesAPI.Print.Error("解密 平台的Key 返回的数据为空 正在使用 当前账户的登录信息");
                    return false;
                }
                MUserCache user = null;
                Info info = null;
                Result result = APIServiceV2.PlatformLogin(sessionDescript, out info, out user);
                // Unauth is separated only to log a different message. Every non-success status
                // returns false.
                if (result.status != ResutStatus.Success)
                {
                    if (result.status == ResutStatus.Unauth)
                    {
                        CommonLog.ServicesAPI.Print.Error("登录失败 session失效 正在使用 当前账户的登录信息");
                        return false;
                    }
                    CommonLog.ServicesAPI.Print.Error("登录失败 " + result.GetFirstErroMsg());
                    return false;
                }
                // The callback turns a null user into Failure, so a successful PlatformLogin with
                // no user still fails here.
                var login = loginCallbackFun(user);
                if (login.status != ResutStatus.Success)
                {
                    CommonLog.ServicesAPI.Print.Error("登录失败 " + login.GetFirstErroMsg());
                    return false;
                }
                AppGlobal.CurrentUser = login.body;
                // Mobile is overwritten with the session's LoginName after the user is stored.
                AppGlobal.CurrentUser.Mobile = sessionDescript.LoginName;
                return true;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("登录失败", ex);
                return false;
            }
        }

        /// <summary>显示登录窗口</summary>
        /// <returns></returns>
        public static bool ShowLogin()
        {
            // Returns immediately without a window if someone is already logged in.
            if (AppGlobal.CurrentUser != null) { return true; }
            if (AutoLogin)
            {
                AutoLogin = false;
                var userSettings = LoginSettingManager.LoadUserSetting();
                // On the first call with no saved user settings, the guest login result is
                // returned instead of showing the login window. Later calls always show
                // LoginWindow.
                if (userSettings == null || userSettings.Count <= 0)
                {
                    return StartGuessLogin();
                }
            }
            Privonex.Login.Windows.LoginWindow window = new Privonex.Login.Windows.LoginWindow(new LoginWindowData
            {
                Product = ProductConfig.Product,
                SoftUpdateCallback = UpdateProgram,
                LoginedCallback = loginCallbackFun,
            });
            window.ShowDialog();
            if (window.ReturnResult)
            {
                // Permissions and the UI are refreshed only after CurrentUser is set, so they see
                // the new user.
                AppGlobal.CurrentUser = window.LoginUser;
                AppGlobal.RefreshPermission();
                MainManager.RefreshUI(true);
                return true;
            }
            return false;
        }

        /// <summary>显示店铺加权登录窗口</summary>
        /// <returns></returns>
        public static void ShowPlatManagerLogin()
        {
            PlatManagerLoginWindow window = new PlatManagerLoginWindow(new PlatManagerLoginWindowData
            {
                Product = ProductConfig.Product
            });
            // With MainWindow as the owner, the dialog is modal to it. A true result closes the
            // main window.
            window.Owner = MainManager.MainWindow;
            bool? set = window.ShowDialog();
            if (set == true)
            {
                MainManager.MainWindow.Close();
            }
        }

        /// <summary>初始化平台</summary>
        /// <returns></returns>
        public static void InitPlatform_Pro()
        {
            // The IPC notification is queued onto the main window's dispatcher with this process's
            // window handle as a string.
            InvokeHelper.BeginInvoke(MainManager.MainWindow, () => { IpcHelper.AppLoadComplete(AppGlobal.SelfHandle.ToString(), true); });
        }

        /// <summary>
        /// 初始化程序
        /// </summary>
        public static void IniProgram()
        {
            // Precondition: a logged-in user, whose UMid and Uid the worker below reads.
            if (AppGlobal.CurrentUser == null) return;
            InitPlatform_Pro();
            // The ad, about-us and WeChat code requests run on a thread-pool thread. Their
            // exceptions are logged there so they do not escape the worker.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    string versionstr = string.Format("{0}.{1}.{2}", AppGlobal.ProgramVersion.Major, AppGlobal.ProgramVersion.Minor, AppGlobal.ProgramVersion.Build);
                    AdConfig.Initialize(AppGlobal.CurrentUser.UMid, AppGlobal.CurrentUser.Uid, ApiConfigSet.GetComputerKey(), ApiConfigSet.GetOSKey(), versionstr, false);
                    AppGlobal.SoftAboutUs = APIServiceV2.SoftAboutUs();
                    APIServiceV2.GetWeixinCodeURL(EFunCode.JWWKXCC);
                    APIServiceV2.GetWeixinCodeURL(EFunCode.JWRJZXXCX);
                }
                catch (Exception ex)
                {
                    ExLog.Common.Print.Error("程序初始化" + ex);
                }
            });
            //插件访问记录
            APIServiceV2.AsynRecordUsing(new RecordUsing
            {
                Accid = 0,
                Proid = ProductConfig.Product,
                Plat = -1,
            });
        }

        /// <summary>自动升级</summary>
        public static bool UpdateProgram()
        {
            // Always returns true, whatever StartUpdate does.
            UpdateManager.StartUpdate();
            return true;
        }

        public static Result<MUserCache> loginCallbackFun(MUserCache aUser)
        {
            // The result starts as Failure with the user attached and becomes Success only when
            // the user is non-null.
            Result<MUserCache> resut = new Result<MUserCache>();
            resut.body = aUser;
            resut.status = ResutStatus.Failure;
            try
            {
                if (aUser == null)
                {
                    resut.head = getHeader("用户信息为空", 0);
                    return resut;
                }

                //登录成功
                resut.status = ResutStatus.Success;
                return resut;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("登录回调函数：", ex);
                resut.head = getHeader("回调函数错误", 0);
                return resut;
            }
        }

        /// <summary>
        /// The code parameter is ignored. Every header gets s = 4 and the given message.
        /// </summary>
        public static ResultHeader getHeader(string msg, int code = 0)
        {
            return new ResultHeader { s = 4, des = msg };
        }
    }
}
