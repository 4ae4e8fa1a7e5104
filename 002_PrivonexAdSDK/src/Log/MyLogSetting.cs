/*
 * Builds log4net loggers that write to rolling files under the application's log folder, and
 * deletes old log files from a folder. SetConfig and DeleteLogs both rely on dateformat: file
 * names are created from it and later parsed back with it to work out their age.
 */
using System;
using App.Logging;
using System.Management;
using System.IO;
using log4net.Config;
using log4net;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;

namespace Privonex.AdSDK.Log
{
    /// <summary>
    /// 日志设置统一管理
    /// 日志文件按 yyyy-MM-dd HH.log 格式命名
    /// </summary>
    internal class MyLogSetting
    {
        /// <summary>
        /// Changing this pattern changes both the names of new files and how DeleteLogs parses
        /// them, so files named under another pattern fail to parse.
        /// </summary>
        private static string dateformat = "yyyy-MM-dd HH";//统一管理日志格式

        /// <summary>
        /// 生成日志设置类
        /// </summary>
        /// <param name="level"></param>
        /// <param name="aPath"></param>
        /// <param name="aAppenderName"></param>
        /// <returns></returns>
        internal static log4net.ILog SetConfig(LogLevel level,string aPath,string aAppenderName)
        {
            // Each call gets a new repository with a random name, so every logger returned is
            // configured apart from the others and from the default repository.
            String tRepositoryID = Guid.NewGuid().ToString().Replace("-", String.Empty);
            ILoggerRepository tRepository = LogManager.CreateRepository(tRepositoryID);

            RollingFileAppender tRollingFileAppender = new RollingFileAppender();
            tRollingFileAppender.Name = aAppenderName;
            // File names a folder, log\<appender name>\ below the base directory; because
            // StaticLogFileName is false, the date pattern is appended to it, giving names in the
            // form yyyy-MM-dd HH.log.
            tRollingFileAppender.File = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log\\" + aAppenderName + "\\");
            tRollingFileAppender.AppendToFile = true;
            // With Composite rolling, a new file starts each hour and whenever one passes 2MB, and
            // -1 keeps any number of backups.
            tRollingFileAppender.MaxSizeRollBackups = -1;
            tRollingFileAppender.MaximumFileSize = "2MB";
            tRollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Composite ;
            tRollingFileAppender.DatePattern = dateformat + "\".log\"";
            tRollingFileAppender.StaticLogFileName = false;
            tRollingFileAppender.LockingModel = new FileAppender.MinimalLock();
            tRollingFileAppender.Layout = new PatternLayout("[%date{ISO8601}] [%p] [%r] [%t] [%m]%n");
            tRollingFileAppender.ActivateOptions();

            Hierarchy tHierarchy = (Hierarchy)LogManager.GetRepository(tRepository.Name);
            // The LogLevel member's name is looked up in log4net's level map, so those names must
            // match log4net levels.
            tHierarchy.Root.Level = tHierarchy.LevelMap[level.ToString()];
            log4net.Config.BasicConfigurator.Configure(tRepository, tRollingFileAppender);
            //设置总开关 
            tHierarchy.Configured = true;
            return LogManager.GetLogger(tRepository.Name, aAppenderName); ;
        }

     
        /// <summary>
        /// 删除日志
        /// </summary>
        /// <param name="aPath">日志文件路径</param>
        /// <param name="days">天</param>
        internal static void DeleteLogs(string aPath, int days)
        {
           
            DirectoryInfo dir = new DirectoryInfo(aPath);
            if (dir.Exists)
            {
                foreach (FileInfo file in dir.GetFiles())
                {
                    if (file.Name.IndexOf(".log") != -1)
                    {
                        string fileName = file.Name.Substring(0, dateformat.Length);
                        string format = dateformat;
                        try
                        {
                            DateTime fileData = DateTime.ParseExact(fileName, format,
                              System.Globalization.CultureInfo.InvariantCulture);
                            var span = DateTime.Now - fileData;
                            // Days counts whole days only: with days set to 7, a file 7 days 23
                            // hours old is kept and an 8-day-old one is deleted.
                            if (span.Days > days)
                            {
                                File.Delete(System.IO.Path.Combine(aPath, file.Name));//删除日志
                            }
                        }
                        catch (Exception ex)
                        {
                            MyLog.Log.Print.Error("delete log error:", ex);
                            // A name that does not parse ends the loop, so the files after it are
                            // not checked on this call.
                            break;
                        }
                  
                    }
                }
           
            }
            
        }
    }
}
