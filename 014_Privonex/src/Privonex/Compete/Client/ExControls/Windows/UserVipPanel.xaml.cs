/*
 * Fills the VIP menu content and handles its buttons. On each Loaded event it collapses all three
 * grids and resets the payment button text and the date label, then shows at most one grid: the
 * not-logged-in grid for guests, otherwise the grid chosen by the VIP type. The detail and payment
 * buttons each start an external action, then close MenuPop when it is set and open. The payment
 * window's titles and the payment button's text both depend on whether the user is a VIP.
 */
using Logging;
using Privonex.Compete.Client.Common;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Privonex.Compete.Client.ExControls.Windows
{
    /// <summary>
    /// UserVipPanel.xaml 的交互逻辑
    /// </summary>
    public partial class UserVipPanel : UserControl
    {
        /// <summary>
        /// The popup that holds this panel, assigned by the host so button actions can close it; it
        /// defaults to null, in which case the handlers skip closing.
        /// </summary>
        public Popup MenuPop
        {
            get => (Popup)GetValue(MenuPopProperty);
            set => SetValue(MenuPopProperty, value);
        }

        public static readonly DependencyProperty MenuPopProperty = DependencyProperty.Register("MenuPop", typeof(Popup), typeof(UserVipPanel), new PropertyMetadata(null));

        #region ==构造函数==
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserVipPanel()
        {
            InitializeComponent();
            Init();
        }
        #endregion

        #region ==方法==
        private void Init()
        {
            try
            {
                // The content is rebuilt on every Loaded event, so it reflects the user and VIP
                // state at that time rather than at construction.
                this.Loaded += UserVipPopupContent_Loaded;
                Button_Login.Click += Button_LoginAccount_Click;
                Button_Payment.Click += Button_Payment_Click;
                Button_Detail.Click += Button_Detail_Click;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("加载UI界面失败:", ex);
            }
        }

        private void Button_Detail_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If Process.Start throws, the catch logs it and the popup stays open because the
                // close step below is skipped.
                Process.Start(UrlConfig.VipHomepage);

                if (MenuPop != null && MenuPop.IsOpen)
                    MenuPop.IsOpen = false;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("我的特权打开计费系统失败：", ex);
            }
        }

        private void Button_Payment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A VIP user gets the renewal titles and anyone else gets the titles for opening
                // the privilege.
                if (AppGlobal.IsVip)
                {
                    PaymentManager.ShowPaymentWindow("续费特权", "贵宾功能续费");
                }
                else
                {
                    PaymentManager.ShowPaymentWindow("开通特权", "贵宾功能特权");
                }
                if (MenuPop != null && MenuPop.IsOpen)
                    MenuPop.IsOpen = false;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("我的特权打开计费系统失败：", ex);
            }
        }

        private void Button_LoginAccount_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("跳转登陆页面失败：", ex);
            }
        }

        #region # 弹窗内容控件初始化 —— private void UserVipPopupContent_Loaded(object sender, RoutedEventArgs e) 弹窗内容控件初始化
        /// <summary>
        /// 弹窗内容控件初始化
        /// </summary>
        private void UserVipPopupContent_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //移除控件
                RemoveControl();

                //未登陆状态
                if (AppGlobal.CurrentUser.IsGuest)
                {
                    // Guests return here, before AppGlobal.VipInfo is read.
                    SetNotLoginControl();
                    return;
                }

                // A Type other than Default or VIP matches no case, so every grid stays collapsed.
                switch (AppGlobal.VipInfo.Type)
                {
                    case PType.Default:
                        SetNoVipControl();
                        break;
                    case PType.VIP:
                        SetVipControl();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("菜单弹窗初始化失败：", ex);
            }
        }
        #endregion

        #region # 移除控件 —— private void RemoveControl() 移除控件
        /// <summary>
        /// 移除控件
        /// </summary>
        private void RemoveControl()
        {
            try
            {
                Grid_NotLogin.Visibility = Visibility.Collapsed;
                Grid_NotOpen.Visibility = Visibility.Collapsed;
                Grid_Opened.Visibility = Visibility.Collapsed;
                // Default text for non-VIP users; SetVipControl replaces it.
                Button_Payment.Content = "开通特权";
                Label_EndDate.Content = "";
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("移除控件内存失败：", ex);
            }
        }
        #endregion

        #region # 绘制未登陆控件 —— private void SetNotLoginControl() 绘制未登陆控件
        /// <summary>
        /// 绘制未登陆控件
        /// </summary>
        private void SetNotLoginControl()
        {
            try
            {
                Grid_NotLogin.Visibility = Visibility.Visible;

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("绘制未登陆控件失败：", ex);
            }
        }
        #endregion

        #region # 绘制未开通控件 —— private void SetNoVipControl() 绘制未开通贵宾控件
        /// <summary>
        /// 绘制未开通控件
        /// </summary>
        private void SetNoVipControl()
        {
            try
            {
                Grid_NotOpen.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("绘制未开通VIP控件失败：", ex);
            }
        }
        #endregion

        #region # 绘制开通控件 —— private void SetVipControl() 绘制开通控件
        /// <summary>
        /// 绘制开通VIP控件
        /// </summary>
        private void SetVipControl()
        {
            try
            {
                Grid_Opened.Visibility = Visibility.Visible;
                // Formats the end date as a four-digit year, month and day, then hours and minutes
                // on a 24-hour clock.
                Label_EndDate.Content = "贵宾有效期至 " + AppGlobal.VipInfo.EDate.ToString("yyyy-MM-dd HH:mm");
                // Replaces the default text set by RemoveControl, matching the renewal titles
                // Button_Payment_Click uses for VIP users.
                Button_Payment.Content = "续费特权";
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("绘制未开通VIP控件失败：", ex);
            }
        }
        #endregion
        #endregion
    }
}
