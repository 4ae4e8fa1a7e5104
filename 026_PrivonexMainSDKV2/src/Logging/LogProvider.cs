/*
 * Creates one shared log4net logger when the class is first used, starting at WARN level. The
 * LogLevel property changes only the stored level and does not rebuild logger.
 */
using Privonex.MainSDK.V2.Common;
using log4net;
using StringTable;

namespace Logging
{
    internal class LogProvider
    {
        static LogProvider()
        {
            logLevel = LogLevel.WARN;
            logger = Privonex.MainSDK.V2.Common.MyLogSetting.GetLog(logLevel, StringDecoder.oiUx03UD9q(470));
        }

        private static LogLevel logLevel;

        internal static LogLevel LogLevel
        {
            get { return logLevel; }
            set { logLevel = value; }
        }

        internal static ILog logger;
    }
}
