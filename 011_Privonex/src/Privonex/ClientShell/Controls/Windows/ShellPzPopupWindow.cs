/*
 * A modal popup window that dims the window under it while it is open and follows a shared popup
 * manager's show and hide signals by changing its own opacity. The constructor subscribes to the
 * manager's static events and, when the main window is suppressed, parents the popup to the main
 * window and centres it there. ShowDialog picks the owner or the main window, turns its mask on,
 * calls the manager, and turns the mask off again in finally once the dialog ends. OnClosed
 * removes the event handlers and sets a flag so that a later ShowDialog returns the stored result
 * instead of showing again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Privonex.ClientShell.Manager;
using MainWindowHelpers;
using ShellIpc.Notifications;
using ShellWindowBase = Privonex.ClientShell.V2.Controls.Windows.ShellWindowBase;

namespace Privonex.ClientShell.Controls.Windows
{
	//pop out the form
    public class ShellPzPopupWindow : ShellWindowBase
    {
        /// <summary>
        /// Set only in OnClosed; once it is true, ShowDialog returns DialogResult without opening
        /// the window.
        /// </summary>
        private bool _isPopup = false;
        /// <summary>
        /// Stays null if the template has no Grid named MainGridContainer, because the `as` cast
        /// yields null for any other element type.
        /// </summary>
        private Grid _hostLayer;

        public ShellPzPopupWindow()
        {
            DefaultStyleKey = typeof(ShellPzPopupWindow);

            //if Main window center
            if (MainWindowState.IsSuppressed)
            {
                ShowInTaskbar = false;
                //window owner set to main window
                Owner = Application.Current.MainWindow;
                WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
			// Manager
            PopupWindowManager.ShowEvent += new Action(PopupWindowManager_ShowEvent);
            // The static events hold this window alive until OnClosed removes these handlers.
            PopupWindowManager.HideEvent += new Action(PopupWindowManager_HideEvent);
            this.ContentRendered += new EventHandler(popWindow_ContentRendered);

        }

        private void popWindow_ContentRendered(object sender, EventArgs e)
        {
            // Runs after the first render, so activation happens once the content is visible.
            PopupWindowManager.ActivatePlatform();
        }
        /// <summary>
        /// Apply template
		/// The control template is a hierarchy of elements. To gain access to an element defined in a control's template, use the GetTemplateChild() method.
        /// </summary>
        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();
                //Get template
                DependencyObject temp = GetTemplateChild("MainGridContainer");
                if (temp != null)
                {
                    _hostLayer = temp as Grid;
                }
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogInfo().Error("OnApplyTemplate:", ex);
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _isPopup = true;
            // A new Action over the same instance method counts as equal to the subscribed
            // delegate, so this removal works.
            PopupWindowManager.ShowEvent -= new Action(PopupWindowManager_ShowEvent);
            PopupWindowManager.HideEvent -= new Action(PopupWindowManager_HideEvent);
            Application.Current.MainWindow.Activate();
        }

        private void RoutedEventExitCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The exit command is enabled only for resizable windows; with NoResize it is
            // disabled.
            e.CanExecute = (ResizeMode != ResizeMode.NoResize);
        }
		
		/// <summary>
        /// Popup window is hiding
        /// </summary>
        private void PopupWindowManager_HideEvent()
        {
            try
            {
                this.Opacity = 0;
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogInfo().Error("PopupWindowManager_HideEvent:", ex);
            }
        }

        /// <summary>
        /// Popup window is showing
        /// </summary>
        private void PopupWindowManager_ShowEvent()
        {
            try
            {
                this.Opacity = 1;
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogInfo().Error("PopupWindowManager_ShowEvent:", ex);
            }
        }

        /// <summary>
        /// Modal window showing with mask background colors
        /// </summary>
        public new bool? ShowDialog()
        {
            ShellWindowBase oldWin = null;
            bool bShow = false;
            try
            {
                //If the window has already been closed
                if (_isPopup)
                {
                    // WPF cannot show a closed window again, so the result of the earlier run is
                    // returned.
                    return DialogResult;
                }
                //Owner
                if (this.Owner == null)
                {
                    oldWin = Application.Current.MainWindow as ShellWindowBase;
                }
                else
                {
                    oldWin = this.Owner as ShellWindowBase;
                }
                //Mask background rendering
                if (oldWin != null)
                {
                    // bShow records that this call turned the mask on, so finally leaves alone a
                    // mask that an outer dialog already set.
                    if (!oldWin.ShowMask)
                    {
                        bShow = true;
                        oldWin.ShowMask = true;
                    }
                    // An owner placed far above the screen, for example Top = -300, would hide a
                    // centred popup, so the popup is centred on the screen instead.
                    if (oldWin.Top < -200)
                    {
                        IpcNotifier.GotoWindow();
                        WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                }
                PopupWindowManager.PopupClose();
                //Show/hide
                if (PopupWindowManager.IsHide)
                {
                    // The popup starts invisible and appears only when ShowEvent sets the opacity
                    // back to 1.
                    this.Opacity = 0;
                }
                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogInfo().Error("PopupWindow is ShowModel", ex);
                // A failure is logged and reported as false, the same as a cancelled dialog.
                return false;
            }
            finally
            {
                // This runs after base.ShowDialog returns, which is when the modal dialog has
                // closed.
                if (oldWin!=null)
                {
                    //Hide Mask
                    if (bShow)
                    {
                        oldWin.ShowMask = false;
                    }
                }
            }
        }
        public override Grid WindowLayer
        {
            // Null until OnApplyTemplate has run.
            get { return _hostLayer; }
        }
    }
}
