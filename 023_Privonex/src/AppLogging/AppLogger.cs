/*
 * Wraps a log4net logger from LogFileHelper.CreateLogger, so every AppLogger gets its own
 * repository and rolling file appender.
 */
namespace AppLogging
{
    class AppLogger
    {
        /// <summary>
        /// The level is looked up by its enum name in log4net's level map, so each name must match
        /// a log4net level such as WARN.
        /// </summary>
        internal static pemRxNx8KaHoaeSZSh.ILoggerRepository DefaultLevel = pemRxNx8KaHoaeSZSh.ILoggerRepository.WARN;
        private log4net.ILog logger;
        internal log4net.ILog Logger
        {
            get { return logger; }
            set { logger = value; }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal AppLogger(pemRxNx8KaHoaeSZSh.ILoggerRepository level, string category, string name)
        {
            Logger = LogFiles.LogFileHelper.CreateLogger(level, category, name);
        }
    }
}
