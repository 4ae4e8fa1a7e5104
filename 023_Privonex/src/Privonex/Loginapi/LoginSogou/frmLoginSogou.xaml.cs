/*
 * Hosts the Sogou login popup. The constructor creates an empty result and stores the account
 * request, then registers the form with LoginWindowHelper and calls ApplyLoginInfo.
 */
using Privonex.Loginapi.Controls.Windows;
using Pro.Custom.HttpRequest;
using Privonex.Loginapi.LoginSogou.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Model;
using Jw.Common;
using log4net;
using Privonex.Loginapi.LoginSogou.SogouApi;
using LoginUi;

namespace Privonex.Loginapi.LoginSogou
{
    /// <summary>
    /// frmLoginSogou.xaml 的交互逻辑
    /// </summary>
    public partial class frmLoginSogou : PopupWindow
    {
        /// <summary>
        /// 登录的结果。
        /// </summary>
        public LoginApiResult<MLoginSogouAccountRsp> LoginResult;
        /// <summary>
        /// 登录账户的信息。
        /// </summary>
        MLoginSogouAccountReq accountReq;
        public frmLoginSogou(MLoginSogouAccountReq accountReq)
        {
            this.LoginResult = new LoginApiResult<MLoginSogouAccountRsp>();

            InitializeComponent();
            this.accountReq = accountReq;

            // The request is stored before the form is registered and ApplyLoginInfo runs, so
            // GetAccountRequest already returns the constructor's argument at that point.
            LoginWindowHelper.loginForm = this;

            LoginWindowHelper.ApplyLoginInfo();
        }

        internal MLoginSogouAccountReq GetAccountRequest()
        {
            return accountReq;
        }
    }
}
