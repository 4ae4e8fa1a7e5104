/*
 * Builds log4net loggers that each write to their own date-rolled file, and removes old log files.
 * CreateLogger gives each call a separate repository and rolling-file appender, so loggers do not
 * share levels or appenders. DeleteExpiredLogs reads a date from the start of each matching file
 * name using the same dateFormat that goes into the appender's DatePattern.
 */
namespace Privonex.toutiaoapi.templet.logHelper
{
    using knhPrxaUHYHsAFDTnj;
    using log4net;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Layout;
    using log4net.Repository;
    using log4net.Repository.Hierarchy;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Runtime.CompilerServices;

    internal class Ext_Log4Net
    {
        private static string dateFormat;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ILog CreateLogger(LogLevel level, string prefix, string name)
        {
            // A new GUID-based repository name on every call keeps each logger's configuration
            // apart; calling it twice with the same name gives two independent loggers that write
            // to the same file path.
            ILoggerRepository rep = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x2c), string.Empty));
            RollingFileAppender appender = new RollingFileAppender {
                Name = name
            };
            appender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x6a2) + name + jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x4ce));
            appender.AppendToFile = true;
            // In log4net a negative value means an unlimited number of backup files.
            appender.MaxSizeRollBackups = -1;
            appender.MaximumFileSize = jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x6ae);
            appender.RollingStyle = RollingFileAppender.RollingMode.Date;
            appender.DatePattern = dateFormat + jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x6b8);
            // With StaticLogFileName false, the name of the file being written includes the date
            // pattern, which is why DeleteExpiredLogs can read the date from the file name.
            appender.StaticLogFileName = false;
            // MinimalLock opens the file only while writing, so other processes can read or move
            // the log in between.
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.Layout = new PatternLayout(jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x6c8));
            // Must run after all properties are set; log4net only applies the file and rolling
            // settings at this point.
            appender.ActivateOptions();
            Hierarchy hier = (Hierarchy) LogManager.GetRepository(rep.Name);
            // Finds the log4net level by the enum member's name, so each LogLevel name has to
            // match a level name in log4net's LevelMap.
            hier.Root.Level = hier.LevelMap[level.ToString()];
            BasicConfigurator.Configure(rep, appender);
            hier.Configured = true;
            return LogManager.GetLogger(rep.Name, name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteExpiredLogs(string directory, int days)
        {
            DirectoryInfo di = new DirectoryInfo(directory);
            if (di.Exists)
            {
                foreach (FileInfo file in di.GetFiles())
                {
                    if (file.Name.IndexOf(jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x718)) != -1)
                    {
                        // Takes the first dateFormat.Length characters as the date text.
                        string name = file.Name.Substring(0, dateFormat.Length);
                        string format = dateFormat;
                        try
                        {
                            // Uses whole days: with days = 7, a file 10 days old (Days = 10) is
                            // deleted, while one 7 days and 20 hours old (Days = 7) is kept.
                            if ((DateTime.Now - DateTime.ParseExact(name, format, DateTimeFormatInfo.InvariantInfo)).Days > days)
                            {
                                File.Delete(Path.Combine(directory, file.Name));
                            }
                        }
                        catch (Exception exception)
                        {
                            LogHelper.Logger.Log.Error(jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x724), exception);
                            // Returning here ends the whole scan, so any files after one with an
                            // unparsable name are not checked.
                            return;
                        }
                    }
                }
            }
        }

        static Ext_Log4Net()
        {
            dateFormat = jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(0x74a);
        }
    }
}
