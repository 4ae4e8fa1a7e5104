using System.Windows;
using System.Windows.Controls;
using App.Login;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Windows
{
    /// <summary>
    /// 游客绑定窗口的参数：产品、绑定后的产品校验回调（同登录窗口）。
    /// </summary>
    public class GuestBindWindowData : LoginWindowData
    {
    }

    /// <summary>
    /// 游客绑定窗口：承载绑定页（Bind），把手机号绑到已登录的游客账号；绑定后的用户交给 LoginedCallback，成功时 ReturnResult 为 true。
    /// </summary>
    public class GuestBindWindow : Window, IWindow
    {
        private readonly GuestBindWindowData data;
        private readonly ContentControl host = new ContentControl();
        private IMenu optionMenu;

        public bool ReturnResult { get; private set; }

        public MUserCache LoginUser { get; private set; }

        public GuestBindWindow(GuestBindWindowData aData)
        {
            data = aData;
            Content = host;
            Loaded += GuestBindWindow_Loaded;
            Closed += (s, e) => host.Content = null;
        }

        private void GuestBindWindow_Loaded(object sender, RoutedEventArgs e)
        {
            LoginController.Window = this;
            LoginController.Product = data.Product;
            LoginController.UserCacheLoader = data.LoginedCallback;
            LoginController.ShowBindPage(null);
        }

        public void ShowContent(UserControl aContent)
        {
            host.Content = aContent;
        }

        public void SetOptionMenu(IMenu aMenu)
        {
            optionMenu = aMenu;
        }

        public void ToClose(bool aLoginResult)
        {
            ReturnResult = aLoginResult;
            LoginUser = LoginController.UserCache;
            Close();
        }

        public void ToHide(bool aLoginResult)
        {
            ReturnResult = aLoginResult;
            LoginUser = LoginController.UserCache;
            Hide();
        }
    }
}
