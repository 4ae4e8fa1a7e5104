/*
 * Exposes one shared log4net logger, created once by the static constructor.
 */
using Jw.Common;
using log4net;

namespace Logging
{
    internal class LogProvider
    {
        internal static ILog Log;

        static LogProvider()
        {
            Log = MyLogBase.GetILog("LOGGER_NAME", "");
        }
    }
}
