using log4net;

namespace Privonex.ClientShell.V2
{
    /// <summary>
    /// The shell's default logger (LogHost's daily log).
    /// </summary>
    internal class LogHelper
    {
        internal static ILog GetLogger()
        {
            return Bootstrap.LogHost.GetInstance().GetLog();
        }
    }
}
