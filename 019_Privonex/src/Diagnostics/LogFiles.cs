/*
 * Builds log4net loggers that write date-rolled files under a Logs folder beside the application,
 * and deletes dated log files past an age limit. Each CreateLogger call sets up its own repository
 * with one rolling appender, and ClearLog recognizes files by the same date pattern the appender
 * puts on their names.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using System;
using System.Globalization;
using System.IO;
using AppCore;
using Logging.Levels;

namespace Diagnostics
{
    internal class LogFiles
    {
        /// <summary>
        /// Appended to a file's name when it rolls, so rolled files end in a dot, a year-month-day
        /// stamp and .log.
        /// </summary>
        private static string _datePattern = ".yyyy-MM-dd'.log'";

        internal static ILog CreateLogger(LogLevel level, string projectName, string name)
        {
            ILoggerRepository repository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace("-", String.Empty));

            RollingFileAppender appender = new RollingFileAppender();
            appender.Name = name;
            appender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logs\" + name + ".log");
            appender.AppendToFile = true;
            // In log4net a negative count puts no limit on kept backups.
            appender.MaxSizeRollBackups = -1;
            appender.MaximumFileSize = "30MB"; //每个文件最大30MB
            appender.RollingStyle = RollingFileAppender.RollingMode.Date;
            appender.DatePattern = _datePattern;
            appender.StaticLogFileName = false;
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.Layout = new PatternLayout($@"%date{{yyyy-MM-dd HH:mm:ss.fff}}[%thread] %-5level %logger - %message %newline");
            appender.ActivateOptions();

            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(repository.Name);
            // The level is found by the enum's name, so LogLevel names such as WARN must match
            // log4net level names.
            hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];

            log4net.Config.BasicConfigurator.Configure(repository, appender);

            hierarchy.Configured = true;
            return LogManager.GetLogger(repository.Name, name);
        }

        /// <summary>
        /// 删除日志
        ///     删除strPath文件夹下的日志文件,保留nDays天的日志
        /// </summary>
        /// <param name="strPath">日志文件目录</param>
        /// <param name="nDays">保留天数</param>
        internal static void ClearLog(string strPath, int nDays)
        {
            DirectoryInfo TheFolder = new DirectoryInfo(strPath);
            if (TheFolder.Exists)
            {
                foreach (FileInfo fi in TheFolder.GetFiles())
                {
                    string fullPattern = _datePattern;
                    // The pattern always formats to 15 characters, so the last 15 characters of
                    // each file name are tried as a date; names of 15 characters or fewer are
                    // skipped.
                    int patternLength = DateTime.MinValue.ToString(fullPattern, CultureInfo.InvariantCulture).Length;
                    if (fi.Name.Length > patternLength && DateTime.TryParseExact(fi.Name.Substring(fi.Name.Length - patternLength), fullPattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _)) //普通的log文件
                    {
                        string dt = fi.Name.Substring(fi.Name.Length - patternLength);
                        string datePattern = fullPattern;
                        try
                        {
                            DateTime dtFile = DateTime.ParseExact(dt, datePattern, System.Globalization.CultureInfo.InvariantCulture);
                            // With nDays 7, a file stamped eight days back is over eight days old,
                            // so Days is 8 and it is deleted; one stamped seven days back gives 7
                            // and stays.
                            if ((DateTime.Now - dtFile).Days > nDays)
                            {
                                File.Delete(Path.Combine(strPath, fi.Name));
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggerHost.GetLogger().GetLog().Error($"删除日志", ex);
                            // One failure ends the whole scan.
                            break;
                        }
                    }
                }
            }
        }
    }
}
