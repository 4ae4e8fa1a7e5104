using log4net;
using Privonex.Loginapi.Common;

/// <summary>
/// Utility log: the HTTP and time-sync helpers reach it through <c>using static Log</c>, the Baidu reply parser through Log.Error.
/// </summary>
internal static class Log
{
    internal static ILog sUtilityLog = MyLogSetting.GetLog(LogLevel.WARN, "Utility");

    internal static void Error(string message, System.Exception ex = null)
    {
        sUtilityLog.Error(message, ex);
    }
}
