using System;
using Privonex.Loginapi.Common;

namespace LogUtil
{
    /// <summary>
    /// Error log of the Baidu API helpers.
    /// </summary>
    internal static class Logger
    {
        private static readonly log4net.ILog log = MyLogSetting.GetLog(LogLevel.WARN, "BaiduApi");

        internal static void LogError(string message, Exception ex = null)
        {
            log.Error(message, ex);
        }
    }
}
