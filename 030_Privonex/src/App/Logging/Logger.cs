using log4net;

namespace App.Logging
{
    internal class Logger
    {
        internal static LogLevel DefaultLevel; // 日志登记\处理类型
        private ILog log;

        internal Logger(LogLevel level, string name, string config)
        {
            Log = LogFactory.f79cOFvGP(level, name, config);
        }

        #region 访问器

        internal ILog Log
        {
            get { return log; }
            set { log = value; }
        }

        #endregion

        /// <summary>
        /// DefaultLevel starts at WARN; being static and writable, any reassignment is seen by
        /// every caller.
        /// </summary>
        static Logger()
        {
            DefaultLevel = LogLevel.WARN;
        }
    }
}
