/*
 * Code-behind for a popup login window that takes an account request, keeps it for later
 * retrieval, and holds a result object for the login outcome. Construction loads the XAML and an
 * optional logo bitmap from the window resources. When a request is given, it registers the window
 * with the shared LoginWindowHelper and shows either the agent view or refreshed login info,
 * depending on the account role.
 */
using Privonex.Loginapi.LoginVelsalix.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using VelsalixLogin;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace Privonex.Loginapi.LoginVelsalix
{
    /// <summary>
    /// frmLoginVelsalix.xaml 的交互逻辑
    /// </summary>
    public partial class frmLoginVelsalix : Privonex.Loginapi.Controls.Windows.PopupWindow
    {


        #region 屏蔽标题区域
        /// <summary>
        /// 背景区域
        /// </summary>
        internal BitmapImage ResourceBitmap;
        /// <summary>
        /// 线的边距
        /// </summary>
        internal Thickness LoginMargin = new Thickness(0, 15, 0, 16);
        #endregion
        /// <summary>
        /// 登录后返回的结果
        /// </summary>
        public LoginApiResult<MLoginVelsalixAccountRsp> LoginResult;


        MLoginVelsalixAccountReq _accountReq;

        internal MLoginVelsalixAccountReq GetAccountRequest()
        {
            return _accountReq;
        }

        /// <summary>
        /// Replaces the stored request without re-running the role check that the constructor
        /// performs.
        /// </summary>
        internal void SetAccountRequest(MLoginVelsalixAccountReq value)
        {
            _accountReq = value;
        }

        public frmLoginVelsalix(MLoginVelsalixAccountReq accountReq)
        {
            // LoginResult is created first, so it is non-null even when the constructor returns
            // early for a null request.
            LoginResult = new LoginApiResult<MLoginVelsalixAccountRsp>();
            InitializeComponent();
            ReadResource();
            _accountReq = accountReq;
            if (_accountReq == null)
            {
                return;
            }
            // The window is stored in the static helper field before either helper call runs. When
            // the request is null the constructor returns above, and the helper keeps whatever
            // window it held before.
            LoginWindowHelper.loginWindow = this;
            if (accountReq.AccRole == EAccRole.Agent)
            {
                LoginWindowHelper.ShowAccountAgent();
            }
            else
                LoginWindowHelper.RefreshLoginInfo();
        }



        /// <summary>
        /// 获取主题相关的资源文件
        /// </summary>
        private void ReadResource()
        {
            // The bitmap stays null when the key is missing, and also when the resource is not a
            // BitmapImage, because the as cast yields null.
            if (Resources.Contains("Logo.smt."))
            {
                ResourceBitmap = Resources["Logo.smt."] as BitmapImage;
            }
        }
    }
}
