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
    /// Host of one sub-app page in the page tabs.
    /// </summary>
    public class AppHostControl : UserControl
    {
        public ActivationTarget GetActivationTarget()
        {
            var window = Window.GetWindow(this);
            return window == null || window == ControlManager.MainWindow ? ActivationTarget.MainWindow : ActivationTarget.HostWindow;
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
