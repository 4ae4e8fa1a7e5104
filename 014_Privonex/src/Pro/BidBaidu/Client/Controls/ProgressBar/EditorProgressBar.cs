using System;
using System.Windows;
using System.Windows.Controls;
using Pro.Bidding.Common;

namespace Pro.BidBaidu.Client.Controls.ProgressBar
{
    /// <summary>
    /// 任务进度窗口：显示 TaskCommand 报告的进度，任务完成时关闭，“取消”取消任务
    /// </summary>
    public class EditorProgressBar : Window
    {
        private readonly TaskCommand command;
        private readonly System.Windows.Controls.ProgressBar bar = new System.Windows.Controls.ProgressBar { Height = 16, Margin = new Thickness(5) };
        private readonly TextBlock text = new TextBlock { Margin = new Thickness(5) };

        public EditorProgressBar(TaskCommand aCommand, int aMaxValue, bool aCanHidden)
        {
            command = aCommand;
            Title = aCommand.CommandName;
            Width = 360;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            bar.Maximum = aMaxValue;
            var cancel = new Button { Content = "取消", Margin = new Thickness(5), MinWidth = 80 };
            cancel.Click += (s, e) => command.Cancel();
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            if (aCanHidden)
            {
                var hide = new Button { Content = "后台运行", Margin = new Thickness(5), MinWidth = 80 };
                hide.Click += (s, e) => { command.Hidden(); Hide(); };
                buttons.Children.Add(hide);
            }
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(text);
            panel.Children.Add(bar);
            panel.Children.Add(buttons);
            Content = panel;
            command.CommandReportEvent += OnReport;
            command.CommandCompleteEvent += OnComplete;
            command.CommandCancelEvent += c => Dispatcher.BeginInvoke(new Action(Close));
        }

        private void OnReport(TaskCommand comm, double avalue, double amaxvalue, string message, object data)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (amaxvalue > 0) bar.Maximum = amaxvalue;
                bar.Value = avalue;
                text.Text = message;
            }));
        }

        private void OnComplete(TaskCommand comm, bool? result, string message, object data)
        {
            Dispatcher.BeginInvoke(new Action(Close));
        }
    }
}
