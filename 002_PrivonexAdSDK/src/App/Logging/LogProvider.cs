using log4net;

namespace Logging
{
    /// <summary>
    /// Logger of the ad service calls.
    /// </summary>
    internal class LogProvider
    {
        private static readonly LogProvider instance = new LogProvider();

        internal static LogProvider Instance()
        {
            return instance;
        }

        internal ILog GetLogger()
        {
            return Privonex.AdSDK.LogHelper.Log;
        }
    }
}
