/*
 * Modal message box built on PopupWindow that mimics the standard MessageBox options. Callers set
 * Desc for the text and ButtonType for which buttons appear, then show the window. The button
 * handlers record a MessageBoxResult in Result and set DialogResult, which closes a modal window.
 * Desc is applied through the dispatcher queue, while ButtonType changes visibility at once.
 */
using Privonex.ExtensionKeyword.Client.ExControls.Windows;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.Alert
{
    /// <summary>
    /// MessageWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageWindow : PopupWindow
    {
        string _desc;
        public MessageWindow()
        {
            InitializeComponent();
            this.Loaded += Window_Loaded;
            // The four button handlers are wired here rather than in XAML.
            Button_OK.Click += new RoutedEventHandler(Button_OK_Click);
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Yes.Click += new RoutedEventHandler(Button_Yes_Click);
            Button_No.Click += new RoutedEventHandler(Button_No_Click);
        }

        private void Window_Loaded(object d, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 描述
        /// </summary>
        public String Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
                // Stores the text at once, but the on-screen update is deferred; see AsyncLayout.
                AsyncLayout(value);
            }
        }

        private MessageBoxButton _buttonType;
        /// <summary>
        /// 按键方式
        /// </summary>
        public MessageBoxButton ButtonType
        {
            get
            {
                return _buttonType;
            }
            set
            {
                _buttonType = value;
                // Button visibility changes immediately, so ButtonType can be set before the
                // window is shown.
                AsyncButton(value);
            }
        }

        private MessageBoxImage _imageType;
        /// <summary>
        /// 图片方式
        /// </summary>
        public MessageBoxImage ImageType
        {
            get
            {
                return _imageType;
            }
            set
            {
                _imageType = value;
            }
        }

        /// <summary>
        /// DialogResult is only true or false, so a caller using YesNoCancel must read Result to
        /// tell No apart from Cancel.
        /// </summary>
        private MessageBoxResult _result;
        /// <summary>
        /// 结果
        /// </summary>
        public MessageBoxResult Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        void Button_No_Click(object d, RoutedEventArgs e)
        {
            Result = MessageBoxResult.No;

            // In WPF, setting DialogResult closes a window opened with ShowDialog and throws
            // InvalidOperationException for a window that is not modal.
            DialogResult = false;
        }

        void Button_Yes_Click(object d, RoutedEventArgs e)
        {
            Result = MessageBoxResult.Yes;

            // Yes and OK both map to DialogResult true, while No and Cancel both map to false.
            DialogResult = true;

        }

        void Button_Cancel_Click(object d, RoutedEventArgs e)
        {
            Result = MessageBoxResult.Cancel;

            DialogResult = false;
        }

        void Button_OK_Click(object d, RoutedEventArgs e)
        {
            Result = MessageBoxResult.OK;

            DialogResult = true;

        }

        void AsyncLayout(string value)
        {
            // BeginInvoke queues the update, so the text appears after the current dispatcher work
            // instead of inside the setter.
            base.Dispatcher.BeginInvoke(new Action(delegate
            {
                TextBlock_Desc.Text = value;

                // Short messages are centred. For example, a 20-character text is centred, while a
                // 30-character text keeps the alignment set in XAML.
                if (TextBlock_Desc.Text.Length <= 25)
                {
                    TextBlock_Desc.TextAlignment = TextAlignment.Center;
                }
            }));
        }

        void AsyncButton(MessageBoxButton d)
        {
            // Hidden, unlike Collapsed, keeps the space of an unused button in the layout, so the
            // visible buttons stay in fixed positions.
            switch (d)
            {
                case MessageBoxButton.OK:
                    {
                        Button_OK.Visibility = Visibility.Visible;
                        Button_Cancel.Visibility = Visibility.Hidden;

                        Button_Yes.Visibility = Visibility.Hidden;
                        Button_No.Visibility = Visibility.Hidden;
                    }
                    break;
                case MessageBoxButton.OKCancel:
                    {
                        Button_OK.Visibility = Visibility.Visible;
                        Button_Cancel.Visibility = Visibility.Visible;

                        Button_Yes.Visibility = Visibility.Hidden;
                        Button_No.Visibility = Visibility.Hidden;
                    }
                    break;
                case MessageBoxButton.YesNo:
                    {
                        Button_OK.Visibility = Visibility.Hidden;
                        Button_Cancel.Visibility = Visibility.Hidden;

                        Button_Yes.Visibility = Visibility.Visible;
                        Button_No.Visibility = Visibility.Visible;
                    }
                    break;
                // YesNoCancel shows Cancel together with Yes and No, and only OK is hidden.
                case MessageBoxButton.YesNoCancel:
                    {
                        Button_OK.Visibility = Visibility.Hidden;
                        Button_Cancel.Visibility = Visibility.Visible;

                        Button_Yes.Visibility = Visibility.Visible;
                        Button_No.Visibility = Visibility.Visible;
                    }
                    break;
                // For any other value, visibility is left as the XAML sets it.
                default:
                    {

                    }
                    break;
            }
        }
    }
}
