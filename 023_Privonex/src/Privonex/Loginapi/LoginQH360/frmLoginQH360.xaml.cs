using System.Windows;
using System.Windows.Media.Imaging;
using LoginWindow;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;

namespace Privonex.Loginapi.LoginQH360
{
    /// <summary>
    /// 360 login window: the account login control, or the agent control for an agent account (as the other
    /// platforms' windows); LoginResult holds what the control reported when the window closes.
    /// </summary>
    public partial class frmLoginQH360 : Privonex.Loginapi.Controls.Windows.PopupWindow
    {
        internal BitmapImage CustomerServiceImage;
        internal Thickness CustomerServiceMargin = new Thickness(0, 15, 0, 16);

        public LoginApiResult<MLoginQH360AccountRsp> LoginResult;

        private MLoginQH360AccountReq _accountReq;

        internal MLoginQH360AccountReq GetLoginInf()
        {
            return _accountReq;
        }

        public frmLoginQH360(MLoginQH360AccountReq accountReq)
        {
            LoginResult = new LoginApiResult<MLoginQH360AccountRsp>();
            InitializeComponent();
            if (Resources.Contains("Logo.smt."))
            {
                CustomerServiceImage = Resources["Logo.smt."] as BitmapImage;
            }
            _accountReq = accountReq;
            if (_accountReq == null)
            {
                return;
            }
            LoginWindowHelper.LoginForm = this;
            if (accountReq.AccRole == EAccRole.Agent)
            {
                LoginWindowHelper.ShowAccountLogin();
            }
            else
            {
                LoginWindowHelper.ApplyLoginInfo();
            }
        }
    }
}
