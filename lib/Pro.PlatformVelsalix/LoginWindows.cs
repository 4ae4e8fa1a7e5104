using System;
using System.Linq;
using System.Windows;
using Privonex.Loginapi.LoginVelsalix;
using Privonex.Loginapi.LoginVelsalix.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Model;

namespace Pro.PlatformVelsalix.Platform.WinLogonAPI
{
    /// <summary>The Velsalix login window (advertiser or agency): shows 023's frmLoginVelsalix and hands each sign-in to the login function.</summary>
    public class ClientLoginWindow
    {
        private readonly MLoginVelsalixAccountReq _Request;
        private readonly Func<Window, LoginResultModel, ApiResult<object>> _LoginFunction;

        public ClientLoginWindow(string aUserName, bool aCanChangeAccount, Func<LoginResultModel, ApiResult<object>> aLoginFunction)
            : this(aUserName, aCanChangeAccount, false, EAccRole.Normal, (w, m) => aLoginFunction(m)) { }

        protected ClientLoginWindow(string aUserName, bool aCanChangeAccount, bool aIsRelogin, EAccRole aRole, Func<Window, LoginResultModel, ApiResult<object>> aLoginFunction)
        {
            _LoginFunction = aLoginFunction;
            _Request = new MLoginVelsalixAccountReq { AccRole = aRole, AccountName = aUserName, CanChangeAccount = aCanChangeAccount, IsReLogin = aIsRelogin, LoginedCallback = OnLogined };
        }

        public Window Owner { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public bool ReturnResult { get; private set; }
        public ApiResult<object> LoginResult { get; private set; } = new ApiResult<object>();

        public bool? ShowDialog(bool aModal)
        {
            var win = new frmLoginVelsalix(_Request) { Owner = Owner, WindowStartupLocation = WindowStartupLocation };
            var shown = win.ShowDialog();
            ReturnResult = win.LoginResult.status == ELoginApiStatus.Sucessed;
            return shown;
        }

        private LoginApiResult OnLogined(MLoginVelsalixAccountRsp rsp)
        {
            var model = new LoginResultModel
            {
                AccountID = rsp.AccountId, AccountName = rsp.AccountName, LoginName = rsp.LoginName, AccountPassword = rsp.LoginPassword,
                Token = rsp.Token, AppKey = rsp.AppKey, isRelogin = rsp.IsReLogin,
                ChildrenAccounts = rsp.ChildrenAccounts?.Select(c => new ChildrenAccount { id = c.id, name = c.name, Parid = c.Parid, ParName = c.ParName }).ToList()
            };
            LoginResult = _LoginFunction(rsp.Owner, model);
            if (LoginResult.status == ResultStatus.Success)
            {
                return new LoginApiResult { status = ELoginApiStatus.Sucessed };
            }
            var failure = LoginResult.header?.Failures?.Count > 0 ? LoginResult.header.Failures[0] : null;
            return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed, code = failure?.code ?? 0, Description = failure?.message };
        }
    }

    /// <summary>The agency login: the login function gets the window to own its sub-account picker.</summary>
    public class ManagerLoginWindow : ClientLoginWindow
    {
        public ManagerLoginWindow(string aUserName, bool aCanChangeAccount, bool aIsRelogin, Func<Window, LoginResultModel, ApiResult<object>> aLoginFunction)
            : base(aUserName, aCanChangeAccount, aIsRelogin, EAccRole.Agent, aLoginFunction) { }
    }
}
