/*
 * Builds separate log4net loggers that write to date-rolled files under the application base
 * directory, and deletes old log files by the date at the start of their names; DateFormat feeds
 * both the appender's date pattern and that date parse.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using Logging.Levels;
using Resources;
using System;
using System.Globalization;
using System.IO;

namespace Logging.Factory
{
    class LogFactory
    {
        internal static ILog CreateLogger(LogLevel level, string name, string loggerName)
        {
            if (!string.IsNullOrEmpty(name))
            {
                string.Format(Messages.qsskBHlZiX(0), name, loggerName);
            }
            else
            {
                string.Format(Messages.qsskBHlZiX(28), loggerName);
            }
            // A new GUID-named repository per call keeps each logger's appender and level apart
            // from every other logger's.
            ILoggerRepository iLoggerRepository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(Messages.qsskBHlZiX(48), string.Empty));
            RollingFileAppender rollingFileAppender = new RollingFileAppender();
            rollingFileAppender.Name = loggerName;
            rollingFileAppender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Messages.qsskBHlZiX(54) + loggerName + Messages.qsskBHlZiX(66));
            rollingFileAppender.AppendToFile = true;
            // In log4net, -1 keeps every rolled backup file.
            rollingFileAppender.MaxSizeRollBackups = -1;
            rollingFileAppender.MaximumFileSize = Messages.qsskBHlZiX(72);
            rollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Date;
            rollingFileAppender.DatePattern = DateFormat + Messages.qsskBHlZiX(82);
            rollingFileAppender.StaticLogFileName = false;
            // MinimalLock holds the file open only during each write.
            rollingFileAppender.LockingModel = new FileAppender.MinimalLock();
            rollingFileAppender.Layout = new PatternLayout(Messages.qsskBHlZiX(98));
            // ActivateOptions applies the properties set above and must run before the appender is
            // attached to the repository.
            rollingFileAppender.ActivateOptions();
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(iLoggerRepository.Name);
            // Looks the level up by the enum's name, e.g. WARN, so each LogLevel name must match a
            // level in the repository's LevelMap.
            hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
            BasicConfigurator.Configure(iLoggerRepository, rollingFileAppender);
            hierarchy.Configured = true;
            return LogManager.GetLogger(iLoggerRepository.Name, loggerName);
        }

        internal static void DeleteExpiredLogs(string directory, int days)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(directory);
            if (directoryInfo.Exists)
            {
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo fileInfo in files)
                {
                    if (fileInfo.Name.IndexOf(Messages.qsskBHlZiX(178)) != -1)
                    {
                        // Only the first DateFormat.Length characters are parsed, so matching
                        // names must start with a date written in that format.
                        string text = fileInfo.Name.Substring(0, DateFormat.Length);
                        string format = DateFormat;
                        try
                        {
                            DateTime dateTime = DateTime.ParseExact(text, format, CultureInfo.InvariantCulture);
                            // TimeSpan.Days counts whole days: with days = 30, a file 30 days and
                            // 20 hours old is kept and one 31 days old is deleted.
                            if ((DateTime.Now - dateTime).Days > days)
                            {
                                File.Delete(Path.Combine(directory, fileInfo.Name));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHost.GetLogger().GetLogger().Error(Messages.qsskBHlZiX(190), ex);
                            // The first file that fails ends the scan; later files in the listing
                            // wait for a later call.
                            break;
                        }
                    }
                }
            }
        }

        private static string DateFormat = Messages.qsskBHlZiX(228);
    }
}
