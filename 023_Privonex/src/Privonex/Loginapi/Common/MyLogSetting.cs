using System;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;

namespace Privonex.Loginapi.Common
{
    /// <summary>
    /// 日志设置统一管理 (the suite's log setup, as in the other SDKs): one repository and rolling file per appender name.
    /// </summary>
    internal class MyLogSetting
    {
        private static string dateformat = "yyyy-MM-dd HH";

        internal static ILog GetLog(LogLevel level, string aAppenderName)
        {
            return SetConfig(level, string.Empty, aAppenderName);
        }

        internal static ILog SetConfig(LogLevel level, string aPath, string aAppenderName)
        {
            string tRepositoryID = Guid.NewGuid().ToString().Replace("-", string.Empty);
            log4net.Repository.ILoggerRepository tRepository = LogManager.CreateRepository(tRepositoryID);

            RollingFileAppender tRollingFileAppender = new RollingFileAppender();
            tRollingFileAppender.Name = aAppenderName;
            tRollingFileAppender.File = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", aAppenderName + System.IO.Path.DirectorySeparatorChar);
            tRollingFileAppender.AppendToFile = true;
            tRollingFileAppender.MaxSizeRollBackups = -1;
            tRollingFileAppender.MaximumFileSize = "2MB";
            tRollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Composite;
            tRollingFileAppender.DatePattern = dateformat + "\".log\"";
            tRollingFileAppender.StaticLogFileName = false;
            tRollingFileAppender.LockingModel = new FileAppender.MinimalLock();
            tRollingFileAppender.Layout = new PatternLayout("[%date{ISO8601}] [%p] [%r] [%t] [%m]%n");
            tRollingFileAppender.ActivateOptions();

            Hierarchy tHierarchy = (Hierarchy)LogManager.GetRepository(tRepository.Name);
            tHierarchy.Root.Level = tHierarchy.LevelMap[level.ToString()];
            log4net.Config.BasicConfigurator.Configure(tRepository, tRollingFileAppender);
            tHierarchy.Configured = true;
            return LogManager.GetLogger(tRepository.Name, aAppenderName);
        }
    }
}
