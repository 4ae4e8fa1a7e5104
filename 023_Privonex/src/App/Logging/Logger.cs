/*
 * Holds the shared log4net logger, built once during type initialization from the WARN level and a
 * string-table resource, plus a settable level.
 */
using log4net;
using Privonex.Loginapi.Common;

namespace App.Logging
{
    class Logger
    {
        private static LogLevel logLevel = LogLevel.WARN;
        internal static ILog Log = Privonex.Loginapi.Common.MyLogSetting.GetLog(logLevel, ResourceStrings.StringTable.GetString(30098));

        internal static LogLevel LogLevel
        {
            get { return logLevel; }
            set { logLevel = value; }
        }
    }
}
