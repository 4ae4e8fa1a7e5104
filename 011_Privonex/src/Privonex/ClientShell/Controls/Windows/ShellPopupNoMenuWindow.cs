/*
 * Defines a modal shell popup whose visibility follows the popup manager: the manager's hide and
 * show events set its opacity to 0 or 1. The constructor subscribes to those events and to
 * ContentRendered, and OnClosed removes the manager handlers, so the manager keeps a reference to
 * the window until it closes. ShowDialog picks a parent shell window and keeps its mask on while
 * the dialog is open, turning it off afterwards only if this call turned it on. OnApplyTemplate
 * captures the PART_WindowLayer grid that the WindowLayer override returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using Privonex.ClientShell.Manager;

using Privonex.IPC.SDK;

using MainWindowHelpers;
using ShellIpc.Notifications;
using ShellWindowBase = Privonex.ClientShell.V2.Controls.Windows.ShellWindowBase;

namespace Privonex.ClientShell.Controls.Windows
{
    /// <summary>
    /// 外壳系统默认类
    /// </summary>
    public class ShellPopupNoMenuWindow : ShellWindowBase
    {
        #region 私有字段

        /// <summary>
        /// Set in OnClosed and never cleared; ShowDialog reads it because WPF cannot show a window
        /// again once it has closed.
        /// </summary>
        bool IsPopupClosed;

        /// <summary>
        /// Null until OnApplyTemplate finds a template part of this name, and stays null if that
        /// part is missing or is not a Grid.
        /// </summary>
        Grid PART_WindowLayer;
        
        #endregion

        #region 构造方法

        /// <summary>
        /// 外壳窗口类的构造方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShellPopupNoMenuWindow() : base()
        {
            // Makes the theme style keyed to this type supply the template that OnApplyTemplate
            // searches.
            this.DefaultStyleKey = typeof(ShellPopupNoMenuWindow);

            // With this flag set, the popup is owned by the main window, kept off the taskbar and
            // centred over that window; otherwise Owner stays whatever the caller assigns.
            if (MainWindowState.IsSuppressed)
            {
                this.ShowInTaskbar = false;
                this.Owner = Application.Current.MainWindow;
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            PopupWindowManager.ShowEvent += new Action(PopupWindowManager_ShowEvent);
            PopupWindowManager.HideEvent += new Action(PopupWindowManager_HideEvent);

            this.ContentRendered += new EventHandler(PopupWindow_ContentRendered);
        }

        #endregion

        #region 弹出窗口内容呈现完成后激活顶层窗口

        /// <summary>
        /// 弹出窗口内容呈现完成后激活顶层窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PopupWindow_ContentRendered(object sender, EventArgs e)
        {
            // ContentRendered fires after the first render, so activation happens once the popup's
            // content is actually on screen.
            PopupWindowManager.ActivatePlatform();
        }

        #endregion

        #region 模板应用处理

        /// <summary>
        /// 模板应用处理
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();
                DependencyObject dependency = GetTemplateChild("PART_WindowLayer");
                if (dependency != null)
                {
                    PART_WindowLayer = dependency as Grid;
                }
            }
            catch (Exception e)
            {
                // Template failures are logged and swallowed, leaving the previous
                // PART_WindowLayer value in place.
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupNoMenuWindow.ApplyTemplate出现异常Error", e);
            }
        }

        #endregion

        #region 关闭弹出窗口

        /// <summary>
        /// 关闭窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Recorded before the handlers are removed, so a later ShowDialog returns early
            // instead of trying to reshow a closed window.
            this.IsPopupClosed = true;

            // A new delegate over the same instance method equals the one added in the
            // constructor, so these lines remove those subscriptions.
            PopupWindowManager.ShowEvent -= new Action(PopupWindowManager_ShowEvent);
            PopupWindowManager.HideEvent -= new Action(PopupWindowManager_HideEvent);

            Application.Current.MainWindow.Activate();
        }

        #endregion

        #region 挂起 与 恢复 窗口呈现

        /// <summary>
        /// 挂起窗口呈现
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PopupWindowManager_HideEvent()
        {
            try
            {
                // The window stays open and modal; it only becomes invisible until ShowEvent
                // restores full opacity.
                this.Opacity = 0;
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupNoMenuWindow.WindowDisplay方法出现异常WindowDisplay", ex);
            }
        }

        /// <summary>
        /// 恢复窗口呈现
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PopupWindowManager_ShowEvent()
        {
            try
            {
                this.Opacity = 1;
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupNoMenuWindow.WindowDisplay方法出现异常WindowDisplay", ex);
            }
        }

        #endregion

        /// <summary>
        /// Hides Window.ShowDialog rather than overriding it, so the mask and parent handling run
        /// only when the call is made through this class's type, not through a plain Window
        /// reference.
        /// </summary>
        public System.Nullable<Boolean> ShowDialog()
        {
            ShellWindowBase parentWindow = null;
            bool isMask = false;

            try
            {
                if (this.IsPopupClosed) { return this.DialogResult; }

                if (this.Owner == null)
                {
                    parentWindow = Application.Current.MainWindow as ShellWindowBase;
                }
                else
                {
                    parentWindow = this.Owner as ShellWindowBase;
                }

                if (parentWindow != null)
                {
                    // Example: an outer dialog finds the mask off, turns it on and records isMask
                    // true; a nested dialog finds it on, keeps isMask false and so leaves it on
                    // when it returns.
                    if (!parentWindow.ShowMask)
                    {
                        isMask = true;
                        parentWindow.ShowMask = true;
                    }
                    // A parent whose Top is below -200 (say -250) triggers GotoWindow and makes
                    // this popup centre on the screen rather than on that parent.
                    if (parentWindow.Top < -200)
                    {
                        IpcNotifier.GotoWindow();
                        this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                }

                PopupWindowManager.PopupClose();

                // Starts invisible when the manager is already in its hidden state, matching what
                // HideEvent would have set.
                if (PopupWindowManager.IsHide)
                {
                    this.Opacity = 0;
                }

                // Blocks until the dialog closes, so the finally block restores the mask only
                // after the dialog is done.
                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("执行ShowDialog出现异常Error", ex);
                // Failures are logged and reported as false, never as null.
                return false;
            }
            finally
            {
                // On the early closed return parentWindow is still null, so nothing is touched
                // there.
                if (parentWindow != null)
                {
                    if (isMask)
                    {
                        parentWindow.ShowMask = false;
                    }
                }
            }
        }

        public override Grid WindowLayer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.PART_WindowLayer; }
        }
    }
}
