/*
 * Provides a modal shell popup with working caption buttons: besides following the popup manager's
 * hide and show events through its opacity, it binds the system close, maximize, minimize and
 * restore commands to SystemCommands calls. ResizeMode decides whether maximize, restore and
 * minimize are enabled, while close has no CanExecute handler. The constructor registers the
 * manager handlers, and OnClosed removes them before reactivating the main window. ShowDialog
 * picks a parent shell window and raises its mask for the dialog's lifetime if it was down,
 * lowering it afterwards only in that case; OnApplyTemplate captures the PART_WindowLayer grid
 * exposed by WindowLayer.
 */
using System;
using System.Windows;
using System.Windows.Input;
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
    public class ShellPopupWindow : ShellWindowBase
    {
        #region 私有字段

        /// <summary>
        /// Set once the window has closed and never reset; ShowDialog returns early on it because
        /// WPF will not reshow a closed window.
        /// </summary>
        bool IsPopupClosed;

        /// <summary>
        /// The template's layer grid, or null when the template lacks a Grid named PART_WindowLayer
        /// or has not been applied yet.
        /// </summary>
        Grid PART_WindowLayer;
        
        #endregion

        #region 构造方法

        /// <summary>
        /// 外壳窗口类的构造方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShellPopupWindow() : base()
        {
            // Selects the theme style keyed to this type, whose template OnApplyTemplate searches.
            this.DefaultStyleKey = typeof(ShellPopupWindow);

            // When this flag is set, the popup is owned by and centred over the main window and
            // gets no taskbar button.
            if (MainWindowState.IsSuppressed)
            {
                this.ShowInTaskbar = false;
                this.Owner = Application.Current.MainWindow;
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            // These manager subscriptions last until OnClosed removes them.
            PopupWindowManager.ShowEvent += new Action(PopupWindowManager_ShowEvent);
            PopupWindowManager.HideEvent += new Action(PopupWindowManager_HideEvent);

            this.ContentRendered += new EventHandler(PopupWindow_ContentRendered);

            // With no CanExecute handler, WPF treats this binding as always executable, so close
            // is enabled in every ResizeMode.
            this.CommandBindings.Add(new CommandBinding(SystemCommands.CloseWindowCommand, CloseWindow));
            // Maximize and restore share one rule, and minimize has its own, looser one.
            this.CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand, MaximizeWindow, System_CanExecute));
            this.CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand, MinimizeWindow, Minimize_CanExecute));
            this.CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand, RestoreWindow, System_CanExecute));
        }

        #endregion

        #region 弹出窗口内容呈现完成后激活顶层窗口

        /// <summary>
        /// 弹出窗口内容呈现完成后激活顶层窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PopupWindow_ContentRendered(object sender, EventArgs e)
        {
            // Activation waits for ContentRendered, so it happens after the popup's content has
            // been drawn.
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
                    // A part that exists but is not a Grid becomes null through the as cast.
                    PART_WindowLayer = dependency as Grid;
                }
            }
            catch (Exception e)
            {
                // Logged and swallowed, so a template failure leaves PART_WindowLayer unchanged.
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupWindow.ApplyTemplate出现异常Error", e);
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

            // Recorded before unsubscribing, so later ShowDialog calls see the window as closed.
            this.IsPopupClosed = true;

            // Delegates over the same instance methods compare equal, so these remove the
            // constructor's subscriptions.
            PopupWindowManager.ShowEvent -= new Action(PopupWindowManager_ShowEvent);
            PopupWindowManager.HideEvent -= new Action(PopupWindowManager_HideEvent);

            // Returns focus to the main window once this popup is gone.
            Application.Current.MainWindow.Activate();
        }

        #endregion

        #region 最大化 与 最小化的可用性

        /// <summary>
        /// 是否可以最小化
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Minimize_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Example: NoResize disables minimize; CanMinimize, CanResize and CanResizeWithGrip
            // all enable it.
            e.CanExecute = ResizeMode != System.Windows.ResizeMode.NoResize;
        }

        /// <summary>
        /// 是否可以最大化或还原
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void System_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Example: CanMinimize enables minimize but not maximize or restore; only the two
            // resizable modes enable both.
            e.CanExecute = ResizeMode == System.Windows.ResizeMode.CanResize || ResizeMode == System.Windows.ResizeMode.CanResizeWithGrip;
        }
        #endregion

        #region 最大化 与 最小化处理

        /// <summary>
        /// 关闭窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CloseWindow(object sender, ExecutedRoutedEventArgs e)
        {
            // These handlers only forward to the WPF SystemCommands helpers with this window as
            // the target.
            SystemCommands.CloseWindow(this);
        }

        /// <summary>
        /// 在最大化按钮点击之后最大化窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void MaximizeWindow(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.MaximizeWindow(this);
        }

        /// <summary>
        /// 在最小化按钮点击之后最小化窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void MinimizeWindow(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.MinimizeWindow(this);
        }

        /// <summary>
        /// 在状态按钮点击之后还原窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void RestoreWindow(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.RestoreWindow(this);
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
                // Keeps the window open and modal while making it invisible until ShowEvent sets
                // opacity back to 1.
                this.Opacity = 0;
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupWindow.WindowDisplay方法出现异常WindowDisplay", ex);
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
                Logging.LogManager.GetInstance().GetLogger().Error("ShellPopupWindow.WindowDisplay方法出现异常WindowDisplay", ex);
            }
        }

        #endregion

        /// <summary>
        /// Hides Window.ShowDialog instead of overriding it, so only callers using this class's
        /// type get the parent mask handling.
        /// </summary>
        public System.Nullable<Boolean> ShowDialog()
        {
            ShellWindowBase parentWindow = null;
            bool isMask = false;

            try
            {
                if (this.IsPopupClosed) { return this.DialogResult; }

                // Parent is Owner when set, else the main window; anything that is not a
                // ShellWindowBase skips the mask and position steps.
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
                    // Example: the first of two nested dialogs turns the mask on and sets isMask;
                    // the second sees it already on, leaves isMask false and does not turn it off
                    // when it returns.
                    if (!parentWindow.ShowMask)
                    {
                        isMask = true;
                        parentWindow.ShowMask = true;
                    }
                    // A parent with Top below -200, such as -400, causes GotoWindow to be sent and
                    // this popup to centre on the screen rather than on the parent.
                    if (parentWindow.Top < -200)
                    {
                        IpcNotifier.GotoWindow();
                        this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                }

                PopupWindowManager.PopupClose();

                // Begins at zero opacity if the manager is already hidden, the same state
                // HideEvent would produce.
                if (PopupWindowManager.IsHide)
                {
                    this.Opacity = 0;
                }

                // Modal call; control returns here, and then to finally, only after the dialog
                // closes.
                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("执行ShowDialog出现异常Error", ex);
                // Logged failures come back as false, not null.
                return false;
            }
            finally
            {
                // The early closed return leaves parentWindow null, so this block changes nothing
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
