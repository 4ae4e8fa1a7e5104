/*
 * Shows a modal message box in the shared popup shell. Callers set Desc and ButtonType, which push
 * the text and the button visibility into the XAML controls, and then read Result after the dialog
 * closes. Each of the four buttons records its MessageBoxResult and sets DialogResult: OK and Yes
 * give true, Cancel and No give false. ImageType is only stored and is not applied to any control
 * here.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Jw.Control;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// MessageWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageWindow : ShellPopupWindow
    {
        public MessageWindow()
        {
            InitializeComponent();

            // Only AppCenter logons keep this window out of the taskbar; every other logon way
            // keeps the default.
            if (ClientSession.SessionState.LogonWayType == Privonex.MainSDK.V2.MyEnums.ELogonWayType.AppCenter)
            {
                this.ShowInTaskbar = false;
            }
            this.Loaded += MessageWindow_Loaded;
            Button_OK.Click += new RoutedEventHandler(Button_OK_Click);
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Yes.Click += new RoutedEventHandler(Button_Yes_Click);
            Button_No.Click += new RoutedEventHandler(Button_No_Click);
        }
        private void MessageWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 文本
        /// </summary>
        public String Desc
        {
            get { return _desc; }
            // The setter stores the value at once, but the visible text changes later because
            // ChangeDesc queues its work on the dispatcher.
            set { _desc = value; ChangeDesc(value); }
        }
        String _desc;

        /// <summary>
        /// 按钮类型
        /// </summary>
        public MessageBoxButton ButtonType
        {
            get { return _buttontype; }
            // Unlike Desc, this updates the button visibility synchronously, so it must be called
            // on the UI thread.
            set { _buttontype = value; ChangeButtonType(value); }
        }
        MessageBoxButton _buttontype;

        /// <summary>
        /// 图标类型
        /// </summary>
        public MessageBoxImage ImageType
        {
            get { return _imagetype; }
            set { _imagetype = value; }
        }
        MessageBoxImage _imagetype;

        public MessageBoxResult Result
        {
            get { return _result; }
            set { _result = value; }
        }
        MessageBoxResult _result;

        void Button_No_Click(object sender, RoutedEventArgs e)
        {
            this.Result = MessageBoxResult.No;
            // Setting DialogResult closes the window and ends ShowDialog; on a window that was not
            // shown with ShowDialog, WPF throws InvalidOperationException instead.
            this.DialogResult = false;
        }

        void Button_Yes_Click(object sender, RoutedEventArgs e)
        {
            this.Result = MessageBoxResult.Yes;
            this.DialogResult = true;
        }

        void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Result = MessageBoxResult.Cancel;
            this.DialogResult = false;
        }

        void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            this.Result = MessageBoxResult.OK;
            this.DialogResult = true;
        }

        void ChangeDesc(String value)
        {
            // BeginInvoke marshals the update onto the window's UI thread, so Desc can be assigned
            // from another thread.
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                TextBlock_Desc.Text = value;
                // A text of 25 characters or fewer is centred; for example, 10 characters gives
                // Center. Alignment is never set back, so a long Desc assigned after a short one
                // stays centred.
                if (TextBlock_Desc.Text.Length <= 25)
                {
                    TextBlock_Desc.TextAlignment = TextAlignment.Center;
                }
            }));
        }

        void ChangeButtonType(MessageBoxButton type)
        {
            // Each case sets all four buttons explicitly; YesNoCancel shows three buttons without
            // OK, and any other value leaves the current visibility unchanged.
            switch (type)
            {
                case MessageBoxButton.OK:
                    Button_OK.Visibility = Visibility.Visible;
                    Button_Cancel.Visibility = Visibility.Collapsed;
                    Button_Yes.Visibility = Visibility.Collapsed;
                    Button_No.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    Button_OK.Visibility = Visibility.Visible;
                    Button_Cancel.Visibility = Visibility.Visible;
                    Button_Yes.Visibility = Visibility.Collapsed;
                    Button_No.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    Button_OK.Visibility = Visibility.Collapsed;
                    Button_Cancel.Visibility = Visibility.Collapsed;
                    Button_Yes.Visibility = Visibility.Visible;
                    Button_No.Visibility = Visibility.Visible;
                    break;
                case MessageBoxButton.YesNoCancel:
                    Button_OK.Visibility = Visibility.Collapsed;
                    Button_Cancel.Visibility = Visibility.Visible;
                    Button_Yes.Visibility = Visibility.Visible;
                    Button_No.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }
        }
    }
}
