/*
 * Hosts a WinForms WebBrowser in a separate borderless Form that floats over a WPF element,
 * keeping the form's screen position and size matched to that element. The constructor finds the
 * element's window and subscribes to the window's moves, opacity and visibility changes and to the
 * element's size changes. The form is shown owned by the window's handle, either at once if the
 * window is visible or when its source is initialized. Each move or resize goes through
 * UpdatePosition to CalculatePositionAndSize, which converts the element's offset and size to
 * device pixels and screen coordinates. DispatcherPump runs a nested dispatcher frame that exits
 * after pending Background-priority work.
 */
using Bootstrap;
using Interop;
using DispatcherHelpers;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using Form = System.Windows.Forms.Form;
using Point = System.Windows.Point;
using UserControl = System.Windows.Forms.UserControl;
using Visual = System.Windows.Media.Visual;

namespace Privonex.ClientShell.V2.Controls.GeneralWindows
{
    public class WebBrowserWindow
    {
        private Window _window;
        private FrameworkElement _placementTarget;
        private System.Windows.Forms.Form _borderlessWindow;
        /// <summary>
        /// Created before the try block, so WebBrowser is non-null even if the rest of the setup
        /// fails.
        /// </summary>
        private readonly System.Windows.Forms.WebBrowser _webBrowser;

        /// <summary>
        /// Keeps visibility changes from making the form visible before it has been shown with its
        /// owner.
        /// </summary>
        private bool _isShown;

        public System.Windows.Forms.WebBrowser WebBrowser => _webBrowser;

        public WebBrowserWindow(FrameworkElement placementTarget)
        {
            _webBrowser = new System.Windows.Forms.WebBrowser();
            try
            {
                this._placementTarget = placementTarget;
                // GetWindow returns null for an element that is not in a window; reading Opacity
                // then throws, and the error is logged with the form only partly set up.
                var rootWindow = Window.GetWindow(placementTarget);
                _window = rootWindow;

                this._borderlessWindow = new Form();
                this._borderlessWindow.Opacity = rootWindow.Opacity;
                this._borderlessWindow.ShowInTaskbar = false;
                this._borderlessWindow.FormBorderStyle = FormBorderStyle.None;

                this._webBrowser.Dock = DockStyle.Fill;
                this._borderlessWindow.Controls.Add(this._webBrowser);

                rootWindow.LocationChanged += this._window_LocationChanged;
                this._placementTarget.SizeChanged += this._placementTarget_SizeChanged;

                // A visible window already has its handle, which ShowBorderlessWindow needs.
                // Otherwise the form waits for SourceInitialized, when the handle is created.
                if (rootWindow.IsVisible)
                {
                    this.ShowBorderlessWindow();
                }
                else
                {
                    rootWindow.SourceInitialized += this._window_SourceInitialized;
                }

                // Window has no opacity-changed event, so a property descriptor watches the value.
                // The handler is removed when the window closes.
                var opacityDescriptor = DependencyPropertyDescriptor
                    .FromProperty(UIElement.OpacityProperty, typeof(Window));
                EventHandler opacityChanged = (s, e) => this._borderlessWindow.Opacity = _window.Opacity;
                opacityDescriptor.AddValueChanged(rootWindow, opacityChanged);
                rootWindow.Closed += (s, e) => opacityDescriptor.RemoveValueChanged(rootWindow, opacityChanged);

                _window.IsVisibleChanged += _window_IsVisibleChanged;

                // Closing the borderless form also closes the WPF window.
                this._borderlessWindow.FormClosing += (sss, eee) => { _window.Close(); };
            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
            }
        }

        private void _window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_isShown)
            {
                // Only Visible shows the form; Hidden and Collapsed both hide it.
                _borderlessWindow.Visible = _window.Visibility == Visibility.Visible;
            }
        }

        private void UpdatePosition()
        {
            DispatcherHelper.BeginInvoke(_window, new Action(CalculatePositionAndSize), "", 0);
        }

        private void CalculatePositionAndSize()
        {
            try
            {
                var offset = _placementTarget.TranslatePoint(new Point(), _window);
                var size = new Point(_placementTarget.ActualWidth, _placementTarget.ActualHeight);

                // Before the window has a handle there is no source, so nothing moves; the next
                // move or resize tries again.
                var source = (HwndSource)PresentationSource.FromVisual(_window);
                if (source == null)
                {
                    return;
                }

                var target = source.CompositionTarget;
                // At 150% scaling, an offset of (10, 20) and a size of 200×100 in
                // device-independent units become (15, 30) and 300×150 pixels.
                offset = target.TransformToDevice.Transform(offset);
                size = target.TransformToDevice.Transform(size);

                var p1 = new NativeMethods.NativePoint(offset);
                // Only the offset is moved from client to screen coordinates; the size is a span
                // and stays in pixels.
                NativeMethods.ClientToScreen(source.Handle, ref p1);

                var p2 = new NativeMethods.NativePoint(size);

                var left = p1.X;
                var top = p1.Y;
                var width = p2.X;
                var height = p2.Y;

                var hwnd = this._borderlessWindow.Handle;
                NativeMethods.MoveWindow(hwnd, left, top, width, height, true);
            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
            }
        }

        private void _window_LocationChanged(object sender, EventArgs e)
        {
            this.UpdatePosition();
        }

        private void _placementTarget_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdatePosition();
        }

        private void _window_SourceInitialized(object sender, EventArgs e)
        {
            this.ShowBorderlessWindow();
        }
        private void ShowBorderlessWindow()
        {
            try
            {
                // Wrapping the WPF handle in a NativeWindow lets Form.Show take it as the owner,
                // so the form stays above the window.
                var window = new System.Windows.Forms.NativeWindow();
                var hwndSource = (HwndSource)PresentationSource.FromVisual(this._window);
                window.AssignHandle(hwndSource.Handle);

                if (_borderlessWindow.Visible)
                {
                    _borderlessWindow.Visible = false;
                }

                this._borderlessWindow.Show(window);
                this._isShown = true;
                this.UpdatePosition();
                // Releasing only detaches the wrapper from the handle; it does not destroy the WPF
                // window.
                window.ReleaseHandle();
            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
            }

        }

    }

}
namespace DispatcherHelpers
{
    internal class DispatcherPump
    {

        internal static void SchedulePump()
        {
            // The frame is pumped on the dispatcher of whichever thread runs PumpDispatcherFrame.
            App.BackgroundExecution.BackgroundRunner.RunInBackground(() => DispatcherPump.PumpDispatcherFrame(), "");
        }
        internal static void PumpDispatcherFrame()
        {
            try
            {
                var frame = new DispatcherFrame();
                var operation = System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background,
                                                                     _exitFrameCallback, frame);
                // PushFrame loops until ExitFrame sets Continue to false, which happens after
                // queued work of higher priority than Background. If the loop ended any other way,
                // the pending callback is aborted so it cannot run later.
                System.Windows.Threading.Dispatcher.PushFrame(frame);
                if (operation.Status != DispatcherOperationStatus.Completed)
                {
                    operation.Abort();
                }
            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
            }
        }
        private static System.Windows.Threading.DispatcherOperationCallback _exitFrameCallback = ExitFrame;
        private static object ExitFrame(object state)
        {
            var frame = state as DispatcherFrame;

            if (frame != null)
            {
                frame.Continue = false;
            }

            return null;
        }
    }
}
