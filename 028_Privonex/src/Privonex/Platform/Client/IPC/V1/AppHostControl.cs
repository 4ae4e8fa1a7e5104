using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager.Control;

namespace Privonex.Platform.Client.Controls.TabPageControl
{
    /// <summary>
    /// Where a sub-app's host control sits: in the main window's tabs or in a window of its own.
    /// </summary>
    public enum ActivationTarget
    {
        MainWindow,
        HostWindow
    }

    /// <summary>
    /// Host of one sub-app page: in the page tabs, or (a product running in its own window) outside any window.
    /// </summary>
    public class AppHostControl : UserControl
    {
        /// <summary>
        /// The page's product process.
        /// </summary>
        public int Pid { get; set; }

        public ActivationTarget GetActivationTarget()
        {
            var window = Window.GetWindow(this);
            return window == ControlManager.MainWindow ? ActivationTarget.MainWindow : ActivationTarget.HostWindow;
        }
    }

    /// <summary>
    /// Open sub-app pages: client pid to page unique, page unique to its host control.
    /// </summary>
    internal static class PageRegistry
    {
        internal static readonly ConcurrentDictionary<int, string> PidUniqueMap = new ConcurrentDictionary<int, string>();
        internal static readonly ConcurrentDictionary<string, AppHostControl> SiteTabMap = new ConcurrentDictionary<string, AppHostControl>();
    }
}
