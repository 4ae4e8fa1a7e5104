/*
 * Shows a small confirmation popup and reports whether the user confirmed. The constructor loads
 * the XAML and then wires the title-bar drag and three buttons. Only the submit button sets
 * ReturnResult to true before closing. Cancel and close just close, leaving it at its default
 * false, so a caller reads ReturnResult after the window closes. Every handler logs and swallows
 * its own exceptions.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Privonex.ClientShell.V2.Controls.Windows;
using log4net;

namespace Privonex.AdSDK.Actions.Payment
{
    /// <summary>
    /// PaymenCloseTipWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PaymenCloseTipWindow : ShellPopupNoMenuWindow
    {
        /// <summary>
        /// Starts false and is set only by the submit handler, never reset, so an instance that was
        /// once confirmed keeps reporting true.
        /// </summary>
        public bool ReturnResult { get; set; }

        public PaymenCloseTipWindow()
        {
            // Must run before Init, because Init subscribes to named elements that only exist once
            // the XAML has been loaded.
            this.InitializeComponent();
            Init();
        }

        private void Init()
        {
            try
            {
                this.Border_Title.MouseLeftButtonDown += new MouseButtonEventHandler(Border_Title_MouseLeftButtonDown); ;
                this.Button_Submit.Click += new RoutedEventHandler(Button_Submit_Click);
                this.Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
                this.Button_Close.Click += new RoutedEventHandler(Button_Close_Click);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error(@"Init出错", ex);
            }
        }

        private void Border_Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove works only while the left button is held, which is why it hangs off
                // MouseLeftButtonDown; it throws otherwise, and that is caught below.
                this.DragMove();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error(@"ShellCompleteWithClose_Border_Title界面拖动出错", ex);
            }
        }

        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error(@"ShellCompleteWithClose_After_Navi_Button_Close_Click界面出错", ex);
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancel and the title-bar close behave identically, so the caller cannot tell
                // them apart.
                this.Close();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error(@"ShellCompleteWithClose_After_Navi_Button_Close_Click界面出错", ex);
            }
        }

        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before Close so the value is already true when Closed handlers or a waiting
                // ShowDialog caller read it.
                ReturnResult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error(@"ShellCompleteWithClose_After_Navi_Button_Close_Click界面出错", ex);
            }
        }
    }
}
