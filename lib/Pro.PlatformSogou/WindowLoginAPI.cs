using System.Windows;
using Privonex.Loginapi.LoginSogou;
using Privonex.Loginapi.LoginSogou.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;

namespace Pro.PlatformSogou.Platform
{
    /// <summary>The Sogou login window: shows 023's frmLoginSogou and hands each sign-in to the model's LoginCallBack.</summary>
    public class WindowLoginAPI
    {
        private readonly LoginModel _Request;

        public WindowLoginAPI(LoginModel aLoginModel)
        {
            _Request = aLoginModel;
        }

        public Window Owner { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public bool ReturnResult { get; private set; }
        public LoginModel ResultModel { get; private set; }
        public object ResultLoginUser { get; private set; }

        public bool? ShowDialog()
        {
            var req = new MLoginSogouAccountReq(null)
            {
                AccountName = _Request.AccountName,
                AccountPassword = _Request.AccountPassword,
                CanChangeAccount = _Request.IsCanChangeName,
                LoginedCallback = OnLogined
            };
            var win = new frmLoginSogou(req) { Owner = Owner, WindowStartupLocation = WindowStartupLocation };
            var shown = win.ShowDialog();
            ReturnResult = win.LoginResult.status == ELoginApiStatus.Sucessed;
            return shown;
        }

        private LoginApiResult OnLogined(MLoginSogouAccountRsp rsp)
        {
            var model = new LoginModel
            {
                AccountID = rsp.AccountId,
                AccountName = rsp.AccountName,
                LoginName = rsp.LoginName,
                AccountPassword = rsp.LoginPassword,
                SessionToken = _Request.SessionToken,
                LoginType = _Request.LoginType,
                State = LogonState.LogonSuccess
            };
            object user = null;
            int code = _Request.LoginCallBack == null ? 0 : _Request.LoginCallBack(model, out user);
            if (code != 0)
            {
                return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed, code = code };
            }
            ResultModel = model;
            ResultLoginUser = user;
            return new LoginApiResult { status = ELoginApiStatus.Sucessed };
        }
    }
}
