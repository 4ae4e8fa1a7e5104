using System;
using System.Windows;
using System.Windows.Controls;
using App.Login;
using Jw.Common;
using Privonex.Login.Interface;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Windows
{
    /// <summary>
    /// 登录窗口的参数：产品、登录后的产品校验回调、软件更新回调。
    /// </summary>
    public class LoginWindowData
    {
        public EProduct Product { get; set; }

        public Func<MUserCache, Result<MUserCache>> LoginedCallback { get; set; }

        public Func<bool> SoftUpdateCallback { get; set; }
    }

    /// <summary>
    /// 产品账号登录窗口：承载 LoginController 导航的登录流程页面。
    /// </summary>
    public class LoginWindow : Window, IWindow
    {
        private readonly LoginWindowData data;
        private readonly ContentControl host = new ContentControl();
        private readonly ContentControl menuHost = new ContentControl();

        public bool ReturnResult { get; private set; }

        public MUserCache LoginUser { get; private set; }

        public LoginWindow(LoginWindowData aData)
        {
            data = aData;
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(menuHost, Dock.Top);
            panel.Children.Add(menuHost);
            panel.Children.Add(host);
            Content = panel;
            Loaded += LoginWindow_Loaded;
            // 页面是单实例：窗口关闭时放开它，下一个登录窗口才能再显示它。
            Closed += (s, e) => host.Content = null;
        }

        private void LoginWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (data.SoftUpdateCallback != null)
                data.SoftUpdateCallback();
            LoginController.Window = this;
            LoginController.Product = data.Product;
            LoginController.UserCacheLoader = data.LoginedCallback;
            ShowFirstPage();
        }

        /// <summary>
        /// 流程的第一页：登录页。
        /// </summary>
        protected virtual void ShowFirstPage()
        {
            LoginController.ShowLoginPage(null);
        }

        public void ShowContent(UserControl aContent)
        {
            host.Content = aContent;
        }

        public void SetOptionMenu(IMenu aMenu)
        {
            menuHost.Content = aMenu == null ? null : aMenu.GetContent();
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
