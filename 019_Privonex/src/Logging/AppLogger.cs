/*
 * Wraps the log4net ILog the app writes to: the constructor builds it through
 * LogFiles.CreateLogger, SetLog can swap it later, and the static default level is WARN.
 */
using Diagnostics;
using log4net;
using Logging.Levels;

namespace Logging
{
    internal partial class AppLogger
    {
        internal static LogLevel DefaultLevel;

        private ILog _log;

        static AppLogger()
        {
            DefaultLevel = LogLevel.WARN;
        }

        internal AppLogger(LogLevel level, string projectName, string name)
        {
            SetLog(LogFiles.CreateLogger(level, projectName, name));
        }

        internal ILog GetLog()
        {
            return _log;
        }

        internal void SetLog(ILog log)
        {
            _log = log;
        }
    }
}
