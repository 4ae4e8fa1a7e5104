/*
 * Defines a modal popup based on BaseWindow. Besides its popup grid, it finds a border part that
 * it exposes as WindowBorder. It binds the standard close, maximize, minimize and restore commands
 * to this window, so template buttons raising them work without code of their own. Maximize and
 * restore are enabled only when ResizeMode allows resizing, and minimize whenever ResizeMode is
 * anything but NoResize. ShowDialog masks the owner or main window while open and clears that mask
 * afterwards only if it set it; after OnClosed it returns DialogResult without showing.
 */
using Bootstrap;
using Privonex.ClientShell.V2.Extensions;
using Privonex.ClientShell.V2.Manager;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SystemCommands = System.Windows.SystemCommands;

namespace Privonex.ClientShell.V2.Controls.GeneralWindows;

public class PopupWindow : BaseWindow
{
    public PopupWindow()
    {
        this.DefaultStyleKey = typeof(PopupWindow);
        this.CommandBindings.Add(new CommandBinding(SystemCommands.CloseWindowCommand, OnCloseWindow));
        // For example, with ResizeMode set to CanMinimize, OnCanResizeWindow reports false, so
        // maximize and restore are disabled while minimize stays enabled.
        this.CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand, OnMaximizeWindow, OnCanResizeWindow));
        this.CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand, OnMinimizeWindow, OnCanMinimizeWindow));
        this.CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand, OnRestoreWindow, OnCanResizeWindow));
    }

    /// <summary>
    /// 弹出层
    /// </summary>
    public override Grid WindowLayer => _PopupWindow;

    public override Border WindowBorder => _WindowBorder;


    private Grid _PopupWindow;

    /// <summary>
    /// Like _PopupWindow, this stays null until the template supplies a Border under the
    /// window-border part name.
    /// </summary>
    private Border _WindowBorder;

    /// <summary>
    /// 是否正在关闭的标识
    /// </summary>
    private Boolean _IsClosing = false;


    /// <summary>
    /// 应用窗体模板 仅加载一次
    /// </summary>
    public override void OnApplyTemplate()
    {
        try
        {
            base.OnApplyTemplate();


            //弹出层 备选按钮的基层布局
            var popupWindowTemp = GetTemplateChild(EventDictionary.POPUP_WINDOW);
            if (popupWindowTemp is not null)
                _PopupWindow = popupWindowTemp as Grid;


            var borderTemp = GetTemplateChild(EventDictionary.WINDOW_BORDER);
            if (borderTemp is not null)
                _WindowBorder = borderTemp as Border;


        }
        catch (Exception ex)
        {
            // Template errors are logged and swallowed, leaving null any part not yet found when
            // the error occurred.
            LogHost.GetInstance().GetLogger().Error(EventDictionary.ERROR_DICTIONARY, ex);
        }
    }


    protected override void OnClosed(EventArgs e)
    {
        base.OnClosed(e);

        _IsClosing = true;
    }

    private void OnCanMinimizeWindow(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = this.ResizeMode != ResizeMode.NoResize;
    }

    private void OnCanResizeWindow(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip;
    }

    private void OnCloseWindow(object sender, ExecutedRoutedEventArgs e)
    {
        SystemCommands.CloseWindow(this);
    }

    private void OnMaximizeWindow(object sender, ExecutedRoutedEventArgs e)
    {
        SystemCommands.MaximizeWindow(this);
    }

    private void OnMinimizeWindow(object sender, ExecutedRoutedEventArgs e)
    {
        SystemCommands.MinimizeWindow(this);
    }

    private void OnRestoreWindow(object sender, ExecutedRoutedEventArgs e)
    {
        SystemCommands.RestoreWindow(this);
    }

    public new bool? ShowDialog()
    {
        BaseWindow? mainWind = null;
        bool showMask = false;
        try
        {
            // A closed window cannot be shown again, so this returns the result it already has.
            if (_IsClosing) return this.DialogResult;

            if (Owner is null)
                mainWind = System.Windows.Application.Current.MainWindow as BaseWindow;
            else
                mainWind = Owner as BaseWindow;

            if (mainWind is not null)
            {
                // Only a mask this call turns on is recorded in showMask, so nested popups over
                // the same window do not clear a mask that an outer popup still needs.
                if (!mainWind.ShowMask)
                {
                    showMask = true;
                    mainWind.ShowMask = true;
                }
            }

            return base.ShowDialog();
        }
        catch (Exception ex)
        {
            LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
            return false;
        }
        finally
        {
            if (mainWind is not null)
            {
                if (showMask)
                {
                    mainWind.ShowMask = false;
                }
            }


        }
    }
}
