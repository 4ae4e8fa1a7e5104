/*
 * Supplies one process-wide Logger, created on the first GetLogger call with the current default
 * level and the executing assembly's name. Changing the default level only matters before that
 * first call. SetLogger replaces the instance outright.
 */
using log4net;
using System.Reflection;

namespace Logging
{
    internal class LoggerProvider
    {
        private static readonly string assemblyName;

        private static LogLevel defaultLevel;

        private static Logger logger;

        static LoggerProvider()
        {
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            defaultLevel = Logger.WarnLevel;
        }

        internal static LogLevel GetDefaultLevel()
        {
            return defaultLevel;
        }

        internal static void SetDefaultLevel(LogLevel level)
        {
            defaultLevel = level;
        }

        internal static Logger GetLogger()
        {
            if (logger == null)
            {
                // The prefix is passed empty, and the assembly name sets the log folder under
                // Logs.
                logger = new Logger(GetDefaultLevel(), string.Empty, assemblyName);
            }
            return logger;
        }

        internal static void SetLogger(Logger value)
        {
            logger = value;
        }
    }
}
