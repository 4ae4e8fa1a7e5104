/*
 * Builds separate log4net loggers that write to date-rolled files under the application base
 * directory, and deletes dated log files older than a given number of days. Each CreateLogger call
 * creates a new repository named after a fresh GUID, so loggers never share an appender or a
 * level. CleanupOldLogs uses the same datePattern to read each file's date from the start of its
 * name.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Logging;
using Messages;
using System;
using System.Globalization;
using System.IO;

namespace Logging.FileAppenders
{
	internal class LoggerBuilder
	{
		private static string datePattern = MessageTable.BaOtgPkxSr(334);

		internal static ILog CreateLogger(LogLevel level, string appName, string loggerName)
		{
			log4net.Repository.ILoggerRepository loggerRepository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(MessageTable.BaOtgPkxSr(154), string.Empty));
			RollingFileAppender rollingFileAppender = new RollingFileAppender();
			rollingFileAppender.Name = loggerName;
			rollingFileAppender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MessageTable.BaOtgPkxSr(160) + loggerName + MessageTable.BaOtgPkxSr(172));
			rollingFileAppender.AppendToFile = true;
			// A negative value lets log4net keep every rolled file, so old files are removed only
			// by CleanupOldLogs.
			rollingFileAppender.MaxSizeRollBackups = -1;
			rollingFileAppender.MaximumFileSize = MessageTable.BaOtgPkxSr(178);
			rollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Date;
			rollingFileAppender.DatePattern = datePattern + MessageTable.BaOtgPkxSr(188);
			rollingFileAppender.StaticLogFileName = false;
			rollingFileAppender.LockingModel = new FileAppender.MinimalLock();
			rollingFileAppender.Layout = new PatternLayout(MessageTable.BaOtgPkxSr(204));
			rollingFileAppender.ActivateOptions();
			Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(loggerRepository.Name);
			// The enum name of the level, such as WARN, is looked up by name in the repository's
			// LevelMap.
			hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
			BasicConfigurator.Configure(loggerRepository, rollingFileAppender);
			hierarchy.Configured = true;
			return LogManager.GetLogger(loggerRepository.Name, loggerName);
		}

		internal static void CleanupOldLogs(string directory, int days)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(directory);
			if (directoryInfo.Exists)
			{
				FileInfo[] files = directoryInfo.GetFiles();
				foreach (FileInfo fileInfo in files)
				{
					if (fileInfo.Name.IndexOf(MessageTable.BaOtgPkxSr(284)) != -1)
					{
						string fileDate = fileInfo.Name.Substring(0, datePattern.Length);
						string format = datePattern;
						try
						{
							// TimeSpan.Days drops the fractional day. With days = 7, a file 7.9
							// days old is kept and a file 8 days old is deleted. The first parse
							// or delete error is logged, and the remaining files are not checked.
							if ((DateTime.Now - DateTime.ParseExact(fileDate, format, CultureInfo.InvariantCulture)).Days > days)
							{
								File.Delete(Path.Combine(directory, fileInfo.Name));
							}
						}
						catch (Exception ex)
						{
							LogContext.GetLogger().GetInnerLogger().Error(MessageTable.BaOtgPkxSr(296), ex);
							break;
						}
					}
				}
			}
		}
	}
}
