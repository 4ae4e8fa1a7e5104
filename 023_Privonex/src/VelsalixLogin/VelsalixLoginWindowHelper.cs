/*
 * Static helpers that act on the shared frmLoginVelsalix form. They push login info into its
 * account control, rebuild the centre of the view, store a login result and close the form.
 */
namespace VelsalixLogin
{
    using System.Runtime.CompilerServices;
    using Privonex.Loginapi.LoginVelsalix.Controls;
    using Privonex.Loginapi.LoginVelsalix.Model;
    using Privonex.Loginapi.LoginVelsalix;
    using Privonex.Loginapi.Model;

    /// <summary>
    /// Every member works on VelsalixLoginForm, which must be assigned before any call.
    /// </summary>
    internal class VelsalixLoginWindowHelper
    {
        internal static frmLoginVelsalix VelsalixLoginForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyAccountLogin()
        {
            VelsalixLoginForm.mAccountLogon.SetLoginInf(VelsalixLoginForm.GetLoginInfo());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeLoginView()
        {
            // The title text comes from the string table. The image and margin come from the
            // form's own fields.
            VelsalixLoginForm.Title = StringTable.Strings.Get(10062);
            VelsalixLoginForm.Image_Title.Source = VelsalixLoginForm.titleImage;
            VelsalixLoginForm.Grid_Title.Margin = VelsalixLoginForm.titleMargin;
            // A new AccountLoginAgent is created on each call. Clearing the grid first means
            // repeated calls replace the control rather than stack copies.
            AccountLoginAgent accountLoginAgent = new AccountLoginAgent();
            VelsalixLoginForm.Grid_Center.Children.Clear();
            VelsalixLoginForm.Grid_Center.Children.Add(accountLoginAgent);
            // Login info is applied to the new agent only after it is added. ApplyAccountLogin
            // instead writes to the form's mAccountLogon.
            accountLoginAgent.SetLoginInf(VelsalixLoginForm.GetLoginInfo());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLoginResult(LoginApiResult<MLoginVelsalixAccountRsp> result)
        {
            // The result is only stored on the form. Nothing here closes the form or acts on the
            // value.
            VelsalixLoginForm.LoginResult = result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Close()
        {
            VelsalixLoginForm.Close();
        }
    }
}
