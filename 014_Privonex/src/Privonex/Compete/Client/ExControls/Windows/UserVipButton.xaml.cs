/*
 * Shows a hover menu for an image: entering the image opens the popup, either at once when
 * OpenDelay is 0 or after the open timer's single tick, and leaving the image cancels an open
 * still pending. Once the popup opens, the close timer starts and keeps ticking until a tick finds
 * the mouse over neither the popup nor the image, which closes the popup. Init creates both timers
 * from the delay properties, and the property callbacks update their intervals only after that.
 * RefreshControl cancels both timers, closes the popup and switches the image between two resource
 * bitmaps by AppGlobal.IsVip.
 */
using Logging;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using Privonex.Compete.Client.Common;
using Privonex.Compete.Client.ExControls.PopupControl;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2.MyModels.User;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.ExControls.Windows
{
    /// <summary>
    /// UserVipButton.xaml 的交互逻辑
    /// </summary>
    public partial class UserVipButton : UserControl
    {
        #region ==变量==
        /// <summary>
        /// 关闭计时器
        /// </summary>
        private DispatcherTimer _closeTimer;

        /// <summary>
        /// 打开计时器
        /// </summary>
        private DispatcherTimer _openTimer;
        #endregion

        #region ==属性==

        /// <summary>
        /// Delay in milliseconds, default 200, passed as the millisecond part of a TimeSpan to the
        /// close timer's interval.
        /// </summary>
        public static readonly DependencyProperty CloseDelayProperty = DependencyProperty.Register("CloseDelay", typeof(int), typeof(UserVipButton), new PropertyMetadata(200, OnCloseDelayPropertyChanged));

        /// <summary>
        /// 关闭菜单的延迟
        /// </summary>
        public int CloseDelay
        {
            get => (int)GetValue(CloseDelayProperty);
            set => SetValue(CloseDelayProperty, value);
        }

        private static void OnCloseDelayPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The timer is null until Init runs; a value set before then is read by Init itself.
            if (sender is UserVipButton uservip && uservip._closeTimer != null)
            {
                uservip._closeTimer.Interval = new TimeSpan(0, 0, 0, 0, uservip.CloseDelay);
            }
        }

        /// <summary>
        /// Delay in milliseconds, default 20; a value of 0 skips the open timer and opens the popup
        /// straight from MouseEnter.
        /// </summary>
        public static readonly DependencyProperty OpenDelayProperty = DependencyProperty.Register("OpenDelay", typeof(int), typeof(UserVipButton), new PropertyMetadata(20, OnOpenDelayPropertyChanged));

        /// <summary>
        /// 打开菜单的延迟
        /// </summary>
        public int OpenDelay
        {
            get => (int)GetValue(OpenDelayProperty);
            set => SetValue(OpenDelayProperty, value);
        }

        private static void OnOpenDelayPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is UserVipButton uservip && uservip._openTimer != null)
            {
                uservip._openTimer.Interval = new TimeSpan(0, 0, 0, 0, uservip.OpenDelay);
            }
        }
        #endregion

        #region ==构造函数==
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserVipButton()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since Init subscribes to MyImage and MyPopup
            // events, which need those elements to exist.
            Init();
        }
        #endregion

        #region ==方法==
        private void Init()
        {
            try
            {
                MyImage.MouseEnter += MyImage_MouseEnter;
                MyImage.MouseLeave += MyImage_MouseLeave;
                // Opening starts the close timer and closing stops it, so close checks run only
                // while the popup is shown.
                MyPopup.Opened += MyMenu_Opened; ;
                MyPopup.Closed += MyMenu_Closed;

                #region ++ 菜单关闭

                _closeTimer = new DispatcherTimer();
                // The interval is taken from the property's value at this moment; later changes
                // reach it through OnCloseDelayPropertyChanged.
                _closeTimer.Interval = new TimeSpan(0, 0, 0, 0, CloseDelay);
                _closeTimer.Tick += CloseTimer_Tick;
                #endregion

                #region ++  菜单打开 
                _openTimer = new DispatcherTimer();
                _openTimer.Interval = new TimeSpan(0, 0, 0, 0, OpenDelay);
                _openTimer.Tick += OpenTimer_Tick;
                #endregion
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("加载UI界面失败:", ex);
            }
        }

        /// <summary>
        /// 鼠标移动到图片上触发
        /// </summary>
        private void MyImage_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // A zero delay bypasses the timer, so MouseLeave has nothing to cancel in that
                // case.
                if (OpenDelay == 0)
                {
                    if (!MyPopup.IsOpen)
                    {
                        MyPopup.IsOpen = true;
                    }
                }
                else
                {
                    // Stopping before starting restarts the countdown: with OpenDelay 20,
                    // entering, leaving after 10 ms and entering again waits a fresh 20 ms from
                    // the second entry.
                    if (_openTimer.IsEnabled)
                        _openTimer.Stop();
                    _openTimer.Start();
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("打开阅读菜单失败:", ex);
            }
        }

        /// <summary>
        /// 鼠标移出图片时触发
        /// </summary>
        private void MyImage_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Leaving only cancels a pending open; an already open popup is left to the close
                // timer.
                if (OpenDelay != 0)
                {
                    if (_openTimer.IsEnabled)
                        _openTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("关闭阅读菜单失败:", ex);
            }
        }

        /// <summary>
        /// 菜单关闭时触发
        /// </summary>
        private void MyMenu_Closed(object sender, EventArgs e)
        {
            try
            {
                // Stops further ticks once the popup is closed by any means, not only by
                // CloseTimer_Tick.
                if (_closeTimer.IsEnabled)
                    _closeTimer.Stop();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("关闭阅读菜单失败:", ex);
            }
        }

        /// <summary>
        /// 菜单打开时触发
        /// </summary>
        private void MyMenu_Opened(object sender, EventArgs e)
        {
            try
            {
                // Restarting gives the user a full CloseDelay after each opening before the first
                // mouse check.
                if (_closeTimer.IsEnabled)
                    _closeTimer.Stop();

                _closeTimer.Start();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("打开阅读菜单失败:", ex);
            }
        }

        /// <summary>
        /// 菜单关闭计时器到时触发
        /// </summary>
        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // While the mouse is over either element the timer keeps running and checks again
                // each interval: with CloseDelay 200 and the mouse leaving 450 ms after opening,
                // ticks at 200 and 400 keep it open and the tick at 600 closes it.
                if (!MyPopup.IsMouseOver && !MyImage.IsMouseOver)
                {
                    if (MyPopup.IsOpen)
                        MyPopup.IsOpen = false;

                    if (_closeTimer.IsEnabled)
                        _closeTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("关闭阅读菜单失败:", ex);
            }
        }

        /// <summary>
        /// 菜单打开计时器到时触发
        /// </summary>
        private void OpenTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!MyPopup.IsOpen)
                {
                    MyPopup.IsOpen = true;
                }

                // Stopping after the first tick makes the open timer fire once per MouseEnter.
                if (_openTimer.IsEnabled)
                    _openTimer.Stop();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("打开阅读菜单失败:", ex);
            }
        }
        #endregion


        #region # 对外方法 —— public void RefreshControl() 刷新UI
        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshControl()
        {
            try
            {
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    #region ++ 重置状态
                    // Cancels any pending open or close so neither fires against the refreshed
                    // state.
                    if (_openTimer.IsEnabled)
                        _openTimer.Stop();
                    if (_closeTimer.IsEnabled)
                        _closeTimer.Stop();
                    if (MyPopup.IsOpen)
                        MyPopup.IsOpen = false;

                    // The `as` cast yields null when the resource entry is not a BitmapImage,
                    // leaving the image without a source.
                    if (AppGlobal.IsVip)
                    {
                        MyImage.Source = Resources["VipBitMap"] as BitmapImage;
                    }
                    else
                    {
                        MyImage.Source = Resources["NoVipBitMap"] as BitmapImage;
                    }
                    #endregion
                }, "转载监听UI失败:", 0);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("转载监听UI失败:", ex);
            }
        }
        #endregion
    }
}
