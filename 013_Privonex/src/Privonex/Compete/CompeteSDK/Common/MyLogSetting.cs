/*
 * Builds a log4net logger in code. Each call creates a new repository named by a GUID, attaches
 * one date-rolling file appender under the application's base directory, sets the root level and
 * returns a logger from that repository. Repeated calls with the same appender name therefore
 * produce separate loggers and appenders.
 */
using System;
using log4net;
using log4net.Repository;
using log4net.Appender;
using log4net.Layout;
using System.IO;
using System.Text;
using log4net.Repository.Hierarchy;
using log4net.Config;
using System.Runtime.CompilerServices;
using Resources;

namespace Privonex.Compete.CompeteSDK.Common
{
    public class MyLogSetting
    {
        /// <summary>
        /// 设置日志级别 提供默认配置的log4net工具
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog GetLog(LogLevel level, string aAppenderName)
        {
            return SetConfig(level, string.Empty, aAppenderName);
        }

        /// <summary>
        /// 设置日志级别
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog SetConfig(LogLevel level,string aPath, string aAppenderName)
        {
            if (!string.IsNullOrEmpty(aPath))
            {
                string.Format(StringTable.GetString(2766), aPath, aAppenderName);
            }
            else
            {
                string.Format(StringTable.GetString(2794), aAppenderName);
            }
            // A fresh GUID, with a string-table entry removed from its text, gives a repository
            // name unique to this call.
            ILoggerRepository repository = LogManager.CreateRepository(Guid.NewGuid().ToString().Replace(StringTable.GetString(2196), string.Empty));
            //创建 new一个对象 配置文件的设置会附带着这个对象的属性一起执行。 
            RollingFileAppender roller = new RollingFileAppender();
            roller.Name = aAppenderName;
            // The file name is a string-table prefix, then the appender name, then a string-table
            // suffix, joined onto the base directory. Because StaticLogFileName is false, the date
            // pattern is also added to the name.
            roller.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetString(2814) + aAppenderName + StringTable.GetString(2826));
            roller.AppendToFile = true;//true 为追加,false 为每次都生成一个新日志
            roller.MaxSizeRollBackups = -1;//最大文件个数 -1（无限制）
            //每个文件的大小
            roller.MaximumFileSize = StringTable.GetString(2832);
            //将日志插入到文件中的分割方式 
            roller.RollingStyle = RollingFileAppender.RollingMode.Date;
            //文件名是否为静态，如果为真，则总是写入到命名文件，不考虑日期后缀
            roller.DatePattern = StringTable.GetString(2842);
            roller.StaticLogFileName = false;
            //日志文件记录锁 MinimalLock是一个日志一个记录，效率低下。ExclusiveLock是所有日志一个记录，效率高
            roller.LockingModel = new FileAppender.MinimalLock();//此处可以配置util里面的lock，这里是解决流资源冲突的问题
            roller.Layout = new PatternLayout(StringTable.GetString(2884));//日志输出格式
            // Must run after every appender property is set and before Configure, so the settings
            // take effect.
            roller.ActivateOptions();//激活其她设置选项 

            //下面配置Log4net,使log4net配置到CreateRepository，打印日志时 就可以按照上面的配置进行日志输出了
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(repository.Name);
            // Looks the level up by the enum member's name, so LogLevel names must match log4net's
            // level names.
            hierarchy.Root.Level = hierarchy.LevelMap[level.ToString()];
            BasicConfigurator.Configure(repository, roller);
            hierarchy.Configured = true;
            return LogManager.GetLogger(repository.Name, aAppenderName);
        }
    }
}
