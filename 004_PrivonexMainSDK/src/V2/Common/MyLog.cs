/*
 * Holds one static log4net logger for the SDK, created once from a stored level that callers can
 * later read or change.
 */
using log4net;

namespace Privonex.MainSDK.V2.Common
{
    internal class MyLog
    {
        private static LogLevel logLevel = LogLevel.WARN;

        internal static ILog log = MyLogSetting.GetLog(logLevel, "SDK.Log");

        internal static LogLevel Level
        {
            get
            {
                return logLevel;
            }
            set
            {
                // Only stores the value; the logger already built from the old level is not
                // rebuilt here.
                logLevel = value;
            }
        }

        public MyLog()
        {
        }

    }

}
