using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    /// <summary>
    /// The modal progress window that CustomProgressBarHelper drives: a title, a content line, a
    /// progress bar and the switch/cancel buttons.
    /// </summary>
    public class CustomProgressBar : Window
    {
        public Label label_Title = new Label();
        public Label label_Content = new Label();
        public ProgressBar progressBar_Center = new ProgressBar() { Height = 18, Margin = new Thickness(10) };
        public Button button_Switch = new Button() { Content = "后台运行", Width = 80, Margin = new Thickness(5) };
        public Button button_Cancel = new Button() { Content = "取消", Width = 80, Margin = new Thickness(5) };

        public CustomProgressBar()
        {
            Width = 420;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(button_Switch);
            buttons.Children.Add(button_Cancel);
            StackPanel root = new StackPanel();
            root.Children.Add(label_Title);
            root.Children.Add(label_Content);
            root.Children.Add(progressBar_Center);
            root.Children.Add(buttons);
            Content = root;
        }
    }
}
