/*
 * Keeps a shared log level and a logger created on first use under the executing assembly's name,
 * so LogLevel should be set before MyLog is first read.
 */
namespace Privonex.VelsalixApi
{
    class Wrap
    {
        static readonly string libName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
        static Pro.Common.Log.LogLevel logLevel = Pro.Common.Log.MyLogParent.DefaultLogLevel;
        static Pro.Common.Log.MyLogParent myLog;
        public static Pro.Common.Log.LogLevel LogLevel { get { return logLevel; } set { logLevel = value; } }
        /// <summary>
        /// Assigning null makes the next get build a fresh logger with the current LogLevel.
        /// </summary>
        public static Pro.Common.Log.MyLogParent MyLog { get { if (myLog == null) myLog = new Pro.Common.Log.MyLogParent(LogLevel, libName, ""); return myLog; } set { myLog = value; } }

    }
}
