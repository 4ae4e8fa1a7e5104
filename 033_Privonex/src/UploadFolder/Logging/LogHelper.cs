/*
 * Keeps one MyLogParent in static state, built on the first GetLogger call from the current log
 * level and this assembly's name, unless SetLogger supplies one first.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Privonex.MQSDK;
using Pro.Common;
using Pro.Common.Log;

namespace UploadFolder.Logging
{
    internal class LogHelper
    {
        private static readonly string assemblyName;
        private static LogLevel logLevel;
        private static MyLogParent logger;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LogLevel GetLogLevel()
        {
            return LogHelper.logLevel;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLogLevel(LogLevel value)
        {
            LogHelper.logLevel = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MyLogParent GetLogger()
        {
            if ((object)LogHelper.logger == null)
            {
                // The level is read only at creation, so SetLogLevel after this point leaves the
                // existing logger unchanged.
                LogHelper.logger =
                    new MyLogParent(LogHelper.GetLogLevel(), assemblyName, "");
            }
            return LogHelper.logger;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLogger(MyLogParent value)
        {
            LogHelper.logger = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LogHelper()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static LogHelper()
        {
            // Resolved once when the type initializes; names the assembly that contains this
            // class.
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            // Default until SetLogLevel overrides it.
            LogHelper.logLevel = MyLogParent.DefaultLogLevel;
        }
    }
}
