/*
 * Builds isolated log4net loggers that write date-rolled files, and prunes old files by the date
 * at the start of their names. Both methods share datePattern, set once to yyyyMMdd, so the names
 * CreateLogger writes begin with the date text that DeleteOldLogs parses back.
 */
using System.IO;
using System;
using log4net;
using Logging;

namespace LoggingConfiguration
{
    internal class LogFileManager
    {
        private static string datePattern;

        internal static ILog CreateLogger(LogLevel level, string serviceName, string loggerName)
        {
            if (!string.IsNullOrEmpty(serviceName))
            {
                string.Format("[{0}]日志服务启动中.", serviceName, loggerName);
            }
            else
            {
                string.Format("[{0}]默认日志服务启动中.", loggerName);
            }
            // A new repository named by a hyphen-free GUID on each call keeps each logger's level
            // and appender apart from every other logger.
            log4net.Repository.ILoggerRepository repository = log4net.LogManager.CreateRepository(Guid.NewGuid().ToString().Replace("-", string.Empty));
            log4net.Appender.RollingFileAppender appender = new log4net.Appender.RollingFileAppender();
            appender.Name = loggerName;
            // File is a directory path; with StaticLogFileName false and date rolling, log4net
            // appends the date pattern, giving files under logs/<name>/ named by eight digits and
            // .log.
            appender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs/" + loggerName + "/");
            appender.AppendToFile = true;
            // -1 means no limit on kept backup files, so removing old files is left to
            // DeleteOldLogs.
            appender.MaxSizeRollBackups = -1;
            appender.MaximumFileSize = "5GB";
            appender.RollingStyle = log4net.Appender.RollingFileAppender.RollingMode.Date;
            appender.DatePattern = datePattern + "'.log'";
            appender.StaticLogFileName = false;
            appender.LockingModel = new log4net.Appender.FileAppender.MinimalLock();
            appender.Layout = new log4net.Layout.PatternLayout("%date [%thread]  %-5level %logger - %message%newline");
            appender.ActivateOptions();
            log4net.Repository.Hierarchy.Hierarchy hierarchy = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository(repository.Name);
            // LogLevel names are looked up in log4net's level map, so they must match its names
            // such as WARN.
            hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
            log4net.Config.BasicConfigurator.Configure(repository, appender);
            hierarchy.Configured = true;
            return log4net.LogManager.GetLogger(repository.Name, loggerName);
        }

        internal static void DeleteOldLogs(string directory, int days)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(directory);
            if (directoryInfo.Exists)
            {
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    if (file.Name.IndexOf(".log") != -1)
                    {
                        // Takes the first eight characters as the date, matching the file names
                        // CreateLogger produces.
                        string datePart = file.Name.Substring(0, datePattern.Length);
                        string format = datePattern;
                        try
                        {
                            DateTime date = DateTime.ParseExact(datePart, format, System.Globalization.CultureInfo.InvariantCulture);
                            // TimeSpan.Days truncates, so with days = 7 a file 7.9 days old stays
                            // and one 8 days old is deleted.
                            if ((DateTime.Now - date).Days > days)
                            {
                                File.Delete(Path.Combine(directory, file.Name));
                            }
                        }
                        catch (Exception ex)
                        {
                            Bootstrap.LogHost.GetInstance().GetLog().Error("移除旧日志出现异常,此异常不影响继续运行", ex);
                            // One unparseable name logs the error and stops the scan, leaving the
                            // remaining files unchecked.
                            break;
                        }
                    }
                }
            }
        }

        static LogFileManager()
        {
            datePattern = "yyyy-MM-dd".Replace("-", string.Empty);
        }
    }
}
