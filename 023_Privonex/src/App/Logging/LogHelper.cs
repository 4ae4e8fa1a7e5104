/*
 * Holds the app's shared log4net logger, built once in the static constructor at WARN level.
 */
using log4net;
using Privonex.Loginapi.Common;

namespace App.Logging
{
    internal class LogHelper
    {
        private static LogLevel currentLogLevel;
        /// <summary>
        /// 记录LOG实体
        /// </summary>
        internal static ILog Log;

        internal static Privonex.Loginapi.Common.LogLevel CurrentLogLevel
        {
            get
            {
                return currentLogLevel;
            }
            set
            {
                currentLogLevel = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static LogHelper()
        {
            // The level must be set before GetLog reads it; the setter above only stores the
            // field, so later changes do not rebuild Log.
            currentLogLevel = LogLevel.WARN;
            Log = MyLogSetting.GetLog(currentLogLevel, UI.sr(26016));
        }
    }
}
