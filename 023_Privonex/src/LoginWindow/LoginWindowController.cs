using Privonex.Loginapi.LoginZhiHu;
using Privonex.Loginapi.LoginZhiHu.Model;
using Privonex.Loginapi.Model;

namespace LoginWindow
{
    /// <summary>
    /// The ZhiHu window's steps (as LoginWindowHelper for the 360 window): fill the control, keep the result, close.
    /// LoginForm must be set before any call.
    /// </summary>
    internal class LoginWindowController
    {
        internal static frmLoginZhiHu LoginForm;

        internal static void ApplyLoginInfo()
        {
            LoginForm.mAccountLogon.SetLoginInf(LoginForm.GetAccountRequest());
        }

        internal static void SetLoginResult(LoginApiResult<MLoginZhiHuAccountRsp> d)
        {
            LoginForm.LoginResult = d;
        }

        internal static void Close()
        {
            LoginForm.Close();
        }
    }
}
