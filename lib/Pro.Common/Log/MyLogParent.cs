using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace Pro.Common.Log
{
    /// <summary>
    /// 一个命名日志：log4net 记录器，写到程序目录下 Log\ 中按日滚动的文件，只记 level 及以上。
    /// </summary>
    public class MyLogParent
    {
        public static LogLevel DefaultLogLevel = LogLevel.WARN;

        private static readonly object SyncRoot = new object();

        public MyLogParent(LogLevel level, string name, string suffix = "")
        {
            Print = Create((name ?? "Log") + (suffix ?? ""), level);
        }

        /// <summary>
        /// 写日志用的 log4net 接口。
        /// </summary>
        public ILog Print { get; private set; }

        internal static Level ToLog4Net(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.DEBUG: return log4net.Core.Level.Debug;
                case LogLevel.Info: return log4net.Core.Level.Info;
                default: return log4net.Core.Level.Warn;
            }
        }

        /// <summary>
        /// 日志目录：程序目录下的 Log。
        /// </summary>
        private static string LogDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"); }
        }

        internal static ILog Create(string name, LogLevel level)
        {
            lock (SyncRoot)
            {
                ILog log = LogManager.GetLogger(typeof(MyLogParent).Assembly, name);
                var logger = (Logger)log.Logger;
                logger.Level = ToLog4Net(level);
                if (logger.GetAppender(name) == null)
                {
                    string file = Path.GetFileName(name);
                    if (string.IsNullOrEmpty(Path.GetExtension(file))) file += ".log";
                    var layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
                    layout.ActivateOptions();
                    var appender = new RollingFileAppender
                    {
                        Name = name,
                        File = Path.Combine(LogDirectory, file),
                        AppendToFile = true,
                        RollingStyle = RollingFileAppender.RollingMode.Date,
                        DatePattern = "yyyyMMdd",
                        StaticLogFileName = true,
                        LockingModel = new FileAppender.MinimalLock(),
                        Layout = layout,
                        Encoding = System.Text.Encoding.UTF8,
                    };
                    appender.ActivateOptions();
                    logger.AddAppender(appender);
                    logger.Additivity = false;
                    logger.Repository.Configured = true;
                }
                return log;
            }
        }
    }
}
