/*
 * Builds a separate log4net setup for each call and returns a logger for it. Each call makes a new
 * repository, attaches one rolling file appender that starts a new file per day under the app base
 * directory, sets the root level from the given LogLevel, and marks the repository as configured.
 * Loggers made with the same appender name write to the same folder, and the minimal lock lets
 * them share files.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Filter;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;

using System;

namespace Privonex.MainSDK.V2.Common
{
    public class MyLogSetting
    {

        /// <summary>
        /// Passes an empty path, so the folder comes only from the appender name.
        /// </summary>
        public static ILog GetLog(LogLevel level, string aAppenderName)
        {
            return SetConfig(level, string.Empty, aAppenderName);
        }

        public static ILog SetConfig(LogLevel level, string aPath, string aAppenderName)//aAppenderName 是独立分类文件名
        {
            // log4net rejects a repository name that already exists, so a GUID with its hyphens
            // removed keeps repeated calls from clashing.
            ILoggerRepository rep = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace("-", string.Empty));
            //文件追加器
            RollingFileAppender appender = new RollingFileAppender();
            // The trailing separator makes File a folder. Because the file name is not static,
            // each file is named from the yyyyMMdd date pattern, and the -1 backup limit keeps
            // every old file.
            appender.Name = aAppenderName;
            //文件路径
            appender.File = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "日志/" + aAppenderName + "\\");
            //日志是否追加到文件
            appender.AppendToFile = true;//false为覆盖文件
                                         //保存历史的日志个数
            appender.MaxSizeRollBackups = -1;
            //每个日志文件的最大大小,可用的单位:KB|MB|GB
            appender.MaximumFileSize = "2048MB";
            //日志文件增加的方式:Size为按文件大小增加;Date为按文件日期增加;Composite为按日期增加并且日志文件大小达到MaximumFileSize的值时会自动新建一文件
            appender.RollingStyle = RollingFileAppender.RollingMode.Date;
            //当RollingStyle为Date或者Composite时起作用,增加日志文件的频率
            appender.DatePattern = "yyyyMMdd";
            //日志文件名是否为静态
            appender.StaticLogFileName = false;
            //写日志文件时锁定
            appender.LockingModel = new FileAppender.MinimalLock();//表示只在写入log日志的时候会文件加锁，在大数据量下效率很慢

            //Appender的日志格式
            appender.Layout = new PatternLayout("%d{yyyy-MM-dd HH:mm:ss.fff} %p- %m%n");
            //激活设置
            appender.ActivateOptions();

            //初始化Log4Net的Repository
            var lh = ((Hierarchy)LogManager.GetRepository(rep.Name));
            //设置日志级别
            lh.Root.Level = lh.LevelMap[level.ToString()];

            //让Root使用Appender

            BasicConfigurator.Configure(rep, appender);

            //设置日志level为已经配置
            ((Hierarchy)LogManager.GetRepository(rep.Name)).Configured = true;
            // The root level set above is looked up by the name of the LogLevel value, so each
            // enum member needs to match a level name that log4net knows.
            return LogManager.GetLogger(rep.Name, aAppenderName);
        }

    }
}
