/*
 * Provides three application-wide loggers that share one level. Each is created on first access
 * and writes to its own file. The setters let a caller replace a logger, for example before its
 * first use.
 */
using Pro.Common.Log;

namespace Privonex.ExtensionIdea.Common
{
    public class MyLog
    {
        /// <summary>
        /// Read once when the type initializes, so reassigning MyLogParent.DefaultLogLevel later
        /// does not change the level given to loggers created afterwards.
        /// </summary>
        static LogLevel _LogLevel = MyLogParent.DefaultLogLevel;

        private static MyLogParent _Log;
        public static MyLogParent Log
        {
            get
            {
                // If a caller assigns null through the setter, the next read creates a fresh
                // logger.
                if (_Log == null)
                {
                    _Log = new MyLogParent(_LogLevel, "Log.txt", "");
                }
                return _Log;
            }
            set { _Log = value; }
        }

        private static MyLogParent _MyLogTask;
        public static MyLogParent MyLogTask
        {
            get
            {
                if (_MyLogTask == null)
                {
                    _MyLogTask = new MyLogParent(_LogLevel, "Log_Task.txt", "");
                }
                return _MyLogTask;
            }
            set { _MyLogTask = value; }
        }

        private static MyLogParent _Common;
        public static MyLogParent Common
        {
            get
            {
                if (_Common == null)
                {
                    _Common = new MyLogParent(_LogLevel, "Log_Common.txt", "");
                }
                return _Common;
            }
            set { _Common = value; }
        }
    }
}
