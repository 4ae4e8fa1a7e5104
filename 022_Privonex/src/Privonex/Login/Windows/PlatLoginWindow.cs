using System;
using System.Windows;
using System.Windows.Controls;
using App.Login;
using Jw.Common;
using Privonex.Login.Interface;

namespace Privonex.Login.Windows
{
    /// <summary>
    /// 平台登录窗口的参数：产品、加载后的平台登录回调、软件更新回调。
    /// </summary>
    public class PlatLoginWindowData
    {
        public EProduct Product { get; set; }

        public Func<bool> LoadedCallback { get; set; }

        public Func<bool> SoftUpdateCallback { get; set; }
    }

    /// <summary>
    /// 平台登录窗口：加载后先跑软件更新，再由 LoadedCallback 登录；没有回调时显示登录页。
    /// </summary>
    public class PlatLoginWindow : Window, IWindow
    {
        private readonly PlatLoginWindowData data;
        private readonly ContentControl host = new ContentControl();
        private IMenu optionMenu;

        public bool ReturnResult { get; private set; }

        public PlatLoginWindow(PlatLoginWindowData aData)
        {
            data = aData;
            Content = host;
            Loaded += PlatLoginWindow_Loaded;
            // 页面是单实例：窗口关闭时放开它，下一个登录窗口才能再显示它。
            Closed += (s, e) => host.Content = null;
        }

        private void PlatLoginWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (data.SoftUpdateCallback != null)
                data.SoftUpdateCallback();
            if (data.LoadedCallback != null)
            {
                ToClose(data.LoadedCallback());
                return;
            }
            LoginController.Window = this;
            LoginController.Product = data.Product;
            LoginController.ShowLoginPage(null);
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
            Close();
        }

        public void ToHide(bool aLoginResult)
        {
            ReturnResult = aLoginResult;
            Hide();
        }
    }
}
