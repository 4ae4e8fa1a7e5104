/*
 * Sets up a popup window whose look is fixed in the constructor, and wires the shell system
 * commands to act on this window. Maximize and restore are enabled only when ResizeMode is
 * CanResize or CanResizeWithGrip. Minimize is enabled for every mode except NoResize, so
 * CanMinimize allows minimizing but not maximizing.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Jw.Control;
using Microsoft.Windows.Shell;
using SystemCommands = Microsoft.Windows.Shell.SystemCommands;

namespace Privonex.Loginapi.Controls.Windows
{
    public class PopupWindow : JwWindowPopup
    {
        public PopupWindow()
        {
            // Points style lookup at PopupWindow, so a theme style keyed by this type is used
            // instead of the base class style.
            DefaultStyleKey = typeof(PopupWindow);
            this.SetStyle = JwWindowPopupStyleTag.YellowCoffee;
            Background = Brushes.White;
            this.ShowButtonBar = false;
            this.ShowMenuBar = true;
            this.ShowInTaskbar = true;
            this.ShowTitleBar = true;

            // The close binding has no CanExecute handler, so closing stays enabled whatever the
            // resize mode is.
            CommandBindings.Add(new CommandBinding(
                SystemCommands.CloseWindowCommand, //閉じる
                (d, e) => SystemCommands.CloseWindow(this)//閉じる処理
            ));

            //最大化
            CommandBindings.Add(new CommandBinding(
                SystemCommands.MaximizeWindowCommand,
                (d, e) => SystemCommands.MaximizeWindow(this),
                (d, e) => e.CanExecute = ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip
            ));
            //最小化
            CommandBindings.Add(new CommandBinding(
                SystemCommands.MinimizeWindowCommand,
                (d, e) => SystemCommands.MinimizeWindow(this),
                (d, e) => e.CanExecute = ResizeMode != ResizeMode.NoResize
            ));

            //元に戻す
            CommandBindings.Add(new CommandBinding(
                SystemCommands.RestoreWindowCommand,
                (d, e) => SystemCommands.RestoreWindow(this),
                (d, e) => e.CanExecute = ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip
            ));
        }
    }
}
