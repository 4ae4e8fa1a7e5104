using System.Windows;
using Privonex.Loginapi.LoginBaidu;
using Privonex.Loginapi.LoginBaidu.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Pro.PlatformBaidu.Enum;
using Pro.PlatformBaidu.Model;

namespace Pro.PlatformBaidu.WinLogonAPI
{
    /// <summary>The Baidu login window: shows 023's frmLoginBaidu and hands each sign-in to the model's LoginCallBack.</summary>
    public class OAuthWindowLogonAPI
    {
        private readonly LoginModel _Request;

        public OAuthWindowLogonAPI(LoginModel aLoginModel, LogonDisplayType aDisplayType)
        {
            _Request = aLoginModel;
        }

        public Window Owner { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public bool ReturnResult { get; private set; }
        public LoginModel ResultLogonModel { get; private set; }
        public object ResultLoginUser { get; private set; }

        public bool? ShowDialog()
        {
            var req = new MLoginBaiduAccountReq
            {
                AccountName = _Request.AccountName,
                AccountPassword = _Request.AccountPassword,
                Token = _Request.SessionToken,
                CanChangeAccount = _Request.IsCanChangeName,
                LoginedCallback = OnLogined
            };
            var win = new frmLoginBaidu(req) { Owner = Owner, WindowStartupLocation = WindowStartupLocation };
            var shown = win.ShowDialog();
            ReturnResult = win.LoginResult.status == ELoginApiStatus.Sucessed;
            return shown;
        }

        private LoginApiResult OnLogined(MLoginBaiduAccountRsp rsp)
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
            ResultLogonModel = model;
            ResultLoginUser = user;
            return new LoginApiResult { status = ELoginApiStatus.Sucessed };
        }
    }
}
