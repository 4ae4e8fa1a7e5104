using System.Windows;
using System.Windows.Controls;
using App.Login;
using Annotations;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 找回密码页：手机号和发到该手机的短信验证码，交给设置密码页（FindPwd_SetPwd）。
    /// </summary>
    public partial class FindPwd : UserControl, IPage
    {
        public FindPwd()
        {
            InitializeComponent();
        }

        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "FindPwd";
        }

        private void Button_SendCode_Click(object sender, RoutedEventArgs e)
        {
            Login.SendSmsCode(Button_SendCode, TextBlock_Msg, TextBox_Mobile.Text, SmsType.EditPwd);
        }

        private void Button_Next_Click(object sender, RoutedEventArgs e)
        {
            LabeledNote mobileCode = new LabeledNote();
            mobileCode.SetLabel(TextBox_Mobile.Text);
            mobileCode.SetNote(TextBox_Code.Text);
            LoginController.ShowFindPwdSetPwdPage(mobileCode);
        }

        private void Button_Back_Click(object sender, RoutedEventArgs e)
        {
            LoginController.ShowLoginPage(null);
        }
    }
}
