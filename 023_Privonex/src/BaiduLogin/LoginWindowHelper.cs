/*
 * Static helpers that act on one shared login window stored in LoginForm, which must be set before
 * any call because each method dereferences it.
 */
using Privonex.Loginapi.LoginBaidu;
using Privonex.Loginapi.LoginBaidu.Model;
using Privonex.Loginapi.Model;
using System.Runtime.CompilerServices;
using System.Windows;
namespace BaiduLogin
{
    /// <summary>
    /// 登录窗口辅助方法
    /// </summary>
    class LoginWindowHelper
    {
        #region 类对象
        internal static frmLoginBaidu LoginForm;

      

        #endregion


        #region 子方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyLoginInfo()
        {
            // Builds the account request from the window's current state and passes it to that
            // same window's logon object.
            LoginForm.mAccountLogon.SetLoginInf(LoginForm.GetAccountReq());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(LoginApiResult<MLoginBaiduAccountRsp> d)
        {
            LoginForm.LoginResult = d;
        }

        /// <summary>
        /// The cast lets the stored form be closed as a WPF Window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            ((Window)LoginForm).Close();
        }
        #endregion
    }
}
