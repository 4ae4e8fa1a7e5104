/*
 * Holds the single shared RollingFileLogger for the assembly, created on first access from the
 * current Level and the assembly name.
 */
namespace Privonex.toutiaoapi.templet.logHelper
{
    using log4net;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Layout;
    using log4net.Repository;
    using log4net.Repository.Hierarchy;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using knhPrxaUHYHsAFDTnj;

    internal class LogHelper
    {
        private static readonly string loggerName;
        private static LogLevel level;
        private static RollingFileLogger logger;

        internal static LogLevel Level { [MethodImpl(MethodImplOptions.NoInlining)] get => 
                level; [MethodImpl(MethodImplOptions.NoInlining)] set => 
                level = value; }

        /// <summary>
        /// Lazily creates the logger on first read. Setting Level after that point does not change
        /// the logger that already exists unless Logger is assigned again.
        /// </summary>
        internal static RollingFileLogger Logger { [MethodImpl(MethodImplOptions.NoInlining)] get => 
                logger ?? (logger = new RollingFileLogger(Level, loggerName, loggerName)); [MethodImpl(MethodImplOptions.NoInlining)] set => 
                logger = value; }

        static LogHelper()
        {
            // The assembly name serves as both prefix and name, so it becomes part of the log file
            // path.
            loggerName = Assembly.GetExecutingAssembly().GetName().Name;
            level = RollingFileLogger.DefaultLevel;
        }
    }
}
