/*
 * Shows a close control for an ad, with its size and countdown taken from the close settings
 * inside a TrayMenuData. SetData first clears old state with StopTimer, then stores the data and
 * callback, then runs StartTimer on the control's dispatcher. StartTimer does one of three things:
 * it collapses the control, shows the close button at once, or shows a seconds label driven by a
 * one-second DispatcherTimer. A click runs the stored callback only after isTimeEnd is set and
 * while isPass is true. When isPass is false, the click shows a message box instead. The timer
 * tick, the click handler and StopTimer all share isTimeEnd, timerCount and mTimer.
 */
using Privonex.AdSDK.Controls.TrayControls;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.Tool;
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Privonex.AdSDK.Controls.AdControls
{
    /// <summary>
    /// TextImageCloseButton.xaml 的交互逻辑
    /// </summary>
    public partial class TextImageCloseButton : UserControl
    {
        #region 字段属性

        /// <summary>
        /// 倒计时是否已经结束
        /// </summary>
        private bool isTimeEnd;

        /// <summary>
        /// 倒计时剩余秒数
        /// </summary>
        private long timerCount;

        /// <summary>
        /// A new timer is created on each StartTimer call with a nonzero interval. StopTimer stops
        /// it but leaves the reference in place.
        /// </summary>
        private DispatcherTimer mTimer;
        private TrayMenuData trayMenuData = new TrayMenuData();
        /// <summary>
        /// Callback run by a click once the countdown has ended. StopTimer sets it to null.
        /// </summary>
        private Action mActionNoPass;

        /// <summary>
        /// 广告是否可以关闭
        /// </summary>
        private bool isPass = true;
        #endregion


        #region 构造函数
        /// <summary>
        /// TextImageCloseButton.
        /// </summary>
        public TextImageCloseButton()
        {
            // DataContext is set to the control itself before the XAML loads, so its bindings
            // resolve against this instance.
            this.DataContext = this;
            InitializeComponent();
            InitUIEvent();
        }
        #endregion

        #region UI初始化
        /// <summary>
        /// UI初始化
        /// </summary>
        private void InitUIEvent()
        {
            try
            {

                this.Button_Close.Click += ButtonClose_Click;
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error(ex);
            }
        }

        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The isPass check comes first, so a blocked close shows the tip whether or not
                // the countdown has ended.
                if (!isPass)
                {
                    MessageBox.Show(Model.Tip.TIP_1);
                    return;
                }
                
                // Clicks before the countdown ends do nothing. StartTimer keeps the button
                // collapsed until then.
                if (isTimeEnd)
                {
                    if (mActionNoPass != null)
                    {
                        mActionNoPass();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error(ex);
            }
        }

        #endregion
        #region 方法


        /// <summary>
        /// 启动定时器
        /// </summary>
        private void StartTimer()
        {
            try
            {
                // Everything is hidden first, so a button or label left from earlier settings does
                // not show while the new settings are applied.
                this.Visibility = Visibility.Hidden;
                Button_Close.Visibility = Visibility.Collapsed;
                MyLableViewbox.Visibility = Visibility.Collapsed;
                MyLable.Content = "";
                // With no close section, or an interval of -1, there is no close control.
                // Collapsed also removes it from layout, which Hidden does not.
                if (trayMenuData.data.close == null || trayMenuData.data.close.interval == -1)
                {
                    this.Visibility = Visibility.Collapsed;
                }
                else
                {
                    // The control is square, with both sides taken from close.size.
                    this.Width = trayMenuData.data.close.size;
                    this.Height = trayMenuData.data.close.size;

                    // An interval of 0 skips the countdown, and the button shows at once.
                    if (trayMenuData.data.close.interval == 0)
                    {
                        isTimeEnd = true;
                        Button_Close.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Any other interval starts a countdown. For example, interval 5 shows "
                        // 5s  " right away, before the first tick.
                        MyLable.Content = String.Format(" {0}s  ", trayMenuData.data.close.interval);
                        MyLableViewbox.Visibility = Visibility.Visible;

                        timerCount = trayMenuData.data.close.interval;
                        mTimer = new DispatcherTimer();
                        mTimer.Interval = new TimeSpan(0, 0, 0, 1);
                        mTimer.Tick += (sender, args) =>
                        {
                            try
                            {

                                // timerCount is passed by reference to MyUtility.CAS and then
                                // read. At or below zero, the label gives way to the button and
                                // the timer stops itself. Otherwise the label shows the new count.
                                MyUtility.CAS(ref timerCount);
                                if (timerCount <= 0)
                                {
                                    isTimeEnd = true;
                                    MyLableViewbox.Visibility = Visibility.Collapsed;
                                    Button_Close.Visibility = Visibility.Visible;
                                    mTimer.Stop();
                                }
                                else
                                {
                                    MyLable.Content = String.Format(" {0}s  ", timerCount);
                                }
                            }
                            catch (Exception exe)
                            {
                                LogHelper.TaskLog.Error(exe);
                            }
                        };
                        mTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error(ex);
            }
        }

        /// <summary>
        /// 关闭定时器
        /// </summary>
        internal void StopTimer()
        {
            try
            {
                // Clears everything SetData will set again. StartTimer reads trayMenuData, so it
                // depends on SetData storing new data after this call.
                isTimeEnd = false;
                trayMenuData = null;
                mActionNoPass = null;
                // Only a running timer is stopped. The tick already stops the timer when the count
                // reaches zero.
                if (mTimer != null && mTimer.IsEnabled)
                {
                    mTimer.Stop();                    
                }
                timerCount = 0;
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error(ex);
            }
        }

        /// <summary>
        /// 设置定时器参数
        /// </summary>
        internal void SetData(TrayMenuData aTrayData,Action aActionNoPass)
        {
            try
            {
                // The old countdown is stopped and its state cleared before the new data and
                // callback are stored.
                StopTimer();
                trayMenuData = aTrayData;
                mActionNoPass = aActionNoPass;
                // Dispatcher.Invoke runs StartTimer synchronously on the UI thread. SetData can
                // therefore be called from another thread, and it returns only after the control
                // is set up.
                this.Dispatcher.Invoke(new Action(StartTimer));
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error(ex);
            }
        }

        /// <summary>
        /// 广告是否可以关闭,不可关闭时，点击关闭会弹窗提示
        /// </summary>
        internal void ChangeClosePass(bool aPass)
        {
            try
            {
                // Only the flag changes here. The new value takes effect on the next click of the
                // close button.
                isPass = aPass;
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error(ex);
            }
        }
        #endregion
    }
}
