/*
 * Popup that shows a message. The parameterless constructor uses a fixed text. The other one shows
 * the given text and closes itself after aClosetimer milliseconds, using a DispatcherTimer whose
 * Tick runs on the UI thread.
 */
using Logging;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// ResultTip.xaml 的交互逻辑
    /// </summary>
    public partial class ResultTip : Privonex.Compete.Client.ExControls.Windows.PopupWindow
    {
        public ResultTip()
        {
            InitializeComponent();
            TextBlock_des.Text = "您正在使用示例公司为您提供的商卡比价服务，您可以尽请使用";
        }

        public ResultTip(string aDescribe,long aClosetimer)
        {
            InitializeComponent();

            TextBlock_des.Text = aDescribe;
            System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
            // The delay is given in milliseconds, so 3000 closes the tip after three seconds.
            timer.Interval = TimeSpan.FromMilliseconds(aClosetimer);
            timer.Tick += (sender, e) => {
                try
                {
                   
                    this.Close();
                    // Stopping the timer keeps Tick from firing again after the window has closed.
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    LogContext.GetDefaultParent().Print.Error(ex);
                    this.Close();
                    
                }
            };
            timer.Start();
        }
    }
}
