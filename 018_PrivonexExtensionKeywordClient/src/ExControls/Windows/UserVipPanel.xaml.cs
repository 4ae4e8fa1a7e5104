/*
 * Fills a user menu panel that shows one of three states, signed out, no VIP and active VIP, and
 * offers login, payment and detail buttons. Loaded clears all the states and then shows the one
 * matching AppGlobal, so the panel reflects those values at each load. Each button performs its
 * action first and then closes the popup supplied through MenuPop, if one is set and open.
 */
using System;
using System.Windows;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Client.Common;

namespace Privonex.ExtensionKeyword.Client.ExControls.Windows {
    public partial class UserVipPanel : UserControl {
        /// <summary>
        /// The popup that hosts this panel, supplied by the caller. It is null by default, and then
        /// the buttons only perform their action.
        /// </summary>
        public static readonly DependencyProperty MenuPopProperty;

        public Popup MenuPop {
            get => (Popup)GetValue(MenuPopProperty);
            set => SetValue(MenuPopProperty, value);
        }

        public UserVipPanel() {
            InitializeComponent();
            InitControl();
        }

        private void InitControl() {
            try {
                Loaded += new RoutedEventHandler(OnLoaded);
                Button_Login.Click +=
                    new RoutedEventHandler(OnLoginClick);
                Button_Payment.Click +=
                    new RoutedEventHandler(OnPaymentClick);
                Button_Detail.Click +=
                    new RoutedEventHandler(OnDetailClick);
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("CVBC7wOc7G", ex);
            }
        }

        private void OnDetailClick(object d, RoutedEventArgs e) {
            try {
                // The popup closes only after Process.Start returns. If it throws, the catch logs
                // the error and the popup stays open; the other button handlers follow the same
                // order.
                Process.Start(UrlConfig.VipHomepage);
                if (MenuPop != null &&
                    MenuPop.IsOpen) {
                    MenuPop.IsOpen = false;
                }
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("mBc7R8D4ZB", ex);
            }
        }

        private void OnPaymentClick(object d, RoutedEventArgs e) {
            try {
                // VIP users get the renewal flow and others the payment flow, matching the Renewal
                // caption that ShowOpened puts on this button.
                if (AppGlobal.IsVip) {
                    PaymentManager.ShowPaymentWindow("Renewal", "CK13WBY_suoU7aI");
                }
                else {
                    PaymentManager.ShowPaymentWindow("Payment", "CG73aEfFjQj7");
                }

                if (MenuPop != null &&
                    MenuPop.IsOpen) {
                    MenuPop.IsOpen = false;
                }
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("MMk7ONXtbr", ex);
            }
        }

        private void OnLoginClick(object d, RoutedEventArgs e) {
            try {
                UserLogin.ShowLogin();
                if (MenuPop != null &&
                    MenuPop.IsOpen) {
                    MenuPop.IsOpen = false;
                }
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("R8H7QEl2rc", ex);
            }
        }

        private void OnLoaded(object d, RoutedEventArgs e) {
            try {
                // Loaded can fire again when the panel is re-added to the visual tree. Without
                // this reset, a state grid left visible from an earlier load would show beside the
                // new one.
                ResetState();

                // Guests are checked before VipInfo is read, so a guest never reaches the type
                // checks.
                if (AppGlobal.IsGuest) {
                    ShowNotLogin();
                    return;
                }

                if (AppGlobal.VipInfo.Type ==
                    MainSDK.V2.MyModels.User.PType.Default) {
                    ShowNotOpen();
                    return;
                }

                // A type other than Default or VIP leaves all three grids collapsed.
                if (AppGlobal.VipInfo.Type ==
                        MainSDK.V2.MyModels.User.PType.VIP) {
                    ShowOpened();
                }
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("MOfblQWAiUX", ex);
            }
        }

        private void ResetState() {
            try {
                Grid_NotLogin.Visibility = Visibility.Collapsed;
                Grid_NotOpen.Visibility = Visibility.Collapsed;
                Grid_Opened.Visibility = Visibility.Collapsed;
                // Restores the captions that ShowOpened changes, so a non-VIP state does not keep
                // the Renewal text or an old expiry line.
                Button_Payment.Content = "Payment";
                Label_EndDate.Content = "";
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("mSyblHQ2Zbx", ex);
            }
        }

        private void ShowNotLogin() {
            try {
                Grid_NotLogin.Visibility = Visibility.Visible;
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("AarblEfn7bP", ex);
            }
        }

        private void ShowNotOpen() {
            try {
                Grid_NotOpen.Visibility = Visibility.Visible;
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("pcLbYiQ1ab", ex);
            }
        }

        private void ShowOpened() {
            try {
                Grid_Opened.Visibility = Visibility.Visible;
                // Shows the expiry as a four-digit year, month and day joined by hyphens.
                Label_EndDate.Content = string.Format("Expiration date: {0}", 
                    AppGlobal.VipInfo.EDate.ToString("yyyy-MM-dd"));
                Button_Payment.Content = "Renewal";
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("pcLbYiQ1ab", ex);
            }
        }

        static UserVipPanel() {
            MenuPopProperty =
                DependencyProperty.Register("MenuPop", typeof(Popup),
                typeof(UserVipPanel),
                new PropertyMetadata(null));
        }
    }
}
