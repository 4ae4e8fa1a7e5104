using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Common
{
    /// <summary>
    /// 权限不足提示：选择“去开通”时打开支付窗口，ReturnResult 为支付结果
    /// </summary>
    public class PermissionDenied : Window
    {
        public bool ReturnResult { get; private set; }

        public PermissionDenied()
        {
            Title = "权限不足";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            var go = new Button { Content = "去开通", Margin = new Thickness(5), MinWidth = 80 };
            var cancel = new Button { Content = "取消", Margin = new Thickness(5), MinWidth = 80, IsCancel = true };
            go.Click += (s, e) => { ReturnResult = PaymentManager.ShowPaymentWindow(); Close(); };
            cancel.Click += (s, e) => Close();
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(go);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(20) };
            panel.Children.Add(new TextBlock { Text = "当前账号没有此功能的使用权限，开通会员后可使用。", Margin = new Thickness(5, 5, 5, 15) });
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
