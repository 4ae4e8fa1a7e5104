/*
 * Builds log4net loggers that write to date-rolled files under the application's base directory,
 * and deletes old dated log files. CreateLogger gives each call its own repository, named from a
 * fresh GUID, and attaches one configured RollingFileAppender. It then sets the root level from
 * the LogLevel's name and returns a logger from that repository. CleanOldLogs reads file name
 * prefixes using the date format loaded by the static constructor.
 */
using System;
using System.Globalization;
using System.IO;
using AppLogging;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using Logging.Levels;

namespace RollingLogs
{
    /// <summary>
    /// 滚动文件日志工厂
    /// </summary>
    internal class LogFactory
    {
        /// <summary>
        /// 日志文件日期格式
        /// </summary>
        private static string m_DateFormat;

        /// <summary>
        /// 创建按日期滚动的文件日志
        /// </summary>
        internal static ILog CreateLogger(LogLevel aLevel, string aAssemblyName, string aLoggerName)
        {
            // A new GUID-based name on every call means two calls never share or reconfigure the
            // same repository.
            ILoggerRepository repository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(MessageTable.Messages.GetString(48), string.Empty));

            RollingFileAppender appender = new RollingFileAppender();
            appender.Name = aLoggerName;
            appender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MessageTable.Messages.GetString(54) + aLoggerName + MessageTable.Messages.GetString(66));
            appender.AppendToFile = true;
            // With -1, log4net keeps every backup file instead of deleting old ones.
            appender.MaxSizeRollBackups = -1;
            appender.MaximumFileSize = MessageTable.Messages.GetString(72);
            appender.RollingStyle = RollingFileAppender.RollingMode.Date;
            appender.DatePattern = m_DateFormat + MessageTable.Messages.GetString(82);
            // With StaticLogFileName false, the date pattern is added to the active file's name as
            // well as to rolled files.
            appender.StaticLogFileName = false;
            // MinimalLock opens the file only while writing, which lets other processes reach it
            // between writes.
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.Layout = new PatternLayout(MessageTable.Messages.GetString(98));
            // ActivateOptions runs after every property is set so that the appender applies all of
            // them before it is attached.
            appender.ActivateOptions();

            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(repository.Name);
            // The level is looked up by its ToString name, so for example LogLevel.WARN resolves
            // to log4net's WARN level in this repository.
            hierarchy.Root.Level = hierarchy.LevelMap[aLevel.ToString()];
            BasicConfigurator.Configure(repository, appender);
            hierarchy.Configured = true;

            return LogManager.GetLogger(repository.Name, aLoggerName);
        }

        /// <summary>
        /// 删除超过指定天数的日志文件
        /// </summary>
        internal static void CleanOldLogs(string aDirectory, int aDays)
        {
            DirectoryInfo directory = new DirectoryInfo(aDirectory);
            if (directory.Exists)
            {
                foreach (FileInfo file in directory.GetFiles())
                {
                    if (file.Name.IndexOf(MessageTable.Messages.GetString(178)) != -1)
                    {
                        // The date is taken from the start of the name, using the length of
                        // m_DateFormat. The format must therefore produce fixed-width dates at the
                        // beginning of the file name.
                        string datePart = file.Name.Substring(0, m_DateFormat.Length);
                        string format = m_DateFormat;
                        try
                        {
                            DateTime date = DateTime.ParseExact(datePart, format, CultureInfo.InvariantCulture);
                            // TimeSpan.Days counts whole days. With aDays 7, a file dated 8 days
                            // and 1 hour ago gives 8 and is deleted, while one 7 days and 20 hours
                            // old gives 7 and is kept.
                            if ((DateTime.Now - date).Days > aDays)
                            {
                                File.Delete(Path.Combine(aDirectory, file.Name));
                            }
                        }
                        catch (Exception e)
                        {
                            LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(190), e);
                            // A parse or delete failure is logged and ends the scan, leaving the
                            // remaining files unchecked.
                            break;
                        }
                    }
                }
            }
        }

        static LogFactory()
        {
            // The date format is loaded once here, before either method can use it.
            m_DateFormat = MessageTable.Messages.GetString(228);
        }
    }
}
