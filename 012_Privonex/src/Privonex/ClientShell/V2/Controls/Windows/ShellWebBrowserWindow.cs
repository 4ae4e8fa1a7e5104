/*
 * Hosts a Windows Forms WebBrowser over a WPF element by placing it in a borderless, taskbar-less
 * Form. That Form is shown as an owned window of the element's WPF window and kept aligned with
 * the element. The constructor wires events on the WPF window and the element: moving the window
 * or resizing the element repositions the form, opacity and visibility changes are copied to it,
 * and closing the form closes the WPF window. The form is first shown either at once, if the WPF
 * window is already visible, or when the window's handle is created.
 */
using Bootstrap;
using Interop;
using Privonex.ClientShell.V2.Extensions;
using Privonex.ClientShell.V2.Manager;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace Privonex.ClientShell.V2.Controls.Windows;

public class ShellWebBrowserWindow
{
    /// <summary>
    /// webBrowser 放置的窗口
    /// </summary>
    private Window _Window;
    /// <summary>
    /// webBrowser 容器元素
    /// </summary>
    private FrameworkElement _PlacementTarget;
    private Form _WindowsForm;
    private WebBrowser _WebBrowser;
    private bool _IsLoader;

    public WebBrowser WebBrowser => _WebBrowser;

    public ShellWebBrowserWindow(FrameworkElement placementTarget)
    {
        // Created before the try block, so the WebBrowser property is non-null even if the rest of
        // the setup throws.
        _WebBrowser = new WebBrowser();

        try
        {
            _PlacementTarget = placementTarget;
            Window window = Window.GetWindow(placementTarget);
            _Window = window;

            _WindowsForm = new Form();
            _WindowsForm.Opacity = window.Opacity;
            _WindowsForm.ShowInTaskbar = false;
            _WindowsForm.FormBorderStyle = FormBorderStyle.None;

            _WebBrowser.Dock = DockStyle.Fill;

            _WindowsForm.Controls.Add(_WebBrowser);

            window.LocationChanged += Window_LocationChanged;
            _PlacementTarget.SizeChanged += _PlacementTarget_SizeChanged;

            if (window.IsVisible)
            {
                LoadWebBrowser();
            }
            else
            {
                window.SourceInitialized += Window_SourceInitialized;
            }

            // Window has no opacity-changed event, so the property descriptor supplies one;
            // Window_Closed removes the handler again.
            DependencyPropertyDescriptor prop = DependencyPropertyDescriptor.FromProperty(Window.OpacityProperty, typeof(Window));
            prop.AddValueChanged(window, Window_OpacityChanged);
            window.Closed += Window_Closed;

            _Window.IsVisibleChanged += Window_IsVisibleChanged;

            _WindowsForm.FormClosing += _WindowsForm_FormClosing;

        }
        catch (Exception ex)
        {
            LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
        }
    }

    private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Ignored until LoadWebBrowser has shown the form, because setting Visible before then
        // would show the form without its owner.
        if (_IsLoader)
            _WindowsForm.Visible = _Window.Visibility == Visibility.Visible;
    }

    private void LoadWebBrowser()
    {
        try
        {
            NativeWindow win = new NativeWindow();
            // Wraps the WPF window's HWND so it can be passed to Form.Show as the owner; an owned
            // form stays above its owner.
            win.AssignHandle(((HwndSource)PresentationSource.FromVisual(_Window)).Handle);

            // Form.Show with an owner throws if the form is already visible, so the form is hidden
            // first.
            if (_WindowsForm.Visible)
                _WindowsForm.Visible = false;

            _WindowsForm.Show(win);
            _IsLoader = true;
            UpdateWindowSize();

            // Detaches the wrapper without destroying the WPF window's handle.
            win.ReleaseHandle();
        }
        catch (Exception ex)
        {
            LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
        }
    }

    private void UpdateWindowSize()
    {
        _Window.RunOnUiThread(() =>
        {
            try
            {
                var pos = _PlacementTarget.TranslatePoint(new Point(0, 0), _Window);
                var size = new Point(_PlacementTarget.ActualWidth, _PlacementTarget.ActualHeight);

                var presentationSource = (HwndSource)PresentationSource.FromVisual(_Window);
                if (presentationSource == null)
                {
                    return;
                }

                HwndTarget hwndTarget = presentationSource.CompositionTarget;
                // TranslatePoint yields device-independent units, so position and size are scaled
                // to physical pixels. At 150% scaling, a target at (10, 20) measuring 400 by 300
                // becomes (15, 30) and 600 by 450.
                pos = hwndTarget.TransformToDevice.Transform(pos);
                size = hwndTarget.TransformToDevice.Transform(size);

                //计算窗体坐标
                var point = new NativeMethods.NativePoint(pos);
                // Converts the client-relative pixel position to screen coordinates, which
                // MoveWindow needs for a top-level form.
                NativeMethods.ClientToScreen(presentationSource.Handle, ref point);

                //计算窗体大小
                var endPoint = new NativeMethods.NativePoint(size);
                NativeMethods.MoveWindow(_WindowsForm.Handle, point.X, point.Y, endPoint.X, endPoint.Y, true);
            }
            catch (Exception ex)
            {
                LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
            }
        });
    }


    private void Window_LocationChanged(object sender, EventArgs e)
    {
        UpdateWindowSize();
    }

    private void _PlacementTarget_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        UpdateWindowSize();
    }

    private void Window_SourceInitialized(object sender, EventArgs e)
    {
        LoadWebBrowser();
    }

    private void Window_Closed(object sender, EventArgs e)
    {
        DependencyPropertyDescriptor.FromProperty(Window.OpacityProperty, typeof(Window)).RemoveValueChanged(_Window, Window_OpacityChanged);
    }

    private void Window_OpacityChanged(object sender, EventArgs e)
    {
        _WindowsForm.Opacity = _Window.Opacity;
    }

    private void _WindowsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing the browser form also closes the WPF window it covers.
        _Window.Close();
    }
}
