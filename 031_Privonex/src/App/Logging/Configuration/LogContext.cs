/*
 * Holds process-wide logging settings in static fields: a log level and a shared log parent that
 * is created on first request from that level and this assembly's name.
 */
namespace App.Logging.Configuration
{
    using System.Reflection;
    using Pro.Common.Log;

    internal class LogContext
    {
        private static readonly string assemblyName;

        private static LogLevel logLevel;

        private static MyLogParent logParent;

        public static LogLevel GetLogLevel()
        {
            return logLevel;
        }

        public static void SetLogLevel(LogLevel level)
        {
            logLevel = level;
        }

        public static MyLogParent GetLogParent()
        {
            if (logParent == null)
            {
                // The level is read only at creation, so a later SetLogLevel call does not reach a
                // parent that already exists.
                logParent = new MyLogParent(GetLogLevel(), assemblyName, "");
            }
            return logParent;
        }

        public static void SetLogParent(MyLogParent parent)
        {
            // Setting null makes the next GetLogParent call build a fresh default parent.
            logParent = parent;
        }

        static LogContext()
        {
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            logLevel = MyLogParent.DefaultLogLevel;
        }
    }
}
