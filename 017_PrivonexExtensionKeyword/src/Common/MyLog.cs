/*
 * Provides four named loggers as static properties, each built lazily on first read as a
 * MyLogParent using the class-wide log level. The static constructor copies
 * MyLogParent.DefaultLogLevel into that level before any property can be read. The level is read
 * only when a logger is created, so a logger already built keeps its starting level. Each setter
 * can swap in another logger, and assigning null makes the next read build a fresh default one.
 */
using Pro.Common;
using Pro.Common.Log;

namespace Privonex.ExtensionKeyword.Common
{
    public class MyLog
    {
        private static LogLevel logLevel;
        private static MyLogParent log;
        private static MyLogParent myLogTask;
        private static MyLogParent common;
        private static MyLogParent test;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static LogLevel GetLogLevel()
        {
            return logLevel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SetLogLevel(LogLevel value)
        {
            logLevel = value;
        }


        /// <summary>
        /// This one is named Logger, while the other three use their property names; all four pass
        /// an empty string as the third constructor argument.
        /// </summary>
        public static MyLogParent Log { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { if (log == null) { log = new MyLogParent(GetLogLevel(), "Logger", ""); }; return log; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { log = value; } }

        public static MyLogParent MyLogTask { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { if (myLogTask == null) { myLogTask = new MyLogParent(GetLogLevel(), "MyLogTask", ""); }; return MyLog.myLogTask; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { myLogTask = value; } }
        public static MyLogParent Common { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { if (common == null) { common = new MyLogParent(GetLogLevel(), "Common", ""); }; return common; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { common = value; } }
        public static MyLogParent Test { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { if (test == null) { test = new MyLogParent(GetLogLevel(), "Test", ""); }; return MyLog.test; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { test = value; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MyLog()
        {
            // Runs before the first static member access, so GetLogLevel returns this default
            // unless SetLogLevel changes it first.
            MyLog.logLevel = MyLogParent.DefaultLogLevel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyLog()
        {
        }
    }
}
