using System.Windows;
using System.Windows.Controls;
using App.Login;
using Jw.Common;
using Privonex.Login.Interface;

namespace Privonex.Login.Windows
{
    /// <summary>
    /// 平台管理员登录窗口的参数：产品。
    /// </summary>
    public class PlatManagerLoginWindowData
    {
        public EProduct Product { get; set; }
    }

    /// <summary>
    /// 平台管理员登录窗口：显示 PlatManager_Login 页；登录成功时对话框结果为 true。
    /// </summary>
    public class PlatManagerLoginWindow : Window, IWindow
    {
        private readonly PlatManagerLoginWindowData data;
        private readonly ContentControl host = new ContentControl();
        private IMenu optionMenu;

        public bool ReturnResult { get; private set; }

        public PlatManagerLoginWindow(PlatManagerLoginWindowData aData)
        {
            data = aData;
            Content = host;
            Loaded += PlatManagerLoginWindow_Loaded;
            // 页面是单实例：窗口关闭时放开它，下一个登录窗口才能再显示它。
            Closed += (s, e) => host.Content = null;
        }

        private void PlatManagerLoginWindow_Loaded(object sender, RoutedEventArgs e)
        {
            LoginController.Window = this;
            LoginController.Product = data.Product;
            LoginController.ShowTextRecordPage(null);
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
            DialogResult = aLoginResult;
        }

        public void ToHide(bool aLoginResult)
        {
            ReturnResult = aLoginResult;
            Hide();
        }
    }
}
