/*
 * Shows a popup telling the user a feature is unavailable, with options to pay, contact support or
 * close it. The constructor stores its arguments and builds the XAML; SetContent then fills in the
 * text and hooks up every button handler. Go opens the payment window with the stored title and
 * source, and closes this popup only when that call returns true. Cancel and Close just close the
 * popup, and Contact calls ManagerFile.OpenOfficerQQ. Dragging with the left button held moves the
 * window.
 */
namespace Privonex.ExtensionKeyword.Client.ExControls.Windows
{
    using System;
    using System.Windows;
    using Privonex.ClientShell.V2.Controls.Windows;
    using Privonex.ExtensionKeyword.Client.Common;
    using Privonex.ExtensionKeyword.Common;
    using ExLog = Privonex.ExtensionKeyword.Client.Common.ExLog;

    /// <summary>
    /// PermissionDenied.xaml 的交互逻辑
    /// </summary>
    public partial class PermissionDenied : ShellPopupNoMenuWindow
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        private bool returnResult = false;

        /// <summary>
        /// 来源
        /// </summary>
        private string source = null;

        /// <summary>
        /// 内容
        /// </summary>
        private string content = null;

        /// <summary>
        /// 标记付费验证
        /// </summary>
        private bool withPayCheck = false;

        /// <summary>
        /// 内容标题
        /// </summary>
        private string contentTitle = null;

        /// <summary>
        /// 标题
        /// </summary>
        private string title = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionDenied"/> class.
        /// </summary>
        /// <param name="aSource">来源</param>
        /// <param name="aContent">内容</param>
        /// <param name="title">标题</param>
        /// <param name="aContentTitle">内容标题</param>
        /// <param name="aWithPayCheck">付费标记</param>
        public PermissionDenied(string aSource, string aContent, string title = "", string aContentTitle = "", bool aWithPayCheck = true)
        {
            this.source = aSource;
            this.content = aContent;
            this.contentTitle = aContentTitle;
            this.withPayCheck = aWithPayCheck;
            // title is passed on by Button_Go_Click as the payment window's title rather than
            // being applied to this popup.
            this.title = title;

            // Fields are set before InitializeComponent. SetContent runs after it because the
            // named elements it uses are assigned only once the XAML has loaded.
            this.InitializeComponent();

            this.SetContent();
        }

        /// <summary>
        /// Gets or sets 返回结果
        /// </summary>
        public bool ReturnResult
        {
            get { return this.returnResult; }
            set { this.returnResult = value; }
        }

        /// <summary>
        /// 标题内容
        /// </summary>
        private void SetContent()
        {
            try
            {
                this.Button_Go.Click += this.Button_Go_Click;
                this.Button_Cancel.Click += this.Button_Cancel_Click;
                this.Button_Close.Click += this.Button_Close_Click;
                this.TextBlock_Content.Text = this.content;
                this.Button_Contact.Click += this.Button_Contact_Click;
                this.MouseMove += this.Window_MouseMove;
                // With no content title, such as the default empty string, the heading keeps
                // whatever text the XAML gives it.
                if (!string.IsNullOrEmpty(this.contentTitle))
                {
                    this.TextBlock_ContentTitle.Text = this.contentTitle;
                }
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("用户功能不可用点击提示", ex);
            }
        }

        /// <summary>
        /// 联系客服
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Button_Contact_Click(object sender, RoutedEventArgs e)
        {
            ManagerFile.OpenOfficerQQ();
        }

        /// <summary>
        /// Button_Close_Click 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Button_Cancel_Click 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Button_Go_Click 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Button_Go_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If the payment window returns false, the popup stays open so the user can choose
                // again. An exception is only logged and also leaves it open.
                if (PaymentManager.ShowPaymentWindow(this.title, this.source))
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("PermissionDenied.Button_Go_Click:", ex);
            }
        }

        private void Window_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // DragMove is called only while the left button is down, since WPF throws from
            // DragMove otherwise; mouse moves without a press are ignored.
            if (e.MouseDevice.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
    }
}
