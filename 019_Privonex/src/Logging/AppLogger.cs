using Diagnostics;
using log4net;
using ReGF0HNXdY3d48BjEG;

namespace Logging
{
    internal class AppLogger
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
