/*
 * Hosts a popup-style shell window that binds the standard close, maximize, minimize and restore
 * system commands to the window itself and exposes a grid from its template as the window layer.
 * The constructor registers the command bindings. The can-execute handlers read ResizeMode, so the
 * caption buttons enable or disable with it. OnApplyTemplate fills the grid that the WindowLayer
 * override returns.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Microsoft.Windows.Shell;
using Privonex.ClientShell.V2;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ClientShell.V2.Controls.Windows;
using Privonex.ClientShell.Controls.Windows;
using SystemCommands = Microsoft.Windows.Shell.SystemCommands;

namespace Privonex.ExtensionKeyword.Client.ExControls.Windows {
    public class PopupWindow : ShellPopupWindow {
        private Grid windowLayer;

        public PopupWindow() {
            CommandBindings.Add(new CommandBinding(SystemCommands.CloseWindowCommand,
                OnCloseWindow));

            CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand,
                OnMaximizeWindow, OnCanResizeWindow));

            CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand,
                OnMinimizeWindow, OnCanMinimizeWindow));

            CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand,
                OnRestoreWindow, OnCanResizeWindow));
        }

        /// <summary>
        /// Minimize stays available for CanMinimize, CanResize and CanResizeWithGrip; only NoResize
        /// disables it.
        /// </summary>
        private void OnCanMinimizeWindow(object d, CanExecuteRoutedEventArgs e) {
            e.CanExecute = ResizeMode != ResizeMode.NoResize;
        }

        private void OnCloseWindow(object d, ExecutedRoutedEventArgs e) {
            SystemCommands.CloseWindow(this);
        }

        private void OnMaximizeWindow(object d, ExecutedRoutedEventArgs e) {
            SystemCommands.MaximizeWindow(this);
        }

        private void OnMinimizeWindow(object d, ExecutedRoutedEventArgs e) {
            SystemCommands.MinimizeWindow(this);
        }

        private void OnRestoreWindow(object d, ExecutedRoutedEventArgs e) {
            SystemCommands.RestoreWindow(this);
        }

        /// <summary>
        /// Maximize and restore share this check, so a CanMinimize window can be minimized but not
        /// maximized or restored.
        /// </summary>
        private void OnCanResizeWindow(object d, CanExecuteRoutedEventArgs e) {
            e.CanExecute = ResizeMode == ResizeMode.CanResize ||
                ResizeMode == ResizeMode.CanResizeWithGrip;
        }

        public bool? ShowDialog2() { return ShowDialog(); }

        /// <summary>
        /// Stays null until OnApplyTemplate runs, and also afterwards if the template has no part
        /// named WindowLayer.
        /// </summary>
        public override Grid WindowLayer {
            get => windowLayer;
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            // A missing part casts to null. A part of another type throws on the cast, which is
            // logged and leaves the field unchanged.
            try { windowLayer = (Grid)GetTemplateChild("WindowLayer"); }
            catch (System.Exception ex) { ExLog.Client.Print.Error(ex); }
        }
    }
}
