using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Windows.Guide.StepGuide
{
    /// <summary>
    /// 新手引导：逐页介绍，最后一页打开 022 的登录窗口；登录后 ReturnResult 为 true
    /// </summary>
    public class StepGuideWindow : Window
    {
        private static readonly string[] Steps = { "工作台：常用产品一键打开", "账户：添加各平台推广账户", "报表：查看全部账户的消耗与点击" };
        private int _step;
        private readonly TextBlock _text = new TextBlock { Margin = new Thickness(0, 0, 0, 16) };

        public bool ReturnResult { get; private set; }

        public StepGuideWindow()
        {
            Title = "新手引导";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            var next = new Button { Content = "下一步", Width = 120 };
            next.Click += (s, e) =>
            {
                if (++_step < Steps.Length) { _text.Text = Steps[_step]; return; }
                ReturnResult = RuntimeManager.ShowLogin(false);
                Close();
            };
            _text.Text = Steps[0];
            var panel = new StackPanel { Margin = new Thickness(24) };
            panel.Children.Add(_text);
            panel.Children.Add(next);
            Content = panel;
        }
    }
}
