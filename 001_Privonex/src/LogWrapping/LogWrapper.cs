/*
 * Holds a log4net ILog that LogFactory builds from a level, an assembly name and a logger name.
 * The constructor creates it once, and LogProvider reads DefaultLevel when it sets its starting
 * level.
 */
using log4net;
using RollingLogs;
using Logging.Levels;

namespace LogWrapping
{
    /// <summary>
    /// log4net日志封装
    /// </summary>
    internal class LogWrapper
    {
        /// <summary>
        /// 默认日志级别
        /// </summary>
        internal static LogLevel DefaultLevel = LogLevel.WARN;

        /// <summary>
        /// 日志对象
        /// </summary>
        private ILog m_Log;

        internal ILog GetLog()
        {
            return m_Log;
        }

        internal void SetLog(ILog value)
        {
            m_Log = value;
        }

        internal LogWrapper(LogLevel aLevel, string aAssemblyName, string aLoggerName)
        {
            SetLog(LogFactory.CreateLogger(aLevel, aAssemblyName, aLoggerName));
        }
    }
}
