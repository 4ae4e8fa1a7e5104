/*
 * Holds one process-wide AppLogger, created lazily on the first GetLogger call from the level set
 * so far and the executing assembly's name, used as both project and logger name. SetLevel only
 * affects a logger not yet created, and SetLogger replaces it outright.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using System.Reflection;
using Logging;
using Logging.Levels;

namespace AppCore
{
    internal class LoggerHost
    {
        private static readonly string _assemblyName;

        private static LogLevel _level;

        private static AppLogger _log;

        static LoggerHost()
        {
            // Fixed once per process; it also names the log file under Logs.
            _assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            _level = AppLogger.DefaultLevel;
        }

        internal static LogLevel GetLevel()
        {
            return _level;
        }

        internal static void SetLevel(LogLevel level)
        {
            _level = level;
        }

        internal static AppLogger GetLogger()
        {
            if (_log == null)
            {
                _log = new AppLogger(GetLevel(), _assemblyName, _assemblyName);
            }
            return _log;
        }

        internal static void SetLogger(AppLogger log)
        {
            _log = log;
        }
    }
}
