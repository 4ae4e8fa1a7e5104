/*
 * Keeps a static log level and a logger built once from the level held at type initialization.
 */
using Privonex.MainSDK.V2.Common;
using log4net;

internal class AppLogger
{
    private static LogLevel logLevel = LogLevel.WARN;
    internal static ILog Log = MyLogSetting.GetLog(logLevel, StringTable.QQamjut2cl(9786));

    internal static LogLevel GetLogLevel()
    {
        return logLevel;
    }

    internal static void SetLogLevel(LogLevel level)
    {
        // Only the stored value changes; Log is not rebuilt here.
        logLevel = level;
    }
}
