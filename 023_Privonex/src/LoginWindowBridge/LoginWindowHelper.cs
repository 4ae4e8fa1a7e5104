/*
 * Lets other code drive one login window through a shared static reference: it copies the form's
 * account request into the form's logon object, stores a login result on it, and closes it, so
 * LoginForm must be assigned before any call.
 */
using Privonex.Loginapi.LoginKuaiShou;
using Privonex.Loginapi.LoginKuaiShou.Model;
using Privonex.Loginapi.Model;

namespace LoginWindowBridge
{
    /// <summary>
    /// 登录窗口的辅助操作
    /// </summary>
    internal class LoginWindowHelper
    {
        /// <summary>
        /// 当前登录窗口
        /// </summary>
        internal static frmLoginKuaiShou LoginForm;

        /// <summary>
        /// 设置登录信息
        /// </summary>
        internal static void ApplyLoginInfo()
        {
            // Builds the request from the form's own fields and hands it to the same form's logon
            // object.
            LoginForm.mAccountLogon.SetLoginInf(LoginForm.GetAccountRequest());
        }

        /// <summary>
        /// 设置登录结果
        /// </summary>
        internal static void SetLoginResult(LoginApiResult<MOauthTokenRsp> result)
        {
            // Replaces any result already stored on the form.
            LoginForm.LoginResult = result;
        }

        /// <summary>
        /// 关闭登录窗口
        /// </summary>
        internal static void Close()
        {
            LoginForm.Close();
        }
    }
}
