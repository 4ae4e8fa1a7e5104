/*
 * Wraps a log4net logger that LogFactory builds from a level, name and context, and keeps a static
 * default level set to WARN when the class is first used.
 */
using log4net;

namespace Logging
{
    internal class ScopedLogger
    {
        internal static LogLevel DefaultLevel;
        private ILog logger;

        internal ILog GetLogger()
        {
            return this.logger;
        }

        /// <summary>
        /// Replaces the logger the constructor built, so GetLogger returns whichever was set last.
        /// </summary>
        internal void SetLogger(ILog value)
        {
            this.logger = value;
        }

        internal ScopedLogger(LogLevel level, string name, string context)
        {
            this.SetLogger(LogFactory.CreateLogger(level, name, context));
        }

        static ScopedLogger()
        {
            ScopedLogger.DefaultLevel = LogLevel.WARN;
        }
    }
}
