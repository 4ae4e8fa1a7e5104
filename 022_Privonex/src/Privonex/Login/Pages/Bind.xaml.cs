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
    /// 绑定页：把手机号（短信验证码、密码）经 UserAccountClient.BindMobileAccount 绑到已登录的游客账号；
    /// 成功后取回当前用户，由产品回调校验后交给 LoginController.OnLoginSucceeded。
    /// </summary>
    public partial class Bind : UserControl, IPage
    {
        public Bind()
        {
            InitializeComponent();
        }

        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Bind";
        }

        private void Button_SendCode_Click(object sender, RoutedEventArgs e)
        {
            Login.SendSmsCode(Button_SendCode, TextBlock_Msg, TextBox_Mobile.Text, SmsType.Register);
        }

        private void Button_Bind_Click(object sender, RoutedEventArgs e)
        {
            string mob = TextBox_Mobile.Text;
            string code = TextBox_Code.Text;
            string pwd = PasswordBox_Pwd.Password;
            MUserCache cache = null;
            Login.Request(Button_Bind, TextBlock_Msg, (out string msg) => UserAccountClient.BindMobileAccount(LoginController.Product, mob, code, pwd, out long uid, out msg)
                && UserAccountClient.GetCurrentUser(out cache, out msg), () =>
            {
                string error = Login.CheckUser(cache);
                if (error != null)
                {
                    TextBlock_Msg.Text = error;
                    return;
                }
                MUserCacheItem user = cache.Users.FirstOrDefault(u => u.Uid == cache.Uid) ?? new MUserCacheItem { Uid = cache.Uid };
                LoginController.OnLoginSucceeded(mob, pwd, user);
            });
        }
    }
}
