using log4net;

namespace Privonex.AdSDK
{
    /// <summary>
    /// The SDK's general log, as the payment parts reach it.
    /// </summary>
    internal class AdLogProxy
    {
        private static readonly AdLogProxy instance = new AdLogProxy();

        internal static AdLogProxy GetInstance()
        {
            return instance;
        }

        internal ILog LogMySDK()
        {
            return Privonex.AdSDK.Log.MyLog.Log.Print;
        }
    }
}
