using System.Windows;
using System.Windows.Controls;
using App.Login;
using AccountGateway;
using LoginPages;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 注册页：手机号、短信验证码（与发送时服务器返回的验证码比对）、密码，经 UserAccountClient.RegisterByMobile 注册；
    /// 注册成功回到登录页并填好账号和密码。
    /// </summary>
    public partial class Register : UserControl, IPage
    {
        private string sentCode;

        public Register()
        {
            InitializeComponent();
        }

        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Register";
        }

        private void Button_SendCode_Click(object sender, RoutedEventArgs e)
        {
            Login.SendSmsCode(Button_SendCode, TextBlock_Msg, TextBox_Mobile.Text, SmsType.Register, c => sentCode = c);
        }

        private void Button_Register_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(sentCode) || TextBox_Code.Text != sentCode)
            {
                TextBlock_Msg.Text = "验证码不存在或者错误";
                return;
            }
            string mob = TextBox_Mobile.Text;
            string pwd = PasswordBox_Pwd.Password;
            Login.Request(Button_Register, TextBlock_Msg, (out string msg) => UserAccountClient.RegisterByMobile(LoginController.Product, mob, pwd, out long uid, out msg), () =>
            {
                Login login = PageInstances.GetLoginPage();
                login.TextBox_UserName.Text = mob;
                login.PasswordBox_Pwd.Password = pwd;
                LoginController.ShowLoginPage(null);
            });
        }

        private void Button_Back_Click(object sender, RoutedEventArgs e)
        {
            LoginController.ShowLoginPage(null);
        }
    }
}
