/*
 * The login window's constructor stores the account request and sets itself as
 * LoginWindowHelper.LoginForm before calling ApplyLoginInfo. AccountLogin later closes the window
 * through that helper. LoginResult starts as an empty result object.
 */
using Jw.Common;
using Privonex.Loginapi.LoginKuaiShou.Model;
using Privonex.Loginapi.Model;
using LoginWindowBridge;

namespace Privonex.Loginapi.LoginKuaiShou;

public partial class frmLoginKuaiShou
{
    public LoginApiResult<MOauthTokenRsp> LoginResult = new LoginApiResult<MOauthTokenRsp>();

    private MAccountLoginReq _req;

    internal MAccountLoginReq GetAccountRequest() => _req;
    internal void SetAccountRequest(MAccountLoginReq value) => _req = value;

    public frmLoginKuaiShou(MAccountLoginReq accountReq)
    {
        this.InitializeComponent();

        this.SetAccountRequest(accountReq);

        LoginWindowHelper.LoginForm = this;
        LoginWindowHelper.ApplyLoginInfo();
    }
}
