/*
 * Keeps this assembly's logging settings in static fields. The static constructor stores the
 * executing assembly's name and the default level. GetLogParent builds one MyLogParent from them
 * on its first call and caches it. SetLogLevel changes only the level, so a parent that is already
 * cached keeps its old one.
 */
using System.Reflection;

namespace Logging
{
    internal class LogContext
    {
        // 此项目特定的日志设置
        private static readonly string currentAssemblyName;

        // 日志级别 - 用于运行时设置日志级别
        private static Pro.Common.Log.LogLevel currentLogLevel;
        
        // 日志父对象
        private static Pro.Common.Log.MyLogParent currentLogParent;

        internal static Pro.Common.Log.LogLevel GetLogLevel()
        {
            return currentLogLevel;
        }

        internal static void SetLogLevel(Pro.Common.Log.LogLevel value)
        {
            currentLogLevel = value;
        }

        // 日志父对象 - 使用运行时指定的级别创建
        internal static Pro.Common.Log.MyLogParent GetLogParent()
        {
            if (currentLogParent == null)
            {
                currentLogParent = new Pro.Common.Log.MyLogParent(
                    GetLogLevel(), 
                    currentAssemblyName, ""
                );
            }
            return currentLogParent;
        }

        /// <summary>
        /// Replacing the cached parent applies a new level to later callers; setting null makes the
        /// next GetLogParent rebuild it.
        /// </summary>
        internal static void SetLogParent(Pro.Common.Log.MyLogParent value)
        {
            currentLogParent = value;
        }

        static LogContext()
        {
            // 初始化程序集名称
            currentAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;

            // 初始化日志级别为默认值
            currentLogLevel = Pro.Common.Log.MyLogParent.DefaultLogLevel;
        }
    }
}
