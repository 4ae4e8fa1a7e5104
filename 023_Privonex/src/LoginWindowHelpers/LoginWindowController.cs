/*
 * Static bridge to a single login window that passes the window's account request to its logon
 * object, stores a login result on the window, and closes it.
 */
using System.Windows;
using Privonex.Loginapi.LoginTouTiao;
using Privonex.Loginapi.LoginTouTiao.Model;
using Privonex.Loginapi.Model;

namespace LoginWindowHelpers
{
    internal class LoginWindowController
    {
        /// <summary>
        /// Shared by every method here and must be set before any of them runs, since each reads it
        /// without a null check.
        /// </summary>
        internal static frmLoginTouTiao LoginWindow;

        internal static void SetLoginInf()
        {
            LoginWindow.mAccountLogon.SetLoginInf(LoginWindow.GetAccountRequest());
        }

        internal static void SetLoginResult(LoginApiResult<MLoginTouTiaoAccountRsp> d)
        {
            LoginWindow.LoginResult = d;
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        internal static void Close()
        {
            ((Window)LoginWindow).Close();
        }
    }
}
