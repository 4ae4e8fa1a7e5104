/*
 * Service-account picker page with two images that start service logins through AccLoginManager.
 * The constructor loads the XAML and then attaches one MouseDown handler to each image. Each
 * handler closes the hosting window before calling its login. The handler catches and logs any
 * exception under its own tag.
 */
using Privonex.Platform.Client.Manager.PlatformLogin;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.Platform.Client.Windows.AddAccount.Pages
{
    /// <summary>
    /// AddServiceAccount.xaml 的交互逻辑
    /// </summary>
    public partial class AddServiceAccount : UserControl
    {
        public AddServiceAccount()
        {
            InitializeComponent();
            AddEvent();
        }

        private void AddEvent()
        {
            // A failure here is logged under the same tag that the general-account page uses.
            try
            {
                Image_Dianjing.MouseDown += Image_Dianjing_MouseDown;
                Image_Velsalix.MouseDown += Image_Velsalix_MouseDown;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AddGeneralAccountInit", ex);
            }
        }

        private void Image_Velsalix_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // If the control has no host window, GetWindow returns null and Close throws. The
                // service login is then skipped and only logged.
                Window.GetWindow(this).Close();
                AccLoginManager.LoginVelsalixService("", false);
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
                // Passes the same two arguments as the other service login, an empty string and
                // false.
                AccLoginManager.LoginDianjingService("", false);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("LoginDianjing", ex);
            }
        }
    }
}
