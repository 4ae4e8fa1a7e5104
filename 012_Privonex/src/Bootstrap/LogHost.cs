/*
 * Holds one process-wide AppLogger, created lazily on the first GetInstance call from the level
 * stored here and the executing assembly's name, so its files land under logs/<assembly name>/.
 * SetLevel affects only a logger created after it, and SetInstance swaps the shared one.
 */
using System.Reflection;
using log4net;
using Logging;

namespace Bootstrap
{
    internal class LogHost
    {
        private static readonly string assemblyName;

        private static LogLevel level;

        private static AppLogger instance;

        internal static LogLevel GetLevel()
        {
            return level;
        }

        internal static void SetLevel(LogLevel value)
        {
            level = value;
        }

        internal static AppLogger GetInstance()
        {
            if (instance == null)
            {
                instance = new Logging.AppLogger(GetLevel(), string.Empty, assemblyName);
            }
            return instance;
        }

        internal static void SetInstance(AppLogger value)
        {
            instance = value;
        }

        static LogHost()
        {
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            level = Logging.AppLogger.DefaultLevel;
        }
    }
}
