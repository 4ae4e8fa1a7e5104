using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using App.Login;
using AccountGateway;
using UserCache;
using Privonex.Login.Interface;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录页：账号、密码、自动登录、记住密码（从登录设置读回），注册和找回密码的入口；自动登录开着且记住了密码时，首次加载即登录。
    /// 登录成功后账号有多个身份时先选身份，否则先由产品回调校验，再交给 LoginController.OnLoginSucceeded。
    /// </summary>
    public class Login : UserControl, IPage
    {
        internal TextBox TextBox_UserName = new TextBox();
        internal PasswordBox PasswordBox_Pwd = new PasswordBox();
        internal CheckBox CheckBox_AutoLogin = new CheckBox { Content = "自动登录", IsChecked = false };
        internal CheckBox CheckBox_RememberPwd = new CheckBox { Content = "记住密码", IsChecked = false };
        internal Button Button_Login = new Button { Content = "登录" };
        internal Button Button_Register = new Button { Content = "注册" };
        internal Button Button_FindPwd = new Button { Content = "找回密码" };
        internal TextBlock TextBlock_Msg = new TextBlock();
        private bool autoLoginTried;

        public Login()
        {
            StackPanel panel = new StackPanel();
            panel.Children.Add(TextBox_UserName);
            panel.Children.Add(PasswordBox_Pwd);
            panel.Children.Add(CheckBox_AutoLogin);
            panel.Children.Add(CheckBox_RememberPwd);
            panel.Children.Add(Button_Login);
            panel.Children.Add(Button_Register);
            panel.Children.Add(Button_FindPwd);
            panel.Children.Add(TextBlock_Msg);
            Content = panel;
            Button_Login.Click += Button_Login_Click;
            Button_Register.Click += (s, e) => LoginController.ShowRegisterPage(null);
            Button_FindPwd.Click += (s, e) => LoginController.ShowFindPwdPage(null);
            Loaded += Login_Loaded;

            AppSetting setting = LoginSettingManager.LoadAppSetting();
            CheckBox_AutoLogin.IsChecked = setting.IsAutoLogin;
            CheckBox_RememberPwd.IsChecked = setting.IsRememberPWD;
            List<UserSetting> users = LoginSettingManager.LoadUserSetting();
            UserSetting last = users == null ? null : users.FirstOrDefault(u => u.IsDefault);
            if (last != null)
            {
                TextBox_UserName.Text = last.un;
                PasswordBox_Pwd.Password = last.up;
            }
        }

        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Login";
        }

        private void Login_Loaded(object sender, RoutedEventArgs e)
        {
            if (autoLoginTried)
                return;
            autoLoginTried = true;
            if (CheckBox_AutoLogin.IsChecked == true && !string.IsNullOrEmpty(PasswordBox_Pwd.Password))
                Button_Login_Click(Button_Login, e);
        }

        /// <summary>
        /// 记下登录用户并交给产品回调校验；通过时返回 null，否则返回要显示的原因。
        /// </summary>
        internal static string CheckUser(MUserCache cache)
        {
            LoginController.UserCache = cache;
            if (LoginController.UserCacheLoader == null)
                return null;
            Result<MUserCache> checkedUser = LoginController.UserCacheLoader(cache);
            if (checkedUser == null || checkedUser.status != ResutStatus.Success)
                return checkedUser == null || checkedUser.head == null ? "登录失败" : checkedUser.head.des;
            return null;
        }

        /// <summary>
        /// 发短信验证码（注册、找回密码、绑定共用）：发送时按钮不可用，失败原因显示在页上；发出后把验证码交给 onSent。
        /// </summary>
        internal static void SendSmsCode(Button button, TextBlock msgBlock, string mob, SmsType type, System.Action<string> onSent = null)
        {
            button.IsEnabled = false;
            new Thread(() =>
            {
                string code;
                string msg;
                bool ok = UserAccountClient.SendSmsCode(mob, type, out code, out msg);
                button.Dispatcher.Invoke(() =>
                {
                    button.IsEnabled = true;
                    onSent?.Invoke(ok ? code : null);
                    msgBlock.Text = ok ? string.Empty : msg;
                });
            }) { IsBackground = true }.Start();
        }

        internal delegate bool AccountCall(out string msg);

        /// <summary>
        /// 页上的一次账号请求（登录、选身份、注册、找回密码、绑定共用）：call 在后台线程运行，期间按钮不可用；
        /// 失败时把原因显示在页上，成功后在界面线程执行 onDone。
        /// </summary>
        internal static void Request(Button button, TextBlock msgBlock, AccountCall call, System.Action onDone)
        {
            button.IsEnabled = false;
            new Thread(() =>
            {
                string msg;
                bool ok = call(out msg);
                button.Dispatcher.Invoke(() =>
                {
                    button.IsEnabled = true;
                    if (!ok)
                    {
                        msgBlock.Text = msg;
                        return;
                    }
                    onDone();
                });
            }) { IsBackground = true }.Start();
        }

        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            string un = TextBox_UserName.Text;
            string up = PasswordBox_Pwd.Password;
            MUserCache cache = null;
            Request(Button_Login, TextBlock_Msg, (out string msg) => UserAccountClient.LogOn(un, up, out cache, out msg), () =>
            {
                if (cache.Users != null && cache.Users.Count > 1)
                {
                    UserCacheData identities = new UserCacheData();
                    identities.SetTitle(un);
                    identities.SetSubtitle(up);
                    identities.SetItems(cache.Users);
                    LoginController.ShowSelectIdentityPage(identities);
                    return;
                }
                string error = CheckUser(cache);
                if (error != null)
                {
                    TextBlock_Msg.Text = error;
                    return;
                }
                MUserCacheItem user = cache.Users.FirstOrDefault(u => u.Uid == cache.Uid) ?? new MUserCacheItem { Uid = cache.Uid };
                LoginController.OnLoginSucceeded(un, up, user);
            });
        }
    }
}
