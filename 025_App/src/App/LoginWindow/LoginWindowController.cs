/*
 * Drives one shared login window through static methods, all of which read LoginWindow. Each Show
 * method sets the window title from the string table and swaps a new login control into the centre
 * grid. It passes its arguments to the object that hnAZxx26HD returns, then hands that same object
 * to the control. SetLoginResult and Close store outcomes on the window.
 */
using Privonex.Loginweb.LoginBaidu;
using Privonex.Loginweb.LoginBaidu.Controls;
using Privonex.Loginweb.LoginBaidu.Model;
using Privonex.Loginweb.Model;
using App.Login.Mobile;
using App.Login.Question;

namespace App.LoginWindow
{
    internal class LoginWindowController
    {
        /// <summary>
        /// Must be assigned before any static method runs, or the call throws a
        /// NullReferenceException.
        /// </summary>
        internal static frmLoginBaidu LoginWindow;

        internal static void ApplyLoginInfo()
        {
            LoginWindow.mAccountLogon.SetLoginInf(LoginWindow.hnAZxx26HD());
        }

        internal static void ShowMobileLogin(MobileLoginArgs a)
        {
            LoginWindow.Title = StringTable.StringTable.Ne3r5NknnF(906);
            AccountMobileLogin login = new AccountMobileLogin();
            // Clearing first leaves the new control as the grid's only child.
            LoginWindow.Grid_Center.Children.Clear();
            LoginWindow.Grid_Center.Children.Add(login);
            LoginWindow.hnAZxx26HD().yl2FYeomC9(a);
            login.wh6hA3jcji(LoginWindow.hnAZxx26HD()); // 账号手机登录
        }

        internal static void ShowQuestionLogin(QuestionLoginArgs a)
        {
            LoginWindow.Title = StringTable.StringTable.Ne3r5NknnF(922);
            AccountQuestionLogin login = new AccountQuestionLogin();
            LoginWindow.Grid_Center.Children.Clear();
            LoginWindow.Grid_Center.Children.Add(login);
            LoginWindow.hnAZxx26HD().qBSFOOyayg(a);
            login.K4ChJl8YjB(LoginWindow.hnAZxx26HD()); // 账号问题登录
        }

        internal static void SetLoginResult(LoginWebResult<MLoginBaiduAccountRsp> a)
        {
            LoginWindow.LoginResult = a;
        }

        internal static void Close(bool _isDisLogin)
        {
            // DisLogin is stored before Close, so the flag is already on the window when it
            // closes.
            LoginWindow.DisLogin = _isDisLogin;
            LoginWindow.Close();
        }

        public LoginWindowController()
        {
        }
    }
}
