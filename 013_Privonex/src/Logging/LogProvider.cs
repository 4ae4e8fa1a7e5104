/*
 * Holds one shared log4net logger built at WARN level; SetLogLevel only changes the stored field,
 * and Log is not re-created afterwards.
 */
#region
using Privonex.Compete.CompeteSDK.Common;
using log4net;
#endregion

namespace Logging;

internal class LogProvider
{
    private static LogLevel logLevel;

    /// <summary> 日志记录器 </summary>
    internal static ILog Log;

    static LogProvider()
    {
        logLevel = LogLevel.WARN;
        Log = MyLogSetting.GetLog(logLevel, nameof(LogProvider));
    }

    internal static LogLevel GetLogLevel() => logLevel;

    internal static void SetLogLevel(LogLevel value) => logLevel = value;
}
