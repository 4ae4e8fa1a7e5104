/*
 * Keeps one shared logger for the process, created on first read of Log from the executing
 * assembly's name and the stored level. A static constructor seeds that level from
 * MyLogParent.DefaultLogLevel. SetLogLevel changes only the stored field, not a logger already
 * created, so set the level before Log is first read.
 */
using Pro.Common.Log;
using System.Reflection;

namespace ApplicationLogging
{
    class LogProvider
    {
        private static readonly string assemblyName;
        private static LogLevel logLevel;
        private static MyLogParent log;
        public static LogLevel GetLogLevel()
        {
            return logLevel;
        }
        public static void SetLogLevel(LogLevel level)
        {
            logLevel = level;
        }
        public static MyLogParent Log
        {
            get
            {
                if (log == null)
                {
                    log = new MyLogParent(GetLogLevel(), assemblyName, "");
                }
                return log;
            }
            set
            {
                log = value;
            }
        }
        static LogProvider()
        {
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            logLevel = MyLogParent.DefaultLogLevel;
        }
    }
}
