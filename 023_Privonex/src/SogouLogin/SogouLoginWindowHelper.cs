/*
 * Static helpers that act on the single frmLoginSogou instance held in SogouLoginForm. The field
 * must be assigned before any call.
 */
namespace SogouLogin
{
    using System.Runtime.CompilerServices;
    using Privonex.Loginapi.LoginSogou;
    using Privonex.Loginapi.LoginSogou.Model;
    using Privonex.Loginapi.Model;

    internal class SogouLoginWindowHelper
    {
        internal static frmLoginSogou SogouLoginForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyAccountLogin()
        {
            // Copies the form's current login info into its own account-login control.
            SogouLoginForm.mAccountLogon.SetLoginInf(SogouLoginForm.GetLoginInfo());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(LoginApiResult<MLoginSogouAccountRsp> result)
        {
            // Stores the result on the form, where form code can read it after closing.
            SogouLoginForm.LoginResult = result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            SogouLoginForm.Close();
        }
    }
}
