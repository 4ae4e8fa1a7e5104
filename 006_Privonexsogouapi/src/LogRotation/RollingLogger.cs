/*
 * Builds log4net loggers, each in its own newly created repository with one date-rolled file
 * appender under the application base directory, and deletes log files whose names start with an
 * old date. The shared datePattern, set once in the static constructor, is both the appender's
 * date suffix and the format used to parse dates back out of file names, so the two methods depend
 * on it matching.
 */
using System;
using System.Globalization;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using vrfgVLVYvt6JxFlLRt;
using zyCcQt4EXkqTper6i1;
using Resources;
using System.Runtime.CompilerServices;

namespace LogRotation
{
	internal class RollingLogger
	{
		private static string datePattern;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ILog CreateLogger(LogLevel level, string category, string name)
		{
			// A GUID-based repository name gives every call an independent repository, so two
			// loggers with the same name share no appenders or levels.
			ILoggerRepository repository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(StringTable.qkvGM9EQcT(186), string.Empty));
			RollingFileAppender rollingFileAppender = new RollingFileAppender();
			rollingFileAppender.Name = name;
			rollingFileAppender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.qkvGM9EQcT(192) + name + StringTable.qkvGM9EQcT(204));
			rollingFileAppender.AppendToFile = true;
			// -1 keeps an unlimited number of rolled files; DeleteOldLogFiles is what removes old
			// ones.
			rollingFileAppender.MaxSizeRollBackups = -1;
			rollingFileAppender.MaximumFileSize = StringTable.qkvGM9EQcT(210);
			rollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Date;
			rollingFileAppender.DatePattern = datePattern + StringTable.qkvGM9EQcT(220);
			rollingFileAppender.StaticLogFileName = false;
			// MinimalLock holds the file open only for each write, so other processes can reach it
			// between writes.
			rollingFileAppender.LockingModel = new FileAppender.MinimalLock();
			rollingFileAppender.Layout = new PatternLayout(StringTable.qkvGM9EQcT(236));
			rollingFileAppender.ActivateOptions();
			Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(repository.Name);
			// The root level comes from matching the enum value's name against the repository's
			// level map.
			hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
			BasicConfigurator.Configure(repository, rollingFileAppender);
			hierarchy.Configured = true;
			return LogManager.GetLogger(repository.Name, name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteOldLogFiles(string directory, int maxAgeDays)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(directory);
			if (directoryInfo.Exists)
			{
				FileInfo[] files = directoryInfo.GetFiles();
				foreach (FileInfo fileInfo in files)
				{
					// Files without the marker are skipped; for the rest the date is read from the
					// first datePattern.Length characters of the name.
					int markerIndex = fileInfo.Name.IndexOf(StringTable.qkvGM9EQcT(316));
					if (markerIndex == -1)
					{
						continue;
					}
					string datePart = fileInfo.Name.Substring(0, datePattern.Length);
					string format = datePattern;
					try
					{
						DateTime fileDate = DateTime.ParseExact(datePart, format, CultureInfo.InvariantCulture);
						// Age counts whole days only, so a file 10 days and 23 hours old counts as
						// 10 and stays when maxAgeDays is 10.
						if ((DateTime.Now - fileDate).Days > maxAgeDays)
						{
							File.Delete(Path.Combine(directory, fileInfo.Name));
						}
					}
					catch (Exception innerException)
					{
						LoggerProvider.FcqF84EhZ().rw1v5eEuD().Error(StringTable.qkvGM9EQcT(328), innerException);
						// A file that fails to parse or delete logs an error and ends the whole
						// scan, leaving later files unchecked.
						break;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RollingLogger()
		{
			datePattern = StringTable.qkvGM9EQcT(366);
		}
	}
}
