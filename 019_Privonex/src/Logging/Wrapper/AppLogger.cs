/*
 * Wraps one log4net ILog; the constructor asks LogFactory for a new repository-backed logger, and
 * DefaultLevel seeds LogHost's starting level.
 */
using log4net;
using Logging.Factory;
using Logging.Levels;

namespace Logging.Wrapper
{
    partial class AppLogger
    {
        internal ILog GetLogger()
        {
            return this.log;
        }

        internal void SetLogger(ILog logger)
        {
            this.log = logger;
        }

        internal AppLogger(LogLevel level, string name, string loggerName)
        {
            this.SetLogger(LogFactory.CreateLogger(level, name, loggerName));
        }

        internal static LogLevel DefaultLevel = LogLevel.WARN;

        private ILog log;
    }
}
