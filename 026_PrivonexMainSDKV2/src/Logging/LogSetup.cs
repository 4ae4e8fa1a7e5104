/*
 * Keeps one static log level, WARN at start, and a log4net logger built from it once in the static
 * constructor; SetLogLevel changes only the stored field, not that logger.
 */
using log4net;
using Privonex.MainSDK.V2.Common;

namespace Logging
{
    class LogSetup
    {
        private static LogLevel logLevel;
        internal static ILog Logger;
        internal static LogLevel GetLogLevel()
        {
            return logLevel;
        }

        internal static void SetLogLevel(LogLevel level)
        {
            logLevel = level;
        }
        public LogSetup() { }
        static LogSetup()
        {
            logLevel = LogLevel.WARN;
            Logger = MyLogSetting.GetLog(logLevel, nameof(LogSetup));
        }
    }
}
