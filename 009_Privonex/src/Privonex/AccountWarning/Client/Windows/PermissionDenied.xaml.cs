/*
 * Shows a draggable window that tells the user a permission is denied and offers buttons to renew,
 * contact, compare versions, cancel or close. The constructor stores the source, content, title
 * and pay-check flag, then Init logs a show-tracking event, wires the handlers and fills the text
 * blocks. Every click sends a tracking event first. The renew button then opens a payment window
 * or an external page and records the outcome in ReturnResult, which callers read after the window
 * closes.
 */
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Domain.Enums;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// PermissionDenied.xaml 的交互逻辑
    /// </summary>
    public partial class PermissionDenied : Window
    {
        /// <summary>
        /// Stays false unless a payment window returns true; it is the only outcome exposed to
        /// callers.
        /// </summary>
        public Boolean ReturnResult { get; set; } = false;
        string _source { get; set; }
        string _content { get; set; }
        string _contentTitle { get; set; }
        /// <summary>
        /// 是否带支付检测
        /// </summary>
        bool _withPayCheck { get; set; } = true;

        /// <summary>
        /// The fields are assigned before InitializeComponent and Init because Init reads _source,
        /// _content and _contentTitle.
        /// </summary>
        public PermissionDenied(String aSource, String aContent, String aContentTitle = "", bool aWithPayCheck = true)
        {
            _source = aSource;
            _content = aContent;
            _contentTitle = aContentTitle;
            _withPayCheck = aWithPayCheck;
            InitializeComponent();
            Init();

        }
        /// <summary>
        /// 初始化参数
        /// </summary>
        private void Init()
        {
            // Any exception is logged and not rethrown, so the window still opens, with handlers
            // wired only up to the failing step.
            try
            {
                //记录埋点
                EditorTrackingManager.Show((EModuleCodeV2)EToolType.AccountWarning, 1001000, _source, "");

                Button_Go.Click += new RoutedEventHandler(Button_Go_Click);
                Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
                Button_Close.Click += new RoutedEventHandler(Button_Close_Click);

                this.TextBlock_Content.Text = _content;

                Button_Contact.Click += new RoutedEventHandler(Button_Contact_Click);
                Button_VersionCompare.Click += new RoutedEventHandler(Button_VersionCompare_Click);

                this.MouseMove += PermissionDenied_MouseMove;
                // An empty title keeps whatever title text the XAML defines.
                if (!string.IsNullOrEmpty(_contentTitle))
                {
                    this.TextBlock_ContentTitle.Text = _contentTitle;
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("PermissionDenied.Init", ex);
            }
        }

        private void Button_VersionCompare_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EditorTrackingManager.Click((EModuleCodeV2)EToolType.AccountWarning, 1005000,"","",true);
                Common.OpenFileHelper.OpenVipInfo();
               
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("Button_VersionCompare_Click", ex);
            }
        }

        void Button_Contact_Click(object sender, RoutedEventArgs e)
        {
            // This handler has no try block, so an exception here reaches the caller unlogged.
            EditorTrackingManager.Click((EModuleCodeV2)EToolType.AccountWarning, 1004000, Common.CtrlHelper.Officer_QQ,"",true);
            Common.OpenFileHelper.OpenOfficerQQ();
        }

        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            // Close and Cancel send the same tracking code and differ only in the label string.
            EditorTrackingManager.Click((EModuleCodeV2)EToolType.AccountWarning, 1003000, "关闭窗口", "",true);
            Close();
        }

        void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            EditorTrackingManager.Click((EModuleCodeV2)EToolType.AccountWarning, 1003000, "取消", "", true);
            Close();
        }

        void Button_Go_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EditorTrackingManager.Click((EModuleCodeV2)EToolType.AccountWarning, 1002000, "去续费", "", true);
                // With the pay check, CheckPayment(null) chooses between the payment window and
                // the external renewal page, and the page path sets ReturnResult to false. Without
                // it, the payment window opens only when UserManager.ShowPaymentWindow is
                // non-null; otherwise ReturnResult keeps its previous value.
                if (_withPayCheck)
                {
                    if (CheckManager.CheckPayment(null))
                    {
                        this.ReturnResult = PaymentManager.ShowPaymentWindow(_source);
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("https://www.renewal-portal.example/renew/");
                        this.ReturnResult = false;
                    }
                }
                else if (UserManager.ShowPaymentWindow != null)
                {
                    this.ReturnResult = PaymentManager.ShowPaymentWindow(_source);
                }
                // The window closes only on a true result; otherwise it stays open so the user can
                // retry or cancel.
                if (ReturnResult)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("Button_Go_Click", ex);
            }
        }

        void PermissionDenied_MouseMove(object sender, MouseEventArgs e)
        {
            // WPF's DragMove requires the left button to be down, so this check stops it from
            // being called while the mouse moves with no button pressed.
            if (e.MouseDevice.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
