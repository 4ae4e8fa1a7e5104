/*
 * Sets up a popup login window. The constructor creates an empty LoginResult, loads the XAML
 * layout and stores the given account request. It then registers the window as
 * BaiduLogin.LoginWindowHelper.LoginForm and calls ApplyLoginInfo on that helper.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Loginapi.LoginBaidu
{
    /// <summary>
    /// frmLoginBaidu.xaml 的交互逻辑
    /// </summary>
    public partial class frmLoginBaidu : Privonex.Loginapi.Controls.Windows.PopupWindow
    {
        /// <summary>
        /// 登录结果
        /// </summary>
        public Privonex.Loginapi.Model.LoginApiResult<Model.MLoginBaiduAccountRsp> LoginResult;

        private Model.MLoginBaiduAccountReq mAccountReq;

        internal Model.MLoginBaiduAccountReq GetAccountReq()
        {
            return this.mAccountReq;
        }

        internal void SetAccountReq(Model.MLoginBaiduAccountReq value)
        {
            this.mAccountReq = value;
        }

        public frmLoginBaidu(Model.MLoginBaiduAccountReq accountReq)
        {
            this.LoginResult = new Privonex.Loginapi.Model.LoginApiResult<Model.MLoginBaiduAccountRsp>();
            this.InitializeComponent();
            // The request is stored before the window registers itself, so it is already in place
            // when ApplyLoginInfo runs on the next lines.
            this.SetAccountReq(accountReq);
            BaiduLogin.LoginWindowHelper.LoginForm = this;
            BaiduLogin.LoginWindowHelper.ApplyLoginInfo();
        }
    }
}
