/*
 * Wraps a log4net ILog: the constructor builds a MyLogParent and keeps its Print logger, which
 * callers read or replace through Logger.
 */
using log4net;
using Pro.Common.Log;

namespace ComponentLogging
{
    /// <summary>
    /// 日志类，根据日志级别记录日志。
    /// </summary>
    internal class ComponentLogger
    {
        /// <summary>
        /// Static and shared by all instances; the constructor takes its level as an argument
        /// instead of reading this.
        /// </summary>
        internal static LogLevel DefaultLevel = LogLevel.WARN;
        private ILog log;

        internal ILog Logger
        {
            get { return this.log; }
            set { this.log = value; }
        }

        /// <summary>
        /// 初始化日志类。
        /// </summary>
        /// <param name="level">日志级别。</param>
        /// <param name="config">日志管理的配置信息文件，用于程序监视其改变进行日志初始化。</param>
        /// <param name="flag">日志名</param>
        internal ComponentLogger(LogLevel level, string config, string flag)
        {
            // Only Print is kept; the MyLogParent object itself is not stored.
            this.Logger = new MyLogParent(level, config, flag).Print;
        }
    }
}
