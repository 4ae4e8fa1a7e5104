/*
 * Shows a confirm-or-cancel prompt and reports the choice through ReturnResult after the window
 * closes. Both buttons are wired in Init; Submit sets ReturnResult to true before closing and
 * Cancel only closes. Any exception is logged instead of being thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.CustomControls.Windows;
using Logging;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// LoginTipWindow.xaml 的交互逻辑
    /// </summary>
    public partial class LoginTipWindow : ProWindow
    {

        /// <summary>
        /// Stays false unless Submit was clicked, so the caller reads false for Cancel or for
        /// closing the window any other way.
        /// </summary>
        public bool ReturnResult { get; set; }

        public LoginTipWindow()
        {
            InitializeComponent();
            Init();
        }
        private void Init()
        {
            try
            {
                this.Button_Submit.Click += Button_Submit_Click;
                this.Button_Cancel.Click += Button_Cancel_Click;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
             
                // ReturnResult is left untouched here, so it keeps its default of false.
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Lang.App_WideOperationFailed, ex);
            }
        }
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before Close so the value is already in place when the caller resumes.
                ReturnResult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Lang.Err_BatchModifiedFailed, ex);
            }
        }
    }
}
