using System.Windows;
using System.Windows.Controls;
using App.Login;
using AccountGateway;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2.MyModels.User;
using UserCache;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 选择身份页：列出登录账号的各个身份（UserCacheData 的用户）；选中的身份经 UserAccountClient.SaveUserProfile 设为当前用户，
    /// 再取回当前用户，由产品回调校验后交给 LoginController.OnLoginSucceeded。
    /// </summary>
    public partial class SelectIdentity : UserControl, IPage
    {
        private UserCacheData data;

        public SelectIdentity()
        {
            InitializeComponent();
        }

        public UserControl GetContent(object aData)
        {
            if (aData is UserCacheData)
            {
                data = (UserCacheData)aData;
                ListBox_Users.ItemsSource = data.GetItems();
                ListBox_Users.SelectedIndex = 0;
                TextBlock_Msg.Text = string.Empty;
            }
            return this;
        }

        public string GetName()
        {
            return "SelectIdentity";
        }

        private void Button_Select_Click(object sender, RoutedEventArgs e)
        {
            MUserCacheItem user = ListBox_Users.SelectedItem as MUserCacheItem;
            if (user == null)
                return;
            string un = data.GetTitle();
            string up = data.GetSubtitle();
            MUserCache cache = null;
            Login.Request(Button_Select, TextBlock_Msg, (out string msg) => UserAccountClient.SaveUserProfile(user, out msg) && UserAccountClient.GetCurrentUser(out cache, out msg), () =>
            {
                string error = Login.CheckUser(cache);
                if (error != null)
                {
                    TextBlock_Msg.Text = error;
                    return;
                }
                LoginController.OnLoginSucceeded(un, up, user);
            });
        }
    }
}
