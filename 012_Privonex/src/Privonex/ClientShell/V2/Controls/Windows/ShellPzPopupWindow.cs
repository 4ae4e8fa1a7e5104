/*
 * Defines the shell's modal popup, based on BaseWindow, whose extra behaviour applies only when
 * RuntimeManager.StartFromPlatform is true. In that case the constructor makes the main window its
 * owner and keeps the popup out of the taskbar. It also subscribes to PopupWindowManager, so the
 * manager can hide the popup by setting its opacity to 0 or reveal it by setting opacity to 1.
 * OnClosed undoes both subscriptions and reactivates the main window. ShowDialog masks the owner,
 * may bring the main window forward over IPC, and lets the manager decide whether this popup
 * starts transparent.
 */
using Bootstrap;
using Privonex.ClientShell.V2.Extensions;
using Privonex.ClientShell.V2.Manager;
using Privonex.ClientShell.V2.Shell.Manager;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.ClientShell.V2.Controls.Windows;

public class ShellPzPopupWindow : BaseWindow
{
    public ShellPzPopupWindow()
    {
        this.DefaultStyleKey = typeof(ShellPzPopupWindow);

        var start = RuntimeManager.StartFromPlatform;

        if (start)
        {
            ShowInTaskbar = false;
            Owner = System.Windows.Application.Current.MainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            PopupWindowManager.AddClosedHandler(PopupOpenAction);
            PopupWindowManager.HideEvent += PopupHideAction;

            // Once the content has first been drawn, the manager is told this popup is active.
            ContentRendered += OnContentRendered;
        }
    }

    /// <summary>
    /// 弹出层
    /// </summary>
    public override Grid WindowLayer => _PopupWindow;

    private Grid _PopupWindow;

    /// <summary>
    /// 是否正在关闭的标识
    /// </summary>
    private bool _IsClosing = false;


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

        }
        catch (Exception ex)
        {
            LogHost.GetInstance().GetLogger().Error(EventDictionary.ERROR_DICTIONARY, ex);
        }
    }


    protected override void OnClosed(EventArgs e)
    {
        base.OnClosed(e);
        _IsClosing = true;
        // The manager holds references to these handlers; without removing them, a closed window
        // would keep receiving opacity changes.
        PopupWindowManager.RemoveClosedHandler(PopupOpenAction);
        PopupWindowManager.HideEvent -= PopupHideAction;


        // Returns focus to the main window, since the modal popup had held it.
        System.Windows.Application.Current.MainWindow.Activate();
    }

    private void OnCanMinimizeWindow(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = this.ResizeMode != ResizeMode.NoResize;
    }

    private void OnContentRendered(object sender, EventArgs e)
    {
        PopupWindowManager.NotifyActivated();
    }

    /// <summary>
    /// Hides the popup by making it fully transparent; the window itself stays open and modal.
    /// </summary>
    private void PopupHideAction()
    {
        try
        {
            Opacity = 0;
        }
        catch (Exception ex)
        {
            LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
        }
    }

    /// <summary>
    /// Registered with the manager as a closed handler, so it makes this popup visible again when
    /// the manager runs those handlers.
    /// </summary>
    private void PopupOpenAction()
    {
        try
        {
            Opacity = 1;
        }
        catch (Exception ex)
        {
            LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
        }
    }

    public new bool? ShowDialog()
    {

        BaseWindow? mainWind = null;
        bool showMask = false;


        try
        {
            if (_IsClosing) return this.DialogResult;

            if (Owner is null)
                mainWind = System.Windows.Application.Current.MainWindow as BaseWindow;
            else
                mainWind = Owner as BaseWindow;

            if (mainWind is not null)
            {
                if (!mainWind.ShowMask)
                {
                    showMask = true;
                    mainWind.ShowMask = true;
                }
            }


            if (RuntimeManager.StartFromPlatform)
            {
                if (mainWind is not null)
                {
                    // 如果当前窗口不在前台，获得窗体焦点
                    if (mainWind.Top < -200)
                    {
                        Privonex.IPCSDK.V2.Inner.InnerIpcClient.Request.GotoWindow();
                        // Centering on the screen instead of on the owner keeps the popup's
                        // placement independent of the owner's Top in this case.
                        WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                }


                //检查当前显示的页面
                PopupWindowManager.PopupClose();
                //判断是否应该隐藏窗口
                if (PopupWindowManager.IsPopupActive())
                    Opacity = 0;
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
