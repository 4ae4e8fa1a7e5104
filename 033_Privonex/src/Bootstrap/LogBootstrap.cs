/*
 * Holds process-wide logging settings: a level that starts at MyLogParent's default, and one
 * MyLogParent that is built on demand and tagged with the running assembly's name.
 */
using Pro.Common.Log;
using System.Reflection;

namespace Bootstrap
{
    /// <summary>
    /// 日志配置
    /// </summary>
    class LogBootstrap
    {
        /// <summary>
        /// Runs before first use of the class, so GetLogParent always sees assemblyName and the
        /// level already set.
        /// </summary>
        static LogBootstrap()
        {
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            logLevel = MyLogParent.DefaultLogLevel;
        }


        private static readonly string assemblyName;
        #region Log
        private static LogLevel logLevel;
        public static LogLevel GetLogLevel()
        {
            return logLevel;
        }
        public static void SetLogLevel(LogLevel o)
        {
            logLevel = o;
        }
        private static MyLogParent logParent;
        public static MyLogParent GetLogParent()
        {
            // Built once, from the level current at first call; a later SetLogLevel leaves this
            // instance unchanged unless SetLogParent replaces it.
            if (logParent == null)
            {
                logParent = new MyLogParent(GetLogLevel(), assemblyName, "");
            }
            return logParent;
        }
        public static void SetLogParent(MyLogParent o)
        {
            logParent = o;
        }
        #endregion
    }
}
