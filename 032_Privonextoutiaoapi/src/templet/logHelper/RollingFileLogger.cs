/*
 * Wraps a log4net ILog built by Ext_Log4Net.CreateLogger, and holds the level used when no other
 * level is chosen.
 */
namespace Privonex.toutiaoapi.templet.logHelper
{
    using log4net;
    using System.Runtime.CompilerServices;

    internal class RollingFileLogger
    {
        internal static LogLevel DefaultLevel;
        private ILog log;

        internal ILog Log { [MethodImpl(MethodImplOptions.NoInlining)] get => 
                this.log; [MethodImpl(MethodImplOptions.NoInlining)] set => 
                this.log = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal RollingFileLogger(LogLevel level, string prefix, string name)
        {
            // Each instance gets its own log4net repository and appender.
            this.Log = Ext_Log4Net.CreateLogger(level, prefix, name);
        }

        static RollingFileLogger()
        {
            // WARN is the level LogHelper's static constructor copies as its starting Level.
            DefaultLevel = LogLevel.WARN;
        }
    }
}
