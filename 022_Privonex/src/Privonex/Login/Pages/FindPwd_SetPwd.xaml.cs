using System.Windows;
using System.Windows.Controls;
using App.Login;
using AccountGateway;
using Annotations;
using LoginPages;
using Privonex.Login.Interface;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 设置密码页：用找回密码页交来的手机号和短信验证码，经 UserAccountClient.ResetPasswordByMobile 设置新密码；
    /// 成功后回到登录页并填好账号和新密码，验证码错误等失败原因显示在页上。
    /// </summary>
    public partial class FindPwd_SetPwd : UserControl, IPage
    {
        private LabeledNote mobileCode;

        public FindPwd_SetPwd()
        {
            InitializeComponent();
        }

        public UserControl GetContent(object aData)
        {
            if (aData is LabeledNote)
            {
                mobileCode = (LabeledNote)aData;
                TextBlock_Msg.Text = string.Empty;
            }
            return this;
        }

        public string GetName()
        {
            return "FindPwd_SetPwd";
        }

        private void Button_SetPwd_Click(object sender, RoutedEventArgs e)
        {
            string mob = mobileCode.GetLabel();
            string code = mobileCode.GetNote();
            string pwd = PasswordBox_Pwd.Password;
            Login.Request(Button_SetPwd, TextBlock_Msg, (out string msg) => UserAccountClient.ResetPasswordByMobile(LoginController.Product, mob, code, pwd, out msg), () =>
            {
                Login login = PageInstances.GetLoginPage();
                login.TextBox_UserName.Text = mob;
                login.PasswordBox_Pwd.Password = pwd;
                LoginController.ShowLoginPage(null);
            });
        }

        private void Button_Back_Click(object sender, RoutedEventArgs e)
        {
            LoginController.ShowPreviousPage();
        }
    }
}
