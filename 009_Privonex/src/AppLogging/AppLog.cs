/*
 * Holds the logging state for this assembly in static fields: a log level and two MyLogParent
 * instances created on first use. One instance is named after the executing assembly and the other
 * adds a suffix to that name. The static constructor sets the name and the default level before
 * any member runs, and each parent reads the current level only when it is created.
 */
namespace AppLogging
{
    internal class AppLog
    {
        private static readonly string AssemblyName;
        private static Pro.Common.Log.LogLevel _logLevel;

        internal static Pro.Common.Log.LogLevel GetLogLevel()
        {
            return _logLevel;
        }
        internal static void SetLogLevel(Pro.Common.Log.LogLevel level)
        {
            _logLevel = level;
        }

        private static Pro.Common.Log.MyLogParent _log;
        internal static Pro.Common.Log.MyLogParent Log
        {
            get
            {
                if (_log == null)
                {
                    _log = new Pro.Common.Log.MyLogParent(GetLogLevel(), AssemblyName, "");
                }
                return _log;
            }
            set
            {
                _log = value;
            }
        }

        private static Pro.Common.Log.MyLogParent _subLog;
        internal static Pro.Common.Log.MyLogParent GetSubLogParent()
        {
            if (_subLog == null)
            {
                // The level is read once, at creation. A later SetLogLevel call does not reach a
                // parent that was already built through this class, and the same holds for the Log
                // getter.
                _subLog = new Pro.Common.Log.MyLogParent(GetLogLevel(), AssemblyName + StringLookup.StringTable.bYwMcIsN1R(9640), "");
            }
            return _subLog;
        }
        internal static void SetSubLogParent(Pro.Common.Log.MyLogParent logParent)
        {
            _subLog = logParent;
        }
        static AppLog()
        {
            AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            _logLevel = Pro.Common.Log.MyLogParent.DefaultLogLevel;
        }
    }
}
