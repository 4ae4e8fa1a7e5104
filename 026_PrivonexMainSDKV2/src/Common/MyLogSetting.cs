/*
 * Builds a log4net logger that writes to its own rolling file under the application base
 * directory. Each call creates a fresh repository named from a new GUID, attaches one
 * RollingFileAppender named after aAppenderName, sets the root level from LogLevel, and returns a
 * logger from that repository.
 */
using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using Privonex.MainSDK.V2.Internal;

namespace Privonex.MainSDK.V2.Common
{
    public class MyLogSetting
    {
        public static ILog GetLog(LogLevel level, string aAppenderName)
        {
            return MyLogSetting.SetConfig(level, string.Empty, aAppenderName);
        }
        public static ILog SetConfig(LogLevel level, string aPath, string aAppenderName)
        {
            // A new repository per call keeps loggers isolated; calling twice with the same
            // appender name yields two repositories writing to the same file, which the minimal
            // lock below lets them share.
            ILoggerRepository loggerRepository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(StringResources.Get(494), string.Empty));
            RollingFileAppender rollingFileAppender = new RollingFileAppender();
            ((AppenderSkeleton)rollingFileAppender).Name = aAppenderName;
            ((FileAppender)rollingFileAppender).File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringResources.Get(0x3E8C6) + aAppenderName + StringResources.Get(0x3E8D2));
            ((FileAppender)rollingFileAppender).AppendToFile = true;
            // A negative backup count keeps every rolled file; rolling here follows the date
            // pattern rather than file size.
            rollingFileAppender.MaxSizeRollBackups = -1;
            rollingFileAppender.MaximumFileSize = StringResources.Get(0x3E8D8);
            rollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Date;
            rollingFileAppender.DatePattern = StringResources.Get(0x3E8E2);
            rollingFileAppender.StaticLogFileName = false;
            ((FileAppender)rollingFileAppender).LockingModel = new FileAppender.MinimalLock();
            ((AppenderSkeleton)rollingFileAppender).Layout = new PatternLayout(StringResources.Get(0x3E90C));
            ((AppenderSkeleton)rollingFileAppender).ActivateOptions();
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(loggerRepository.Name);
            // The LogLevel name must match a level name in the repository's LevelMap.
            hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
            BasicConfigurator.Configure(loggerRepository, rollingFileAppender);
            ((LoggerRepositorySkeleton)hierarchy).Configured = true;
            return LogManager.GetLogger(loggerRepository.Name, aAppenderName);
        }
    }
}
