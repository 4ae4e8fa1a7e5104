/*
 * Wraps a log4net ILog built by LogFileManager.CreateLogger from a level, service name and logger
 * name; GetLog and GetLogger return the same instance, and WARN is the default level.
 */
using log4net;

namespace Logging
{
    internal class AppLogger
    {
        internal static LogLevel DefaultLevel;

        private ILog log;

        internal ILog GetLog()
        {
            return log;
        }

        internal ILog GetLogger()
        {
            return log;
        }

        internal void SetLog(ILog value)
        {
            log = value;
        }

        internal AppLogger(LogLevel level, string serviceName, string loggerName)
        {
            SetLog(LoggingConfiguration.LogFileManager.CreateLogger(level, serviceName, loggerName));
        }

        static AppLogger()
        {
            DefaultLevel = LogLevel.WARN;
        }
    }
}
