using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Model.Notification;
using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK
{
    /// <summary>
    /// Shows notifications as small windows in a bottom corner of the work area.
    /// </summary>
    public static class NotifyManager
    {
        public static void ShowNotification(NotifyData aData)
        {
            if (aData == null || Application.Current == null) return;
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                try { CreateWindow(aData).Show(); }
                catch (Exception ex) { LogHelper.Log.Error("NotifyManager.ShowNotification", ex); }
            }));
        }

        /// <summary>
        /// A click runs the callback when there is one; otherwise a 超链接 action opens
        /// ButtonClickUrl. A callback answering Close or Hide closes the notification.
        /// </summary>
        internal static EActionResult RunAction(NotifyData aData, EAdAction aAction, Func<NotifyData, EActionResult> aCallback)
        {
            if (aCallback != null) return aCallback(aData);
            if (aAction == EAdAction.超链接 && !string.IsNullOrEmpty(aData.ButtonClickUrl))
            {
                ClickUrlHelper.OpenAdUrl(aData.ButtonClickUrl);
                return EActionResult.Close;
            }
            return EActionResult.Success;
        }

        private static Window CreateWindow(NotifyData aData)
        {
            var win = new Window
            {
                Title = aData.MenuTitle,
                Width = 300,
                SizeToContent = SizeToContent.Height,
                WindowStyle = WindowStyle.ToolWindow,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                Topmost = true,
            };
            var panel = new StackPanel { Margin = new Thickness(10) };
            var title = new TextBlock { Text = aData.ContentTitle, FontWeight = FontWeights.Bold, Cursor = System.Windows.Input.Cursors.Hand };
            var text = new TextBlock { Text = aData.ContentText, TextWrapping = TextWrapping.Wrap, Cursor = System.Windows.Input.Cursors.Hand };
            Action<EActionResult> after = r => { if (r == EActionResult.Close || r == EActionResult.Hide) win.Close(); };
            title.MouseLeftButtonUp += (s, e) => after(RunAction(aData, aData.ContentAction, aData.ContentClickCallback));
            text.MouseLeftButtonUp += (s, e) => after(RunAction(aData, aData.ContentAction, aData.ContentClickCallback));
            panel.Children.Add(title);
            panel.Children.Add(text);
            if (!string.IsNullOrEmpty(aData.ButtonTitle))
            {
                var button = new Button { Content = aData.ButtonTitle, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0) };
                button.Click += (s, e) => after(RunAction(aData, aData.ButtonAction, aData.ButtonClickCallback));
                panel.Children.Add(button);
            }
            win.Content = panel;
            win.Closed += (s, e) => aData.CloseCallback?.Invoke(aData);
            win.Loaded += (s, e) =>
            {
                var area = SystemParameters.WorkArea;
                win.Left = aData.Position == ENotifyPosition.LeftBottom ? area.Left : area.Right - win.ActualWidth;
                win.Top = area.Bottom - win.ActualHeight;
            };
            if (aData.CloseInterval > 0)
            {
                var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(aData.CloseInterval) };
                timer.Tick += (s, e) => { timer.Stop(); win.Close(); };
                win.Loaded += (s, e) => timer.Start();
            }
            return win;
        }
    }
}
