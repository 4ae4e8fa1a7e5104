/*
 * Account-type picker page whose four images each start a different platform login through
 * AccLoginManager. The constructor loads the XAML and then wires one MouseDown handler per image.
 * Each handler closes the window hosting this control first and then calls its login method. Any
 * exception is logged under a handler-specific tag and not rethrown.
 */
using Privonex.Platform.Client.Manager.PlatformLogin;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.Platform.Client.Windows.AddAccount.Pages
{
    /// <summary>
    /// AddGeneralAccount.xaml 的交互逻辑
    /// </summary>
    public partial class AddGeneralAccount : UserControl
    {
        public AddGeneralAccount()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the Image fields it uses are assigned when
            // the XAML loads.
            AddEvent();
        }

        private void AddEvent()
        {
            // If a subscription throws, the exception is logged and the images after it are left
            // without a handler.
            try
            {
                Image_Baidu.MouseDown += Image_Baidu_MouseDown;
                Image_Dianjing.MouseDown += Image_Dianjing_MouseDown;
                Image_Velsalix.MouseDown += Image_Velsalix_MouseDown;
                Image_Sogou.MouseDown += Image_Sogou_MouseDown;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AddGeneralAccountInit", ex);
            }
        }

        private void Image_Sogou_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // GetWindow finds the window that hosts this control. If there is none, this call
                // throws, the login below is skipped, and the exception is logged.
                Window.GetWindow(this).Close();
                // Runs only after the host window has been closed, so whatever the login opens is
                // not shown over this picker.
                AccLoginManager.LoginSogou("");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("LoginSogou", ex);
            }
        }

        private void Image_Velsalix_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Window.GetWindow(this).Close();
                AccLoginManager.LoginVelsalix("");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("LoginVelsalix", ex);
            }
        }

        private void Image_Dianjing_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Window.GetWindow(this).Close();
                AccLoginManager.LoginDianjing("");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("LoginDianjing", ex);
            }
        }

        private void Image_Baidu_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // If Close or LoginBaidu throws, the catch keeps the exception inside this
                // handler. Nothing reaches the caller apart from the log entry.
                Window.GetWindow(this).Close();
                AccLoginManager.LoginBaidu("");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("LoginBaidu", ex);
            }
        }
    }
}
