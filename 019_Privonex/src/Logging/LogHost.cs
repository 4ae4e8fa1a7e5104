/*
 * Holds the process-wide logging level and a lazily created shared AppLogger, which other code
 * reaches through GetLogger.
 */
using Logging.Wrapper;
using Logging.Levels;
using System.Reflection;

namespace Logging
{
    class LogHost
    {
        static readonly string Version = Assembly.GetExecutingAssembly().GetName().Name;
        static LogLevel Level = AppLogger.DefaultLevel;
        static AppLogger Log;

        internal static LogLevel GetLevel()
        {
            return Level;
        }

        internal static void SetLevel(LogLevel level)
        {
            Level = level;
        }

        internal static AppLogger GetLogger()
        {
            if (Log == null)
            {
                // The level is read only here, so SetLevel after the first GetLogger leaves the
                // existing logger's level unchanged.
                Log = new AppLogger(GetLevel(), Version, Version);
            }
            return Log;
        }

        internal static void SetLogger(AppLogger logger)
        {
            Log = logger;
        }
    }
}
