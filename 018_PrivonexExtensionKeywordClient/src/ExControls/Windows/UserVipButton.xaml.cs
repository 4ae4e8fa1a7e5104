/*
 * Shows a hover popup beside an image, opening it after a short delay and closing it once the
 * pointer has left both the image and the popup. Pointer entry starts the open timer, and leaving
 * the image early cancels it. The popup's Opened event starts a repeating close timer that checks
 * hover state on each tick. Both delays are dependency properties in milliseconds whose change
 * callbacks update the live timers, and RefreshControl resets all of this and swaps the icon by
 * VIP status.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Controls;
using FontAwesome.WPF;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Client.Common;

namespace Privonex.ExtensionKeyword.Client.ExControls.Windows
{
    public partial class UserVipButton : UserControl
    {
        /// <summary>
        /// Milliseconds between close-timer checks; registered in the static constructor with a
        /// default of 200.
        /// </summary>
        public static readonly DependencyProperty CloseDelayProperty;
        /// <summary>
        /// Milliseconds from pointer entry to opening; the default is 20, and 0 opens the popup at
        /// once without the timer.
        /// </summary>
        public static readonly DependencyProperty OpenDelayProperty;

        private DispatcherTimer closeTimer;
        private DispatcherTimer openTimer;

        private static void OnCloseDelayChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The timer is null until InitControl has run, so an earlier change is only kept in
            // the property and read when the timer is created.
            if ((d as UserVipButton) is UserVipButton i &&
                i.closeTimer != null) {
                i.closeTimer.Interval = new TimeSpan(0, 0, 0, 0, i.CloseDelay);
            }
        }

        public int CloseDelay {
            get => (int)GetValue(CloseDelayProperty);
            set => SetValue(CloseDelayProperty, value);
        }

        private static void OnOpenDelayChanged(
           DependencyObject d,
           DependencyPropertyChangedEventArgs e) {
            if ((d as UserVipButton) is UserVipButton i &&
                i.openTimer != null) {
                i.openTimer.Interval = new TimeSpan(0, 0, 0, 0, i.OpenDelay);
            }
        }

        public int OpenDelay {
            get => (int)GetValue(OpenDelayProperty);
            set => SetValue(OpenDelayProperty, value);
        }

        public UserVipButton() {
            InitializeComponent();
            InitControl();
        }

        private void InitControl() {
            try {
                MyImage.MouseEnter +=
                    new MouseEventHandler(OnImageMouseEnter);
                MyImage.MouseLeave +=
                    new MouseEventHandler(OnImageMouseLeave);
                MyPopup.Opened += new System.EventHandler(OnPopupOpened);
                MyPopup.Closed += new System.EventHandler(OnPopupClosed);
                closeTimer = new DispatcherTimer();
                // Reads the delays current at construction, the defaults 200 ms and 20 ms unless
                // they were already set; later changes go through the change callbacks.
                closeTimer.Interval = new TimeSpan(0, 0,
                    0, 0, CloseDelay);
                closeTimer.Tick += new System.EventHandler(OnCloseTimerTick);
                openTimer = new DispatcherTimer();
                openTimer.Interval = new TimeSpan(0, 0,
                    0, 0, OpenDelay);
                openTimer.Tick += new System.EventHandler(OnOpenTimerTick);
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("CVBC7wOc7G", ex);
            }
        }

        private void OnImageMouseEnter(object d, MouseEventArgs e) {
            try {
                // With OpenDelay 0 the popup opens directly. Otherwise the timer restarts so the
                // delay counts from the latest entry; with 20 ms the popup opens 20 ms after the
                // pointer last entered the image.
                if (OpenDelay == 0) {
                    if (!MyPopup.IsOpen) {
                        MyPopup.IsOpen = true;
                    }
                }
                else {
                    if (openTimer.IsEnabled) {
                        openTimer.Stop();
                    }

                    openTimer.Start();
                }
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("c7Y7WmQkuJ", ex);
            }
        }

        private void OnImageMouseLeave(object d, MouseEventArgs e) {
            try {
                // Leaving before the open timer fires cancels the pending open. An already open
                // popup is left to the close timer.
                if (OpenDelay != 0 &&
                    openTimer.IsEnabled) {
                    openTimer.Stop();
                }
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("MdU7IO6Hlb", ex);
            }
        }

        /// <summary>
        /// Stops the close timer whether the popup was closed by the tick or by other code, so no
        /// further checks run while it is closed.
        /// </summary>
        private void OnPopupClosed(object d, EventArgs e) {
            try {
                if (closeTimer.IsEnabled) {
                    closeTimer.Stop();
                }
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("fFj7fyV114", ex);
            }
        }

        /// <summary>
        /// Restarting here begins the close checks on every opening, including openings made by
        /// other code.
        /// </summary>
        private void OnPopupOpened(object d, EventArgs e) {
            try {
                if (closeTimer.IsEnabled) {
                    closeTimer.Stop();
                }

                closeTimer.Start();
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("3ok7HgVzlO", ex);
            }
        }

        private void OnCloseTimerTick(object d, EventArgs e) {
            try {
                // A DispatcherTimer repeats until stopped, so while the pointer stays over the
                // image or the popup this check simply runs again every CloseDelay ms. With 200
                // ms, the popup closes within about 200 ms of the pointer leaving both.
                if (!MyPopup.IsMouseOver && !MyImage.IsMouseOver) {
                    if (MyPopup.IsOpen ||
                        closeTimer.IsEnabled) {
                        if (MyPopup.IsOpen) {
                            MyPopup.IsOpen = false;
                        }

                        if (closeTimer.IsEnabled) {
                            closeTimer.Stop();
                        }
                    }
                }
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("Vmn7buEmp7", ex);
            }
        }

        /// <summary>
        /// Stopping after the first tick turns the repeating timer into a one-shot delay.
        /// </summary>
        private void OnOpenTimerTick(object d, EventArgs e) {
            try {
                if (!MyPopup.IsOpen) {
                    MyPopup.IsOpen = true;
                }

                if (openTimer.IsEnabled) {
                    openTimer.Stop();
                }
            }
            catch (Exception ex) {
                ExLog.Controls.Print.Error("CL77SlC3gL", ex);
            }
        }

        /// <summary>
        /// Clears any pending open, close checks and an open popup before swapping the icon, so
        /// hover state from before the refresh does not carry over.
        /// </summary>
        public void RefreshControl() {
            try {
                InvokeHelper.InvokeOnCheck(this, () => {
                    if (openTimer.IsEnabled) {
                        openTimer.Stop();
                    }

                    if (closeTimer.IsEnabled) {
                        closeTimer.Stop();
                    }

                    if (MyPopup.IsOpen) {
                        MyPopup.IsOpen = false;
                    }

                    if (AppGlobal.IsVip) {
                        // A missing resource, or one that is not a BitmapImage, yields null
                        // through the as cast and leaves the image without a source.
                        MyImage.Source = Resources[
                            "UserPopIco.Vip"] as BitmapImage;
                    }
                    else {
                        MyImage.Source = Resources[
                            "UserPopIco.NoVip"] as BitmapImage;
                    }
               }, "JDY7b2uNeG", 0);
            }
            catch(Exception ex) {
                ExLog.Controls.Print.Error("JDY7b2uNeG", ex);
            }
        }

        static UserVipButton() {
            CloseDelayProperty =
                DependencyProperty.Register("CloseDelay", typeof(int),
                typeof(UserVipButton),
                new PropertyMetadata(200, OnCloseDelayChanged));

            OpenDelayProperty =
                DependencyProperty.Register("OpenDelay", typeof(int),
                typeof(UserVipButton),
                new PropertyMetadata(20, OnOpenDelayChanged));
        }
    }
}
