/*
 * Builds a popup login window whose public LoginResult starts as an empty result object, and
 * stores the account request it is given. The form then registers itself as
 * WeiboLoginBridge.LoginForm and calls ApplyLoginInfo. AccountReq is assigned before those two
 * calls, so the request is already set when ApplyLoginInfo runs.
 */
using Privonex.Loginapi.Controls.Windows;
using Privonex.Loginapi.LoginWeibo.Model;
using Privonex.Loginapi.Model;
using System.Runtime.CompilerServices;
using WeiboLogin;

namespace Privonex.Loginapi.LoginWeibo
{
    public partial class frmLoginWeibo : PopupWindow
    {
        public LoginApiResult<MLoginWeiboAccountRsp> LoginResult;
        
        private MLoginWeiboAccountReq accountRequest;

        internal MLoginWeiboAccountReq AccountReq
        {
            get
            {
                return this.accountRequest;
            }
            set
            {
                this.accountRequest = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmLoginWeibo(MLoginWeiboAccountReq accountReq)
        {
            this.LoginResult = new LoginApiResult<MLoginWeiboAccountRsp>();
            InitializeComponent();
            this.AccountReq = accountReq;

            WeiboLoginBridge.LoginForm = this;
            WeiboLoginBridge.ApplyLoginInfo();
        }
    }
}
