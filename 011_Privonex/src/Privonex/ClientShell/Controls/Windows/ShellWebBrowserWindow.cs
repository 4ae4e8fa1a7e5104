/*
 * Hosts a Windows Forms WebBrowser in a borderless, taskbar-less Form that floats over a WPF
 * element and follows it. The constructor builds the form and wires the owner window's move,
 * opacity, visibility and close events and the element's size changes. It then shows the form at
 * once if the owner is visible, or waits for SourceInitialized. Every move or resize goes through
 * LocationShellWindow, whose handler converts the element's position and size to screen pixels and
 * moves the form there. Closing the form closes the owner window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using Privonex.IPC.SDK;

using Privonex.ClientShell.Manager;
using Win32Interop;

using System.Windows.Forms;

using SForm = System.Windows.Forms.Form;

namespace Privonex.ClientShell.Controls.Windows
{
    /// <summary>
    /// 外壳浏览器窗口类
    /// </summary>
    public class ShellWebBrowserWindow
    {
        #region 私有字段
        /// <summary>
        /// 外壳窗口的拥有者窗口
        /// </summary>
        Window owner;

        /// <summary>
        /// 目标嵌入元素
        /// </summary>
        FrameworkElement placementTarget;

        /// <summary>
        /// 外壳窗口类实例
        /// </summary>
        SForm shellWindow;

        /// <summary>
        /// 浏览器窗口
        /// </summary>
        System.Windows.Forms.WebBrowser webBrowser;

        /// <summary>
        /// 是否显示
        /// </summary>
        bool isShow;

        #endregion

        #region 公开字段

        /// <summary>
        /// 当前窗口内的WebBrowser控件
        /// </summary>
        public System.Windows.Forms.WebBrowser WebBrowser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.webBrowser; }
        }

        #endregion

        /// <summary>
        /// 外壳浏览器窗口的构造方法
        /// </summary>
        /// <param name="placementTarget">定位依赖元素，浏览器窗口将悬挂在外壳窗口的当前元素之上</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShellWebBrowserWindow(FrameworkElement placementTarget)
        {
            #region 初始化

            // Created outside the try, so WebBrowser returns a control even if the setup below
            // throws.
            this.webBrowser = new System.Windows.Forms.WebBrowser();

            #endregion

            try
            {
                #region 初始化字段及窗口基本外壳属性

                this.placementTarget = placementTarget;

                // If placementTarget is not inside a Window this returns null, the next use of
                // owner throws, and the catch logs it with shellWindow still null.
                Window owner = Window.GetWindow(placementTarget);
                this.owner = owner;

                // Starts at the owner's opacity so the form and the WPF window fade together;
                // ownerOpacity_Changed keeps them equal afterwards.
                this.shellWindow = new SForm
                      {                         
                          Opacity = owner.Opacity,
                          ShowInTaskbar = false,
                          FormBorderStyle = System.Windows.Forms.FormBorderStyle.None,
                      };

                // Fills the form, so the browser takes exactly the size LocationShellWindowHandle
                // gives the form.
                webBrowser.Dock = DockStyle.Fill;
                this.shellWindow.Controls.Add(webBrowser);

                #endregion

                #region 安装事件监听

                owner.LocationChanged += new EventHandler(owner_LocationChanged);
                this.placementTarget.SizeChanged+= new SizeChangedEventHandler(placementTarget_SizeChanged);
                // The form needs the owner's HWND as its Win32 owner, so it is shown now only when
                // the owner is already visible, and otherwise after SourceInitialized has created
                // that handle.
                if (owner.IsVisible)
                {
                    ShowShellWindow();
                }
                else
                {
                    owner.SourceInitialized += new EventHandler(owner_SourceInitialized);
                }
                // Window has no opacity change event, so a property descriptor watches the value;
                // owner_Closed removes this watcher.
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(Window.OpacityProperty, typeof(Window)).AddValueChanged(owner, new EventHandler(ownerOpacity_Changed));
                owner.Closed += new EventHandler(owner_Closed);
                this.owner.IsVisibleChanged += new DependencyPropertyChangedEventHandler(owner_IsVisibleChanged);
                
                this.shellWindow.FormClosing += new System.Windows.Forms.FormClosingEventHandler(shellWindow_FormClosing);

                #endregion
            }
            catch (Exception ex)
            {
                // Construction failures are only logged; the object is still returned with
                // whatever fields were set before the failure.
                Logging.LogManager.GetInstance().GetLogger().Error("ShellWebBrowserWindow.Init Error", ex);
            }
        }

        /// <summary>
        /// 同步可见性
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void owner_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Before the first show the form stays as it is; afterwards it mirrors whether the
            // owner's Visibility is Visible, so both Hidden and Collapsed hide it.
            if (this.isShow)
            {
                this.shellWindow.Visible = this.owner.Visibility == Visibility.Visible;
            }
        }

        /// <summary>
        /// 显示外壳窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowShellWindow()
        {
            try
            {
                // Wraps the owner's HWND in a NativeWindow so it can be passed to Form.Show as the
                // form's owner, keeping the form above the WPF window.
                System.Windows.Forms.NativeWindow nw = new NativeWindow();
                nw.AssignHandle(((HwndSource)HwndSource.FromVisual(this.owner)).Handle);

                // A form that is already visible is hidden first, so Show runs from a hidden state
                // with the new owner.
                if (shellWindow.Visible)
                {
                    shellWindow.Visible = false;
                }
                shellWindow.Show(nw);
                this.isShow = true;
                LocationShellWindow();
                // Detaches the wrapper from the owner's HWND once the form is shown; this does not
                // close or destroy that window.
                nw.ReleaseHandle();
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("ShellWebBrowserWindow.ShowShellWindow Error", ex);
            }
        }

        /// <summary>
        /// 定位浏览器外壳窗体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void LocationShellWindow()
        {
            // Does not move the form itself; it passes LocationShellWindowHandle and the owner to
            // the dispatcher helper, and that handler does the work.
            WindowDispatch.DispatcherInvoker.BeginInvoke(this.owner, new Action(LocationShellWindowHandle), String.Empty, 0);
        }

        /// <summary>
        /// 定位浏览器外壳窗体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void LocationShellWindowHandle()
        {
            try
            {
                // Top-left corner of the element in the owner's coordinates, in device-independent
                // units.
                Point point = this.placementTarget.TranslatePoint(new Point(), this.owner);
                // Size is carried in a Point so the same device transform can scale it.
                Point size = new Point(this.placementTarget.ActualWidth, this.placementTarget.ActualHeight);

                HwndSource source = (HwndSource)HwndSource.FromVisual(this.owner);

                // Without an HWND there is nothing to position against, so the call ends without
                // moving the form.
                if (source == null)
                {
                    return;
                }

                HwndTarget hwndTarget = source.CompositionTarget;

                // Example at 150% scaling: a corner at (10, 20) and a size of 400×300 become (15,
                // 30) and 600×450 pixels.
                point = hwndTarget.TransformToDevice.Transform(point);
                size = hwndTarget.TransformToDevice.Transform(size);

                NativeWindowMethods.NativePoint p = new NativeWindowMethods.NativePoint(point);
                // Converts the pixel corner from the owner's client area to screen coordinates,
                // which MoveWindow expects for a top-level form.
                NativeWindowMethods.ClientToScreen(source.Handle, ref p);

                NativeWindowMethods.NativePoint p1 = new NativeWindowMethods.NativePoint(size);

                // Moves and resizes the form in one call and repaints it; p1's X and Y are passed
                // as width and height.
                NativeWindowMethods.MoveWindow(this.shellWindow.Handle, p.X, p.Y, p1.X, p1.Y, true);
            }
            catch (Exception ex)
            {
                Logging.LogManager.GetInstance().GetLogger().Error("ShellWebBrowserWindow.LocationShellWindowHandle Error", ex);
            }
        }

        /// <summary>
        /// 移动位置处理
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void owner_LocationChanged(object sender, EventArgs e)
        {
            // Following the owner's moves keeps the form over the element.
            LocationShellWindow();
        }

        /// <summary>
        /// 尺寸变化处理
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void placementTarget_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Any size change of the element, including ones from layout, repositions and resizes
            // the form.
            LocationShellWindow();
        }

        /// <summary>
        /// 拥有者窗口初始化后显示外壳窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void owner_SourceInitialized(object sender, EventArgs e)
        {
            // Delayed first show for owners that were not visible during construction.
            ShowShellWindow();
        }

        /// <summary>
        /// 同步透明度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ownerOpacity_Changed(object sender, EventArgs e)
        {
            // Keeps the form's opacity equal to the owner's, for example while the owner fades.
            shellWindow.Opacity = owner.Opacity;
        }

        /// <summary>
        /// 拥有者窗口关闭后移除透明度监听
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void owner_Closed(object sender, EventArgs e)
        {
            // A fresh delegate over the same method matches the one added in the constructor, so
            // this removes the watcher and lets the descriptor release this object.
            System.ComponentModel.DependencyPropertyDescriptor.FromProperty(Window.OpacityProperty, typeof(Window)).RemoveValueChanged(this.owner, new EventHandler(ownerOpacity_Changed));
        }

        /// <summary>
        /// 外壳窗口关闭处理
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void shellWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing the form for any reason closes the owner window as well.
            this.owner.Close();
        }
    }
}
