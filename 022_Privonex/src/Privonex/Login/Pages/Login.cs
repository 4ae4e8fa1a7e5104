using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using App.Login;
using AccountGateway;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录页：账号、密码、自动登录、记住密码；登录成功交给 LoginController.OnLoginSucceeded。
    /// </summary>
    public class Login : UserControl, IPage
    {
        internal TextBox TextBox_UserName = new TextBox();
        internal PasswordBox PasswordBox_Pwd = new PasswordBox();
        internal CheckBox CheckBox_AutoLogin = new CheckBox { Content = "自动登录", IsChecked = false };
        internal CheckBox CheckBox_RememberPwd = new CheckBox { Content = "记住密码", IsChecked = false };
        internal Button Button_Login = new Button { Content = "登录" };
        internal TextBlock TextBlock_Msg = new TextBlock();

        public Login()
        {
            StackPanel panel = new StackPanel();
            panel.Children.Add(TextBox_UserName);
            panel.Children.Add(PasswordBox_Pwd);
            panel.Children.Add(CheckBox_AutoLogin);
            panel.Children.Add(CheckBox_RememberPwd);
            panel.Children.Add(Button_Login);
            panel.Children.Add(TextBlock_Msg);
            Content = panel;
            Button_Login.Click += Button_Login_Click;
        }

        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Login";
        }

        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            string un = TextBox_UserName.Text;
            string up = PasswordBox_Pwd.Password;
            Button_Login.IsEnabled = false;
            new Thread(() =>
            {
                MUserCache cache;
                string msg;
                bool ok = UserAccountClient.LogOn(un, up, out cache, out msg);
                Dispatcher.Invoke(() =>
                {
                    Button_Login.IsEnabled = true;
                    if (!ok)
                    {
                        TextBlock_Msg.Text = msg;
                        return;
                    }
                    MUserCacheItem user = cache.Users.FirstOrDefault(u => u.Uid == cache.Uid) ?? new MUserCacheItem { Uid = cache.Uid };
                    LoginController.OnLoginSucceeded(un, up, user);
                });
            }) { IsBackground = true }.Start();
        }
    }
}
