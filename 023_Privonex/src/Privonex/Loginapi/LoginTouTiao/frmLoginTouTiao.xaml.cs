/*
 * Popup login window that keeps the account request it was created with and a result object, and
 * registers itself with LoginWindowController so the shared login setup can run against it.
 */
using Privonex.Loginapi.Controls;
using Privonex.Loginapi.Controls.Windows;
using Privonex.Loginapi.LoginTouTiao.Controls;
using Privonex.Loginapi.LoginTouTiao.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginWeibo.Controls;
using System.Windows;
using System.Windows.Controls;
using LoginWindowHelpers;

namespace Privonex.Loginapi.LoginTouTiao
{
    /// <summary>
    /// frmLoginTouTiao.xaml 的交互逻辑
    /// </summary>
    public partial class frmLoginTouTiao : PopupWindow
    {
        /// <summary>
        /// Set to a new, empty result in the constructor, before any controls are loaded.
        /// </summary>
        public LoginApiResult<MLoginTouTiaoAccountRsp> LoginResult;
        private MLoginTouTiaoAccountReq _loginApiParam;

        internal MLoginTouTiaoAccountReq GetAccountRequest()
        {
            return this._loginApiParam;
        }

        internal void SetAccountRequest(MLoginTouTiaoAccountReq value)
        {
            this._loginApiParam = value;
        }

        public frmLoginTouTiao(MLoginTouTiaoAccountReq accountReq)
        {
            this.LoginResult = new LoginApiResult<MLoginTouTiaoAccountRsp>();
            InitializeComponent();
            this.SetAccountRequest(accountReq);
            // The window must be registered with the controller, and its request stored, before
            // SetLoginInf runs.
            LoginWindowController.LoginWindow = this;
            LoginWindowController.SetLoginInf();
        }
    }
}
