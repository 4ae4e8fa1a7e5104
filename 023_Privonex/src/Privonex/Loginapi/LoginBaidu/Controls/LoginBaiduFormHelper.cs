/*
 * Static bridge that lets other code act on a single login form held in Form. It can refresh the
 * form's account logon control, store a login result on it, or close it. Form must be assigned
 * before any call, since each method uses it directly.
 */
using Privonex.Loginapi.LoginBaidu;
using Privonex.Loginapi.LoginBaidu.Model;
using Privonex.Loginapi.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginBaidu.Controls
{
    internal class LoginBaiduFormHelper
    {
        internal static frmLoginBaidu Form;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAccountLogon()
        {
            Form.mAccountLogon.SetLoginInf(Form.GetLoginInf());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(LoginApiResult<MLoginBaiduAccountRsp> d)
        {
            Form.LoginResult = d;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            Form.Close();
        }
    }
}
