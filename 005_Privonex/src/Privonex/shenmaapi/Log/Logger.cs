using log4net;

namespace Privonex.shenmaapi.Log
{
    /// <summary>
    /// The SDK's logger, as ConvertHelper reaches it: Logger.GetLogger().GetInfoLogger().
    /// </summary>
    internal class Logger
    {
        private static readonly Logger instance = new Logger();

        internal static Logger GetLogger()
        {
            return instance;
        }

        internal ILog GetInfoLogger()
        {
            return VelsalixAPILog.VelsalixAPI.Print;
        }
    }
}
