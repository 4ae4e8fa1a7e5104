/*
 * Static helpers that drive the one login window held in LoginWindow: they fill in the
 * account-login view, pass the form's input to the login agent, store a login result on the
 * window, and close it. LoginWindow must be assigned before any of them is called, or each throws
 * NullReferenceException.
 */
using Privonex.Loginapi.LoginVelsalix;
using Privonex.Loginapi.LoginVelsalix.Controls;
using System.Windows;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginVelsalix.Model;
using System.Runtime.CompilerServices;

namespace VelsalixLogin
{
    class VelsalixLoginViewHelper
    {
        internal static frmLoginVelsalix LoginWindow;
        /// <summary>
        /// 设置登录信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyAccountLogin()
        {
            // Unlike InitializeView, this reuses the window's existing mAccountLogon agent and
            // does not create a new one.
            LoginWindow.mAccountLogon.SetLoginInf(LoginWindow.GetLoginInput());  //给账号登录代理对象设置参数
        }
        /// <summary>
        /// 切换到账号登录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeView()
        {
            LoginWindow.Title = "i8F6d7ICnels2XDd5z";
            LoginWindow.Image_Title.Source = LoginWindow.m_titleYahooBig0;
            LoginWindow.Grid_Title.Margin = LoginWindow.m_GridTitleMarginBig;
            AccountLoginAgent agent = new AccountLoginAgent();
            // Clearing first leaves the new agent as the center grid's only child.
            LoginWindow.Grid_Center.Children.Clear();
            LoginWindow.Grid_Center.Children.Add(agent);
            agent.SetLoginInf(LoginWindow.GetLoginInput());  //给账号登录代理对象设置参数
        }

        /// <summary>
        /// 登录结果回调方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(LoginApiResult<MLoginVelsalixAccountRsp> result)
        {
            // Only stores the result on the window; nothing here reads it back.
            LoginWindow.LoginResult = result;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            LoginWindow.Close();
        }

    }
}
