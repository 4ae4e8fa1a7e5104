using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Windows.Guide.LoginGuide
{
    /// <summary>
    /// 登录引导：请游客登录（022 的登录窗口）；登录后 ReturnResult 为 true
    /// </summary>
    public class GuideLoginWindow : Window
    {
        public bool ReturnResult { get; private set; }

        public GuideLoginWindow()
        {
            Title = "登录";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            var panel = new StackPanel { Margin = new Thickness(24) };
            panel.Children.Add(new TextBlock { Text = "登录后可同步您的账户与产品", Margin = new Thickness(0, 0, 0, 16) });
            var button = new Button { Content = "登录", Width = 120 };
            button.Click += (s, e) =>
            {
                ReturnResult = RuntimeManager.ShowLogin(false);
                Close();
            };
            panel.Children.Add(button);
            Content = panel;
        }
    }
}
