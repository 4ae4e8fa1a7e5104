/*
 * Builds separate log4net loggers that write date-rolled files under the application base
 * directory, and prunes old log files from a folder. CreateLogger makes a new repository on each
 * call, attaches one configured RollingFileAppender, sets the root level and returns a logger from
 * that repository. DeleteOldLogs reads the date back out of file names with logDateFormat, which
 * also feeds the appender's DatePattern, so both depend on that one format string.
 */
using System;
using System.IO;
using System.Globalization;
using log4net.Appender;
using log4net;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Config;
using log4net.Layout;
namespace LogFiles
{
    class LogFileHelper
    {
        private static string logDateFormat = ResourceStrings.StringTable.nNosmmJlj7(6462);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static log4net.ILog CreateLogger(pemRxNx8KaHoaeSZSh.ILoggerRepository level, string category, string name)
        {
            if (!string.IsNullOrEmpty(category))
            {
                string prefix = string.Format(ResourceStrings.StringTable.nNosmmJlj7(6240), category, name);
            }
            else
            {
                string prefix = string.Format(ResourceStrings.StringTable.nNosmmJlj7(6268), name);
            }
            // A fresh GUID on each call keeps repository names unique, so two calls with the same
            // name never share or reconfigure one repository.
            ILoggerRepository logRep = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(ResourceStrings.StringTable.nNosmmJlj7(3076), string.Empty));
            RollingFileAppender rollingFile = new RollingFileAppender();
            rollingFile.Name = name;
            rollingFile.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.StringTable.nNosmmJlj7(6288) + name + ResourceStrings.StringTable.nNosmmJlj7(6300));
            rollingFile.AppendToFile = true;
            // In log4net a negative count keeps every backup file instead of deleting the oldest.
            rollingFile.MaxSizeRollBackups = -1;
            rollingFile.MaximumFileSize = ResourceStrings.StringTable.nNosmmJlj7(6306);
            rollingFile.RollingStyle = RollingFileAppender.RollingMode.Date;
            rollingFile.DatePattern = logDateFormat + ResourceStrings.StringTable.nNosmmJlj7(6316);
            rollingFile.StaticLogFileName = false;
            // MinimalLock opens the file only around each write, so other processes can reach it
            // between writes, at some cost in speed.
            rollingFile.LockingModel = new FileAppender.MinimalLock();
            rollingFile.Layout = new PatternLayout(ResourceStrings.StringTable.nNosmmJlj7(6332));
            rollingFile.ActivateOptions();
            Hierarchy hier = (Hierarchy)LogManager.GetRepository(logRep.Name);
            // The level is found by its enum name, so that name must exist in the hierarchy's
            // LevelMap.
            hier.Root.Level = hier.LevelMap[level.ToString()];
            BasicConfigurator.Configure(logRep, rollingFile);
            hier.Configured = true;
            return LogManager.GetLogger(logRep.Name, name);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DeleteOldLogs(string folder, int days)
        {
            DirectoryInfo directory = new DirectoryInfo(folder);
            if (directory.Exists)
            {
                FileInfo[] files = directory.GetFiles();
                foreach (FileInfo file in files)
                {
                    if (file.Name.IndexOf(ResourceStrings.StringTable.nNosmmJlj7(6412)) != -1)
                    {
                        // Substring runs before the try, so a matching name shorter than
                        // logDateFormat throws to the caller instead of being logged.
                        string fileDateTime = file.Name.Substring(0, logDateFormat.Length);
                        string dateFormat = logDateFormat;
                        try
                        {
                            DateTime date = DateTime.ParseExact(fileDateTime, dateFormat, CultureInfo.InvariantCulture);
                            // TimeSpan.Days counts whole days. With days = 7, a file 7 days and 20
                            // hours old is kept and one 8 days old is deleted.
                            if ((DateTime.Now - date).Days > days)
                            {
                                File.Delete(Path.Combine(folder, file.Name));
                            }
                        }
                        catch (Exception ex)
                        {
                            Logging.AppLogContext.ActiveLogger.Logger.Error(ResourceStrings.StringTable.nNosmmJlj7(6424), ex);
                            // One unparsable name ends the whole scan, so later files in the
                            // listing are not checked.
                            break;
                        }
                    }
                }
            }
        }
    }
}
