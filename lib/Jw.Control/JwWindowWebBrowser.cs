using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace Jw.Control
{
    /// <summary>
    /// Hosts a WinForms WebBrowser (IE) inside a WPF grid, so the OAuth windows can read and fill the page DOM.
    /// </summary>
    public class JwWindowWebBrowser
    {
        public JwWindowWebBrowser(Grid host)
        {
            WebBrowser = new System.Windows.Forms.WebBrowser();
            WebBrowser.ScriptErrorsSuppressed = true;
            _host = new WindowsFormsHost { Child = WebBrowser };
            host.Children.Add(_host);
        }

        public System.Windows.Forms.WebBrowser WebBrowser { get; private set; }

        private readonly WindowsFormsHost _host;
    }
}
