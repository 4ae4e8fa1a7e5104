using log4net;
using Privonex.Loginapi.Common;

/// <summary>
/// Utility log that the HTTP and time-sync helpers reach through <c>using static Log</c>.
/// </summary>
internal static class Log
{
    internal static ILog sUtilityLog = MyLogSetting.GetLog(LogLevel.WARN, "Utility");
}
