using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Models;
using Login = Privonex.Platform.Client.Manager.Login;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// Adds an ad-platform account from the add-account pages: opens the platform's login window over
    /// the main window; the login managers register the account and tell the open pages.
    /// </summary>
    public static class AccLoginManager
    {
        public static LoginResult LoginBaidu(string aUserName) => Show(Login.BaiduLoginManager.ClientLogin(ControlManager.MainWindow, aUserName, out ResAccList _));

        public static LoginResult LoginSogou(string aUserName) => Show(Login.SogouLoginManager.ClientLogin(ControlManager.MainWindow, aUserName, out ResAccList _));

        public static LoginResult LoginVelsalix(string aUserName) => Show(Login.VelsalixLoginManager.ClientLogin(ControlManager.MainWindow, aUserName, out ResAccList _));

        public static LoginResult LoginDianjing(string aUserName) => Show(Login.DianjingLoginManager.ClientLogin(ControlManager.MainWindow, aUserName, out ResAccList _));

        /// <summary>Agency (service) account: the agency signs in and picks the customer accounts to add.</summary>
        public static LoginResult LoginVelsalixService(string aUserName, bool aIsRelogin) => Show(Login.VelsalixLoginManager.ManagerLogin(ControlManager.MainWindow, aUserName, aIsRelogin, out List<ResAccList> _));

        public static LoginResult LoginDianjingService(string aUserName, bool aIsRelogin) => Show(Login.DianjingLoginManager.ManagerLogin(ControlManager.MainWindow, aUserName, aIsRelogin, out List<ResAccList> _));

        /// <summary>A failed login that carries a reason shows it; a cancelled one (no reason) shows nothing.</summary>
        private static LoginResult Show(LoginResult aResult)
        {
            if (!aResult.Result && !string.IsNullOrEmpty(aResult.Message))
            {
                MessageBoxHelper.Show(aResult.Message, "提示", false);
            }
            return aResult;
        }
    }
}
