using App.Logging;
using log4net;

namespace Privonex.AdSDK.Log
{
    /// <summary>
    /// The SDK's general log (log\AdSDK\ under the app directory).
    /// </summary>
    internal class MyLog
    {
        internal static readonly MyLog Log = new MyLog();

        internal readonly ILog Print = MyLogSetting.SetConfig(LogLevel.WARN, string.Empty, "AdSDK");
    }
}
