/*
 * Popup login window that keeps a Tencent account request and a login result, registers itself
 * with the shared login helper, and then has the helper apply login info.
 */
using Privonex.Loginapi.LoginTencent.Model;
using Privonex.Loginapi.Model;
using log4net;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Loginapi.LoginTencent
{
    /// <summary>
    /// frmLoginTencent.xaml 的交互逻辑
    /// </summary>
    public partial class frmLoginTencent : Privonex.Loginapi.Controls.Windows.PopupWindow
    {
        /// <summary>
        /// Created empty in the constructor, so it is non-null once the window exists.
        /// </summary>
        public LoginApiResult<MLoginTencentAccountRsp> LoginResult;
        private MLoginTencentAccountReq accountRequest;
        internal MLoginTencentAccountReq GetAccountRequest()
        {
            return accountRequest;
        }
        internal void SetAccountRequest(MLoginTencentAccountReq value)
        {
            accountRequest = value;
        }
        public frmLoginTencent(MLoginTencentAccountReq accountReq)
        {
            LoginResult = new LoginApiResult<MLoginTencentAccountRsp>();
            InitializeComponent();
            SetAccountRequest(accountReq);
            // The request is stored first, so ApplyLoginInfo runs with this window registered and
            // its request already set.
            TencentLogin.LoginWindowHelper.LoginForm = this;
            TencentLogin.LoginWindowHelper.ApplyLoginInfo();
        }
    }
}
