using System;
using System.Linq;
using System.Windows;
using Privonex.Loginapi.LoginQH360;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.zenriria.Model;
using Pro.ZENRIRIA.Common;
using Pro.ZENRIRIA.Model.Response.AccountResponse;

namespace Pro.PlatformQH360.LoginWindow
{
    /// <summary>The 360 login window (advertiser or agency): shows 023's frmLoginQH360 and hands each sign-in to the login function.</summary>
    public class OAuthLoginWindow
    {
        private readonly MLoginQH360AccountReq _Request;
        private readonly Func<MLoginQH360AccountRsp, APIResult> _LoginFunction;

        public OAuthLoginWindow(string aUserName, Func<ClientLoginModel, APIResult> aLoginFunction)
            : this(aUserName, false, EAccRole.Normal, rsp => aLoginFunction(new ClientLoginModel
            {
                accountinfo = new accountGetInfoRsp { uid = rsp.AccountId, userName = rsp.AccountName },
                login_name = rsp.LoginName, login_password = rsp.LoginPassword, access_token = rsp.Token
            })) { }

        protected OAuthLoginWindow(string aUserName, bool aIsRelogin, EAccRole aRole, Func<MLoginQH360AccountRsp, APIResult> aLoginFunction)
        {
            _LoginFunction = aLoginFunction;
            _Request = new MLoginQH360AccountReq { AccRole = aRole, AccountName = aUserName, IsReLogin = aIsRelogin, LoginedCallback = OnLogined };
        }

        public Window Owner { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public bool ReturnResult { get; private set; }
        public APIResult LoginResult { get; private set; } = new APIResult { Status = ResultStatus.Failure };

        public bool? ShowDialog()
        {
            var win = new frmLoginQH360(_Request) { Owner = Owner, WindowStartupLocation = WindowStartupLocation };
            var shown = win.ShowDialog();
            ReturnResult = win.LoginResult.status == ELoginApiStatus.Sucessed;
            return shown;
        }

        private LoginApiResult OnLogined(MLoginQH360AccountRsp rsp)
        {
            LoginResult = _LoginFunction(rsp);
            if (LoginResult.Status == ResultStatus.Success)
            {
                return new LoginApiResult { status = ELoginApiStatus.Sucessed };
            }
            var failure = LoginResult.Failures?.FirstOrDefault();
            return new LoginApiResult { status = ELoginApiStatus.LoginCallFailed, code = failure?.code ?? 0, Description = failure?.desc };
        }
    }

    /// <summary>The agency login: the login function gets the window to own its customer picker.</summary>
    public class ManagerLoginWindow : OAuthLoginWindow
    {
        public ManagerLoginWindow(string aUserName, bool aIsRelogin, Func<Window, ManagerLoginModel, APIResult> aLoginFunction)
            : base(aUserName, aIsRelogin, EAccRole.Agent, rsp => aLoginFunction(rsp.Owner, new ManagerLoginModel
            {
                isRelogin = rsp.IsReLogin, login_name = rsp.LoginName, login_password = rsp.LoginPassword,
                customerList = (rsp.ChildrenAccounts ?? new System.Collections.Generic.List<ChildrenAccountItem>())
                    .Select(c => new ManagerLoginItem { uid = c.accountId, userName = c.accountName, accessToken = c.accessToken }).ToList()
            })) { }
    }
}
