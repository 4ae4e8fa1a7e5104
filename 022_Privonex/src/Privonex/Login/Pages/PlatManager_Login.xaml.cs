using System.Linq;
using System.Windows;
using System.Windows.Controls;
using App.Login;
using AccountGateway;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 平台管理员登录页：账号和密码经 UserAccountClient.LogOn 登录，成功交给 LoginController.OnLoginSucceeded（窗口以 true 关闭）。
    /// </summary>
    public partial class PlatManager_Login : UserControl, IPage
    {
        public PlatManager_Login()
        {
            InitializeComponent();
        }

        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "PlatManager_Login";
        }

        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            string un = TextBox_UserName.Text;
            string up = PasswordBox_Pwd.Password;
            MUserCache cache = null;
            Login.Request(Button_Login, TextBlock_Msg, (out string msg) => UserAccountClient.LogOn(un, up, out cache, out msg), () =>
            {
                LoginController.UserCache = cache;
                MUserCacheItem user = cache.Users.FirstOrDefault(u => u.Uid == cache.Uid) ?? new MUserCacheItem { Uid = cache.Uid };
                LoginController.OnLoginSucceeded(un, up, user);
            });
        }
    }
}
