using log4net;

namespace Privonex.sogouapi.Sogou.CampaignService
{
    /// <summary>
    /// Logger the SOAP wrappers that import this namespace write to (Settings.log).
    /// </summary>
    internal static class Settings
    {
        internal static ILog log = LogManager.GetLogger("SogouSoapApi");
    }
}
