using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginVelsalix.Model;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;
namespace Privonex.Loginapi.LoginVelsalix
{
    class FrmLoginVelsalixHelper
    {
		internal static Privonex.Loginapi.LoginVelsalix.frmLoginVelsalix loginForm;

        internal static void RefreshLoginInfo()
        {
              loginForm.mAccountLogon.SetLoginInf(loginForm.GetLoginInfo()); 
        }

        internal static void ShowAgentLogin()
        {
              loginForm.Title = "搜狗商机桌面推广助手-PC版(使用多帐户登录时请勿更改密码)";
              loginForm.Image_Title.Source = loginForm.TitleImage;
              loginForm.Grid_Title.Margin = loginForm.TitleMargin;
              Privonex.Loginapi.LoginVelsalix.Controls.AccountLoginAgent accountLogon = new Privonex.Loginapi.LoginVelsalix.Controls.AccountLoginAgent(); 
              loginForm.Grid_Center.Children.Clear(); 
              loginForm.Grid_Center.Children.Add(accountLogon); 
              accountLogon.SetLoginInf(loginForm.GetLoginInfo()); 
        }

        internal static void SetLoginResult(Privonex.Loginapi.Model.LoginApiResult<MLoginVelsalixAccountRsp> d)
        {
              loginForm.LoginResult = d; 
        }

        internal static void Close()
        {
              loginForm.Close(); 
        }

        public FrmLoginVelsalixHelper()
        {
        }
    }
}
