using App.Logging;
using log4net;
using Privonex.AdSDK.Log;

namespace Privonex.AdSDK
{
    /// <summary>
    /// Logs of the ad controls and of the timed ad tasks.
    /// </summary>
    internal class LogHelper
    {
        internal static ILog Log => MyLog.Log.Print;

        internal static readonly ILog TaskLog = MyLogSetting.SetConfig(LogLevel.WARN, string.Empty, "AdTask");
    }
}
