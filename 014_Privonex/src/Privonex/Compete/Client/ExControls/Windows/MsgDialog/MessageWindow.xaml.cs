/*
 * Backs the modal dialog used by MessageDialog: properties set before showing drive what the
 * window displays, and the button handlers record which button was pressed. Setting Desc stores
 * the text and queues an update of TextBlock_Desc on the dispatcher, while setting ButtonType
 * shows the matching subset of the four buttons. Each click handler stores a MessageBoxResult in
 * Result and sets DialogResult, which closes a window opened with ShowDialog; callers read Result
 * after ShowDialog returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
namespace Privonex.Compete.Client.ExControls.Windows.MsgDialog
{
    //消息窗口
    public partial class MessageWindow : PopupWindow
    {
        /// <summary>
        /// Keeps the raw text as given; the displayed text is applied separately by SetDesc.
        /// </summary>
        private string desc;
        /// <summary>
        /// 消息内容
        /// </summary>
        /// <value>The description.</value>
        public string Desc
        {
            get { return desc; }
            set 
            { 
                desc = value;
                SetDesc(value);
            }
        }

        private MessageBoxButton buttonType;
        /// <summary>
        /// 显示按钮类型
        /// </summary>
        /// <value>The type of the button.</value>
        public MessageBoxButton ButtonType
        {
            get { return buttonType; }
            set 
            {
                buttonType = value;
                SetButtonType(value);
            }
        }

        private MessageBoxImage imageType;
        /// <summary>
        /// 显示图像类型
        /// </summary>
        /// <value>The type of the image.</value>
        public MessageBoxImage ImageType
        {
            get { return imageType; }
            set { imageType = value; }
        }

        /// <summary>
        /// Starts as MessageBoxResult.None and is changed only by the four click handlers.
        /// </summary>
        private MessageBoxResult result;
        /// <summary>
        /// 结果
        /// </summary>
        /// <value>The result.</value>
        public MessageBoxResult Result
        {
            get { return result; }
            set { result = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessageWindow()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(MessageWindow_Loaded);
            Button_OK.Click += new RoutedEventHandler(Button_OK_Click);
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Yes.Click += new RoutedEventHandler(Button_Yes_Click);
            Button_No.Click += new RoutedEventHandler(Button_No_Click);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void MessageWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Button_No_Click(object sender, RoutedEventArgs e)
        {
            // No and Cancel set DialogResult to false while Yes and OK set it to true; either
            // value closes the dialog, so callers tell the buttons apart through Result.
            Result = MessageBoxResult.No;
            DialogResult = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Button_Yes_Click(object sender, RoutedEventArgs e)
        {
            Result = MessageBoxResult.Yes;
            DialogResult = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            Result = MessageBoxResult.Cancel;
            DialogResult = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            Result = MessageBoxResult.OK;
            DialogResult = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetDesc(string value)
        {
            // Queued with BeginInvoke, so the text is applied on a later dispatcher pass rather
            // than immediately; the modal loop started by ShowDialog processes it.
            Dispatcher.BeginInvoke(new Action(() => {
                this.TextBlock_Desc.Text = value;
                // Texts of 25 characters or fewer are centred, for example a 10-character message;
                // longer ones keep the alignment set in the XAML.
                if (TextBlock_Desc.Text.Length <= 25)
                    TextBlock_Desc.TextAlignment = TextAlignment.Center;
            }));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetButtonType(MessageBoxButton type)
        {
            // Each case sets all four buttons explicitly, while an unrecognised value leaves them
            // as the XAML defined them.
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
                // YesNoCancel reuses Button_Cancel as its third button, so pressing it yields
                // MessageBoxResult.Cancel here too.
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
