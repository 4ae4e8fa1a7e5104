/*
 * Static bridge to a single login form held in Form. It refreshes the form's account logon
 * control, stores a login result, switches the window to a customer-service view, or closes the
 * form. Form must be set before any call, because every method uses it directly.
 */
using Privonex.Loginapi.LoginQH360;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginQH360.Controls
{
    internal class LoginQH360FormHelper
    {
        internal static frmLoginQH360 Form;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAccountLogon()
        {
            Form.mAccountLogon.SetLoginInf(Form.GetLoginInf());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(LoginApiResult<MLoginQH360AccountRsp> d)
        {
            Form.LoginResult = d;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCustomerService()
        {
            Form.Title = "客服界面";
            Form.Image_Title.Source = Form.CustomerServiceImage;
            Form.Grid_Title.Margin = Form.CustomerServiceMargin;
            AccountLoginAgent accountLoginAgent = new AccountLoginAgent();
            // The center grid is emptied before the agent control is added, so the agent becomes
            // its only child. The agent then gets the form's current login info.
            Form.Grid_Center.Children.Clear();
            Form.Grid_Center.Children.Add(accountLoginAgent);
            accountLoginAgent.SetLoginInf(Form.GetLoginInf());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            Form.Close();
        }
    }
}
