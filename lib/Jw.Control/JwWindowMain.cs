using System;
using System.Windows;

namespace Jw.Control
{
    /// <summary>Main window of a program: takes its look from <see cref="Config.WindowsMode"/> when it opens.</summary>
    public class JwWindowMain : Window
    {
        public JwWindowMain()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            switch (Config.WindowsMode)
            {
                case EWindowMode.WindowsTool:
                    WindowStyle = WindowStyle.ToolWindow;
                    ShowInTaskbar = false;
                    break;
                case EWindowMode.Fullscreen:
                    WindowStyle = WindowStyle.None;
                    WindowState = WindowState.Maximized;
                    break;
                default:
                    ShowInTaskbar = true;
                    break;
            }
        }
    }
}
