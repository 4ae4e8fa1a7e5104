/*
 * Holds a log4net logger built from a level, name and tag, and keeps a shared default level that
 * starts at WARN.
 */
using Pro.Common.Log;

namespace Logging
{
    internal class LoggerHolder
    {
        internal static LogLevel DefaultLevel;

        private log4net.ILog logger;

        internal log4net.ILog Logger
        {
            get { return logger; }
            set { logger = value; }
        }

        internal LoggerHolder(LogLevel level, string name, string tag)
        {
            Logger = new MyLogParent(level, name, tag).Print;
        }

        static LoggerHolder()
        {
            // This runs once, before the class is first used, so later assignments to DefaultLevel
            // override WARN.
            DefaultLevel = LogLevel.WARN;
        }
    }
}
