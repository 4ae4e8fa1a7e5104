/*
 * Keeps one shared log4net logger for the SDK, which the static constructor creates once at level
 * WARN. Setting Level later only stores the new value and does not rebuild Log.
 */
namespace Privonex.MainSDK.V2.Internal
{
    internal class SdkLogger
    {
        private static Privonex.MainSDK.V2.Common.LogLevel level;

        internal static log4net.ILog Log;

        internal static Privonex.MainSDK.V2.Common.LogLevel Level
        {
            get
            {
                return SdkLogger.level;
            }
            set
            {
                SdkLogger.level = value;
            }
        }

        public SdkLogger()
        {
        }

        static SdkLogger()
        {
            SdkLogger.level = Privonex.MainSDK.V2.Common.LogLevel.WARN;
            // The level is assigned on the line above before GetLog is called, so GetLog receives
            // WARN and not the enum's default value.
            SdkLogger.Log = Privonex.MainSDK.V2.Common.MyLogSetting.GetLog(SdkLogger.Level, QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(470));
        }
    }
}
