// Stand-in for Microsoft.Windows.Shell.SystemCommands (WPF Shell Integration Library, not served by NuGet):
// the window commands and the handlers that carry them out on a WPF window.
using System.Windows;
using System.Windows.Input;

namespace Microsoft.Windows.Shell
{
    public static class SystemCommands
    {
        public static RoutedCommand CloseWindowCommand { get; } = new RoutedCommand("CloseWindow", typeof(SystemCommands));
        public static RoutedCommand MaximizeWindowCommand { get; } = new RoutedCommand("MaximizeWindow", typeof(SystemCommands));
        public static RoutedCommand MinimizeWindowCommand { get; } = new RoutedCommand("MinimizeWindow", typeof(SystemCommands));
        public static RoutedCommand RestoreWindowCommand { get; } = new RoutedCommand("RestoreWindow", typeof(SystemCommands));

        public static void CloseWindow(Window window) { window.Close(); }
        public static void MaximizeWindow(Window window) { window.WindowState = WindowState.Maximized; }
        public static void MinimizeWindow(Window window) { window.WindowState = WindowState.Minimized; }
        public static void RestoreWindow(Window window) { window.WindowState = WindowState.Normal; }
    }
}
