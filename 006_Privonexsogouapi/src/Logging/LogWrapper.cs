/*
 * Wraps a log4net logger that LogFactory builds from a level, logger name and file name, and keeps
 * a shared default level that the static constructor sets to Warn.
 */
using System.Diagnostics;
using log4net;
using log4net.Core;

namespace Logging
{
    internal class LogWrapper
    {
        internal static Level DefaultLevel;

        /// <summary>
        /// The debugger's variable windows hide this field, so it is read through GetLog.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ILog log;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ILog GetLog() {
            return log;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void SetLog(ILog value) {
            log = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal LogWrapper(Level level, string loggerName, string fileName) {
            // The logger is fetched once here, and a later SetLog call replaces it.
            SetLog(LogFactory.GetLogger(level, loggerName, fileName));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static LogWrapper() {
            DefaultLevel = Level.Warn;
        }
    }
}
