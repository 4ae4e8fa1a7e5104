using System.Configuration;
using System.Diagnostics;
using System.Windows;
using Jw.Common;

namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// 账户授权失效时的重新授权确认
    /// </summary>
    internal static class WebLoginManager
    {
        /// <summary>
        /// 用户确认后打开平台的网页登录页（有地址时），返回是否确认
        /// </summary>
        public static bool ConfirmAuthShow(string aUrl, EPlatform aPlat, Window aOwner)
        {
            var msg = aPlat + " 账户授权已失效，是否重新授权？";
            var ret = aOwner == null ? MessageBox.Show(msg, VersionInfo.AppName, MessageBoxButton.YesNo)
                                     : MessageBox.Show(aOwner, msg, VersionInfo.AppName, MessageBoxButton.YesNo);
            if (ret != MessageBoxResult.Yes)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(aUrl))
            {
                Process.Start(aUrl);
            }
            return true;
        }
    }

    /// <summary>
    /// 平台网页登录地址（取自设置 WebLoginUrl.{平台}）
    /// </summary>
    internal static class Auth
    {
        public static string GetWebLoginSkipUrl(EPlatform aPlat)
        {
            return ConfigurationManager.AppSettings["WebLoginUrl." + aPlat] ?? "";
        }
    }
}
