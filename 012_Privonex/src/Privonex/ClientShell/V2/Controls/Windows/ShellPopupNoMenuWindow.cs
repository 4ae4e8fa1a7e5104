/*
 * Modal popup that, when launched from the platform, attaches to the main window and follows
 * PopupWindowManager's hide and closed notifications by toggling its opacity. ShowDialog masks the
 * owner for the dialog's lifetime and removes only a mask it added. Handlers subscribed in the
 * constructor are removed in OnClosed, whose closed flag makes later ShowDialog calls return the
 * stored DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Privonex.ClientShell.V2.Manager;
using Privonex.ClientShell.V2.Shell.Manager;
using static Privonex.IPCSDK.V2.Inner.InnerIpcClient;

namespace Privonex.ClientShell.V2.Controls.Windows
{
    /// <summary>
    /// 共用frame
    /// </summary>
    public class ShellPopupNoMenuWindow : BaseWindow
    {
        private bool isClosed; //彈框有没有关闭
        private Grid windowLayer; //窗口层

        private bool GetIsClosed()
        {
            return isClosed;
        }

        private void SetIsClosed(bool value)
        {
            isClosed = value;
        }

        public ShellPopupNoMenuWindow()
        {
            DefaultStyleKey = typeof(ShellPopupNoMenuWindow);
            if (RuntimeManager.StartFromPlatform)
            {
                this.ShowInTaskbar = false;
                this.Owner = System.Windows.Application.Current.MainWindow;
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // These subscriptions must be undone in OnClosed, or the manager keeps calling
                // into a closed window.
                PopupWindowManager.AddClosedHandler(OnPopupShow);
                PopupWindowManager.HideEvent += OnPopupHide;
                this.ContentRendered += OnContentRendered;
            }
        }

        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();
                var layer = this.GetTemplateChild(Resources2.StringTable.IaScqeL5lv(278)); //获取窗口层
                // The template part may be missing; windowLayer then stays null and WindowLayer
                // returns null.
                if (null != layer) windowLayer = layer as Grid;
            }
            catch (Exception ex)
            {
                Bootstrap.LogHost.GetInstance().GetLog().Error("窗体应用模版过程中出现异常", ex);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            //这里相当于关闭用户页面了，对 isClose进行改变
            base.OnClosed(e);
            SetIsClosed(true);
            if (RuntimeManager.StartFromPlatform)
            {
                PopupWindowManager.RemoveClosedHandler(OnPopupShow);
                PopupWindowManager.HideEvent -= OnPopupHide;
                System.Windows.Application.Current.MainWindow.Activate();
            }
        }

        private void OnPopupHide()
        {
            try
            {
                this.Opacity = 0;
            }
            catch (Exception ex)
            {
                Bootstrap.LogHost.GetInstance().GetLog().Error("弹出窗口隐藏异常", ex);
            }
        }

        private void OnPopupShow()
        {
            try
            {
                this.Opacity = 1;
            }
            catch (Exception ex)
            {
                Bootstrap.LogHost.GetInstance().GetLog().Error("弹出窗口隐藏异常", ex);
            }
        }

        private void OnContentRendered(object sender, EventArgs eventArgs)
        {
            PopupWindowManager.NotifyActivated();
        }

        /// <summary>
        /// Hides rather than overrides Window.ShowDialog, so only calls made through this type get
        /// the mask and platform handling.
        /// </summary>
        public bool? ShowDialog()
        {
            BaseWindow ownerWindow = null;
            bool maskShown = false;
            try
            {
                // WPF throws when ShowDialog is called on a closed window, so a closed popup
                // returns its last DialogResult instead.
                if (GetIsClosed()) return DialogResult; //页面已经关闭过
                if (this.Owner == null)
                {
                    ownerWindow = System.Windows.Application.Current.MainWindow as BaseWindow;
                }
                else
                {
                    ownerWindow = this.Owner as BaseWindow;
                }
                if (null != ownerWindow)
                {
                    // Only a mask this call turned on is cleared in finally, so a nested dialog
                    // leaves the outer dialog's mask in place.
                    if (!ownerWindow.ShowMask)
                    {
                        maskShown = true;
                        ownerWindow.ShowMask = true;
                    }
                }

                if (RuntimeManager.StartFromPlatform)
                {
                    // An owner whose Top is below -200 is treated as off screen, so the popup
                    // centers on the screen instead of on the owner.
                    if (null != ownerWindow && ownerWindow.Top < -200)
                    {
                        Request.GotoWindow();
                        this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                    PopupWindowManager.PopupClose();
                    if (PopupWindowManager.IsPopupActive())
                    {
                        // Another popup is still active, so this one starts invisible until the
                        // closed handler restores Opacity to 1.
                        this.Opacity = 0;
                    }
                }
                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                Bootstrap.LogHost.GetInstance().GetLog().Error("弹出窗口出现异常，", ex);
                // Any exception is logged and reported as false; the finally block still removes
                // the mask.
                return false;
            }
            finally
            {
                if (null != ownerWindow)
                {
                    if (maskShown)
                        ownerWindow.ShowMask = false;

                }
            }
        }

        public override Grid WindowLayer => windowLayer;
    }
}
