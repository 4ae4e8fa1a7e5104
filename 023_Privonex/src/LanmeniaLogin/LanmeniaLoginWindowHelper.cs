/*
 * Static helpers that act on one shared login window held in a static field: they pass its account
 * request to logon controls, replace the centre grid's content with an OAuth login control, store
 * a login result on the window and close it.
 */
using System.Text;
using System.Runtime.CompilerServices;
using Jw.Common;
using Privonex.Loginapi.Common;
using Privonex.Loginapi.LoginLanmenia.Model;
using Privonex.Loginapi.Model;

namespace LanmeniaLogin
{
    internal class LanmeniaLoginWindowHelper
    {

        /// <summary>
        /// Must be assigned before any method here is called, since each one uses it without a null
        /// check.
        /// </summary>
        internal static Privonex.Loginapi.LoginLanmenia.frmLoginLanmenia LoginWindow;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushLoginInfoToAccountLogon()
        {
            // The request is read from the window again on each call, so the logon control gets
            // the window's current values.
            LoginWindow.mAccountLogon.SetLoginInf(LoginWindow.GetAccountRequest());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowAccountOauthLogin()
        {
            LoginWindow.Title = ResourceStrings.StringTable.GetString(26906);

            LoginWindow.Image_Title.Source = LoginWindow.BackgroundImage;

            // UI
            var control = new Privonex.Loginapi.LoginLanmenia.Controls.AccountOauthLogin();
            // Clearing first leaves the new OAuth control as the grid's only child.
            LoginWindow.Grid_Center.Children.Clear();
            LoginWindow.Grid_Center.Children.Add(control);
            control.SetLoginInf(LoginWindow.GetAccountRequest());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(Privonex.Loginapi.Model.LoginApiResult<Privonex.Loginapi.LoginLanmenia.Model.MLoginLanmeniaAccountRsp> loginResult)
        {
            // This only assigns the result; nothing in this class reads it back.
            LoginWindow.LoginResult = loginResult;
        }

        /// <summary>
        /// The cast binds the call to WPF Window.Close rather than to any same-named member
        /// declared on the form type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            ((System.Windows.Window)LoginWindow).Close();
        }
    }
}
