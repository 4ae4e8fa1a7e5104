using log4net;

namespace Logging
{
    /// <summary>
    /// The tracking library's log.
    /// </summary>
    internal class LogHelper
    {
        private static LogHelper instance;

        internal static LogHelper Instance
        {
            get
            {
                if (instance == null) instance = new LogHelper();
                return instance;
            }
        }

        private LogHelper()
        {
            Print = LogManager.GetLogger("AnalyticsTracking");
        }

        internal ILog Print { get; private set; }
    }
}
