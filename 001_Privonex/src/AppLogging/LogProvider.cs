/*
 * Supplies one process-wide logger, created lazily. The static constructor records the executing
 * assembly's name and copies the wrapper's default level. GetLogger builds a LogWrapper from those
 * values on first use and reuses it afterwards.
 */
using LogWrapping;
using Logging.Levels;

namespace AppLogging
{
    /// <summary>
    /// 日志提供者
    /// </summary>
    internal class LogProvider
    {
        /// <summary>
        /// 当前程序集名称
        /// </summary>
        private static readonly string m_AssemblyName;

        /// <summary>
        /// 默认日志级别
        /// </summary>
        private static LogLevel m_DefaultLevel;

        /// <summary>
        /// 日志对象
        /// </summary>
        private static LogWrapper m_Logger;

        internal static LogLevel GetDefaultLevel()
        {
            return m_DefaultLevel;
        }

        internal static void SetDefaultLevel(LogLevel value)
        {
            m_DefaultLevel = value;
        }

        internal static LogWrapper GetLogger()
        {
            if (m_Logger == null)
            {
                // The assembly name serves as both the assembly name and the logger name. The
                // level is read only here, so SetDefaultLevel affects a logger only if it is
                // called before the first GetLogger.
                m_Logger = new LogWrapper(GetDefaultLevel(), m_AssemblyName, m_AssemblyName);
            }
            return m_Logger;
        }

        internal static void SetLogger(LogWrapper value)
        {
            // Setting null makes the next GetLogger build a fresh logger.
            m_Logger = value;
        }

        static LogProvider()
        {
            m_AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            m_DefaultLevel = LogWrapper.DefaultLevel;
        }
    }
}
