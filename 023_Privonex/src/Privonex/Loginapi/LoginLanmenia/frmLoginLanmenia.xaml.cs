/*
 * Login window that receives a request, keeps it, and hands control to the static
 * LanmeniaLoginWindowHelper, which picks the login path from the request's role. Its public
 * LoginResult is created before anything else, so code that reads it never sees null.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Privonex.Loginapi.LoginLanmenia.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Controls.Windows;
using LanmeniaLogin;

namespace Privonex.Loginapi.LoginLanmenia
{
    /// <summary>
    /// frmLoginLanmenia.xaml 的交互逻辑
    /// </summary>
    public partial class frmLoginLanmenia : PopupWindow
    {
        /// <summary>
        /// 登录结果对象
        /// </summary>
        public LoginApiResult<MLoginLanmeniaAccountRsp> LoginResult;
        /// <summary>
        /// 回传图片对象
        /// </summary>
        internal BitmapImage BackgroundImage;

        private MLoginLanmeniaAccountReq accountRequest;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal MLoginLanmeniaAccountReq GetAccountRequest()
        {
            return this.accountRequest;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetAccountRequest(MLoginLanmeniaAccountReq value)
        {
            this.accountRequest = value;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="accountReq"></param>
        public frmLoginLanmenia(MLoginLanmeniaAccountReq accountReq)
        {
            // 登录返回数据对象初始化
            LoginResult = new LoginApiResult<MLoginLanmeniaAccountRsp> { };

            // InitializeComponent must run before ActivateControl, because it loads the window's
            // XAML resources that ActivateControl looks up.
            this.InitializeComponent();
            ActivateControl();
            SetAccountRequest(accountReq);
            // With a null request the constructor stops here: the helper never receives this
            // window and no login path starts.
            if (GetAccountRequest() == null)
            {
                return;
            }

            // The window is registered with the helper before either branch, so the helper's
            // methods can reach it.
            LanmeniaLoginWindowHelper.LoginWindow = this;
            // 根据系统角色选择登录方式
            if (accountReq.AccRole == EAccRole.Agent)
            {
                LanmeniaLoginWindowHelper.ShowAccountOauthLogin();
                return;
            }
            // Any role other than Agent, for example Admin or UserTenant, reaches this call.
            LanmeniaLoginWindowHelper.PushLoginInfoToAccountLogon();
        }

        /// <summary>
        /// 激活控件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ActivateControl()
        {
            if (base.Resources.Contains("_3_White_Forward"))  // 资源中有该key
            {
                this.BackgroundImage = base.Resources["_3_White_Forward"] as BitmapImage;
            }
        }
    }
}
