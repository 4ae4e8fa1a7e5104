using log4net;

namespace Privonex.AdSDK.Actions.Payment
{
    /// <summary>
    /// Logger holder of the payment parts (the SDK's general log).
    /// </summary>
    internal class MyLogger
    {
        private static readonly MyLogger instance = new MyLogger();

        internal static MyLogger GetInstance()
        {
            return instance;
        }

        internal ILog GetLogger()
        {
            return Privonex.AdSDK.LogHelper.Log;
        }
    }
}
