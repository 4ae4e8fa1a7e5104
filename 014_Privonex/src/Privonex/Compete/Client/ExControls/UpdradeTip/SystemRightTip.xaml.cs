/*
 * Shows a draggable upgrade prompt for a given right type. Its buttons either close the window or,
 * for the execute button, open the payment window through PaymentManager and then close. The right
 * type passed to a constructor is stored in eRightType and read by the execute handler. The
 * two-argument constructor also fills the description with the product name. Both constructors
 * that take arguments hide Label_TsQ and let the user drag the window while holding the left mouse
 * button.
 */
using Privonex.Compete.Client.Common;
using Privonex.Compete.Enum;
using Logging;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Privonex.Compete.Client.ExControls.UpdradeTip
{
    /// <summary>
    /// SystemRightTip.xaml 的交互逻辑
    /// </summary>
    public partial class SystemRightTip : Window
    {
        /// <summary>
        /// Right type captured at construction and switched on in Button_TsExe_Click; it keeps the
        /// enum's default value when the parameterless constructor is used.
        /// </summary>
        Privonex.Compete.Enum.ERightType eRightType;
        /// <summary>
        /// Only loads the XAML; no button or drag handlers are attached by this constructor.
        /// </summary>
        public SystemRightTip()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 升级引导界面
        /// </summary>
        /// <param name="rightType"></param>
        public SystemRightTip(Privonex.Compete.Enum.ERightType rightType)
        {
            InitializeComponent();
            Label_TsQ.Visibility = Visibility.Hidden;
            Button_TsExe.Click += Button_TsExe_Click;
            Button_OK.Click += Button_OK_Click;
            Button_Close.Click += Button_Close_O_Click;
            Button_Cancle.Click += Button_Cancle_Click;
            eRightType = rightType;
            this.MouseMove += SystemRightTip_MouseMove;
        }

        public SystemRightTip(Privonex.Compete.Enum.ERightType rightType, string strProductText)
        {
            InitializeComponent();
            Label_TsQ.Visibility = Visibility.Hidden;
            eRightType = rightType;
            // strProductText is inserted at {0} of the message template.
            TextBlock_Desc.Text = string.Format("尊敬的客户，您尚未开通{0}A套餐或已过服务期，您可以选择开通或续费，机器人将为您自动交易，稳定收益！", strProductText);
            Button_TsExe.Click += Button_TsExe_Click;
            Button_OK.Click += Button_OK_Click;
            Button_Cancle.Click += Button_Cancle_Click;
            Button_Close.Click += Button_Close_O_Click;
            this.MouseMove += SystemRightTip_MouseMove1;
        }

        private void Button_Close_O_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Cancle_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_TsExe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every listed case falls through to default, so any right type, listed or not,
                // opens the payment window and closes this tip.
                switch (eRightType)
                {
                    case ERightType.Androld:
                    case ERightType.IOS:
                    case ERightType.PC:
                    case ERightType.Live300:
                    case ERightType.LW1500:
                    case ERightType.WH1800:
                    case ERightType.WLGJ1500:
                    default:
                        PaymentManager.ShowPaymentWindow();
                        // Close runs only after ShowPaymentWindow returns without throwing; on an
                        // exception the tip stays open and the error is logged.
                        this.Close();
                        break;
                }
            }
            catch (Exception ex)
            {

                LogContext.GetDefaultParent().Print.Error("打开购买页面错误", ex);
            }
        }

        private void SystemRightTip_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove requires the left button to be down, so it is called only while it is
            // pressed.
            if (e.MouseDevice.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void SystemRightTip_MouseMove1(object sender, MouseEventArgs e)
        {
            if (e.MouseDevice.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }
    }
}
