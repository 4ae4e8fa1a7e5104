using log4net;

namespace Privonex.AdSDK.Log
{
    /// <summary>
    /// The SDK's general log, as the click and tracking helpers reach it.
    /// </summary>
    internal class SdkLogManager
    {
        private static readonly SdkLogManager instance = new SdkLogManager();

        internal static SdkLogManager Instance()
        {
            return instance;
        }

        internal ILog Logger => MyLog.Log.Print;
    }
}
