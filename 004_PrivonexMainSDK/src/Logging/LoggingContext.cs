/*
 * Holds one process-wide log level and a shared MyLogParent built from it.
 */
using Pro.Common.Log;

namespace Logging
{
    class LoggingContext
    {
        private static LogLevel logLevel = MyLogParent.DefaultLogLevel;
        /// <summary>
        /// Static fields initialize in textual order, so logLevel is already set when GetLogLevel
        /// is called here.
        /// </summary>
        public static MyLogParent LogParent = new MyLogParent(GetLogLevel(), "1.2.5.2540");

        public static LogLevel GetLogLevel()
        {
            return logLevel;
        }

        public static void SetLogLevel(LogLevel level)
        {
            logLevel = level;
        }
    }
}
