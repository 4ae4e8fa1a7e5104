/*
 * Implements a transparent-style modal shell window that goes invisible when the popup manager
 * raises its hide event and fully opaque on its show event. Those manager subscriptions are made
 * in the constructor and undone in OnClosed, which also returns focus to the main window.
 * ShowDialog chooses a parent shell window and raises its mask for the life of the dialog when it
 * was not already raised, lowering it in finally only in that case. The PART_WindowLayer grid
 * found when the template is applied is exposed through the WindowLayer override.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using Privonex.IPC.SDK;

using Privonex.ClientShell.Manager;

using MainWindowHelpers;
using ShellIpc.Notifications;
using ShellWindowBase = Privonex.ClientShell.V2.Controls.Windows.ShellWindowBase;

namespace Privonex.ClientShell.Controls.Windows
{
    /// <summary>
    /// 外壳透明窗口类
    /// </summary>
    public class ShellPopupTransparentWindow : ShellWindowBase
    {
        #region 私有字段

        /// <summary>
        /// Becomes true in OnClosed and is never reset; once set, ShowDialog skips showing and
        /// hands back the stored DialogResult.
        /// </summary>
        bool IsClosed;

        /// <summary>
        /// Holds the template's PART_WindowLayer Grid; null before the template is applied or when
        /// no Grid part of that name exists.
        /// </summary>
        Grid PART_WindowLayer;
        
        #endregion

        #region 构造方法

        /// <summary>
        /// 外壳窗口类的构造方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShellPopupTransparentWindow() : base()
        {
            // Points theme lookup at the style keyed to this type, which provides the template
            // searched in OnApplyTemplate.
            this.DefaultStyleKey = typeof(ShellPopupTransparentWindow);

            // Under this flag the window gets the main window as owner, no taskbar button and a
            // start position centred on that owner.
            if (MainWindowState.IsSuppressed)
            {
                this.ShowInTaskbar = false;
                this.Owner = Application.Current.MainWindow;
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            // Handlers registered here stay attached until OnClosed detaches them.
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
            // Runs once the content has rendered, so the platform is activated only after the
            // window is drawn.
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
                    // The as cast gives null for a part that is not a Grid, and WindowLayer then
                    // returns that null.
                    PART_WindowLayer = dependency as Grid;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so a bad template leaves the window without
                // the layer grid but still open.
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupTransparentWindow.ApplyTemplate出现异常Error", e);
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

            // Checked by ShowDialog, because a closed WPF window cannot be shown again.
            this.IsClosed = true;

            PopupWindowManager.ShowEvent -= new Action(PopupWindowManager_ShowEvent);
            PopupWindowManager.HideEvent -= new Action(PopupWindowManager_HideEvent);

            // Hands focus back to the application's main window after this one closes.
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
                // Makes the window invisible without closing it or ending its modal loop.
                this.Opacity = 0;
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupTransparentWindow.WindowDisplay方法出现异常WindowDisplay", ex);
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
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupTransparentWindow.WindowDisplay方法出现异常WindowDisplay", ex);
            }
        }

        #endregion

        /// <summary>
        /// Declared without override, this hides Window.ShowDialog; code holding the window as a
        /// plain Window calls the base method and skips the mask logic below.
        /// </summary>
        public System.Nullable<Boolean> ShowDialog()
        {
            ShellWindowBase parentWindow = null;
            bool isMask = false;

            try
            {
                if (this.IsClosed) { return this.DialogResult; }

                // Parent is the explicit owner when there is one, else the main window; if that is
                // not a ShellWindowBase, the mask and position steps are skipped.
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
                    // isMask records whether this call raised the mask, so a nested dialog that
                    // finds it already raised will not lower it for the outer one.
                    if (!parentWindow.ShowMask)
                    {
                        isMask = true;
                        parentWindow.ShowMask = true;
                    }
                    // Example: a parent at Top -300 is past the -200 limit, so GotoWindow is
                    // called and the popup centres on the screen instead.
                    if (parentWindow.Top < -200)
                    {
                        IpcNotifier.GotoWindow();
                        this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                }

                PopupWindowManager.PopupClose();

                // Matches the manager's current hidden state from the start instead of waiting for
                // the next HideEvent.
                if (PopupWindowManager.IsHide)
                {
                    this.Opacity = 0;
                }

                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("执行ShowDialog出现异常Error", ex);
                // Any failure is logged and the caller sees false.
                return false;
            }
            finally
            {
                // Runs after the modal loop ends or after a failure.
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
