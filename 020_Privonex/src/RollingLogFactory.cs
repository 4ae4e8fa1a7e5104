/*
 * Builds log4net loggers that write daily rolling files under the application's Logs folder, and
 * deletes dated log files past an age limit. Each CreateLogger call makes its own repository,
 * appender and root level, so separately created loggers share no configuration. DeleteOldLogs
 * parses file names with the same date pattern the appender writes.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using System;
using System.Globalization;
using System.IO;

internal class RollingLogFactory
{
    private static string datePattern;

    static RollingLogFactory()
    {
        datePattern = "yyyy_MM_dd";
    }

    internal static ILog CreateLogger(LogLevel level, string prefix, string name)
    {
        log4net.Repository.ILoggerRepository repository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace("-", string.Empty));
        // With StaticLogFileName off, the file name is the folder path plus the date pattern,
        // giving one yyyy_MM_dd.log file per day. MinimalLock holds the file only while each entry
        // is written.
        RollingFileAppender appender = new RollingFileAppender()
        {
            Name = name,
            File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs\\" + name + "\\"),
            AppendToFile = true,
            MaxSizeRollBackups = -1,
            MaximumFileSize = "10MB",
            RollingStyle = RollingFileAppender.RollingMode.Date,
            DatePattern = datePattern + "'.log'",
            StaticLogFileName = false,
            LockingModel = new FileAppender.MinimalLock()
        };
        appender.Layout = new PatternLayout("%date [%thread] %-5level %message%newline");
        appender.ActivateOptions();
        log4net.Repository.Hierarchy.Hierarchy hierarchy = (log4net.Repository.Hierarchy.Hierarchy)LogManager.GetRepository(repository.Name);
        // The level enum's name must match a log4net level name such as WARN for this lookup to
        // succeed.
        hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
        BasicConfigurator.Configure(repository, appender);
        hierarchy.Configured = true;
        return LogManager.GetLogger(repository.Name, name);
    }

    internal static void DeleteOldLogs(string directory, int keepDays)
    {
        DirectoryInfo directoryInfo = new DirectoryInfo(directory);
        if (directoryInfo.Exists)
        {
            FileInfo[] files = directoryInfo.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo file = files[i];
                if (file.Name.IndexOf(".log") != -1)
                {
                    string datePart = file.Name.Substring(0, datePattern.Length);
                    string format = datePattern;
                    try
                    {
                        DateTime fileDate = DateTime.ParseExact(datePart, format, CultureInfo.InvariantCulture);
                        // Days counts whole days: with keepDays 7, a file 7.5 days old is kept and
                        // one 8 days old is deleted.
                        if ((DateTime.Now - fileDate).Days > keepDays)
                        {
                            File.Delete(Path.Combine(directory, file.Name));
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.LoggerProvider.GetLogger().GetLog().Error("清理日志文件发生异常", ex);
                        // Any parse or delete failure, including a name shorter than ten
                        // characters, stops the loop and leaves later files unchecked.
                        break;
                    }
                }
            }
        }
    }
}
