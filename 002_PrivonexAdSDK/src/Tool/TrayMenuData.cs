using Privonex.AdSDK.Model.Response;

namespace Privonex.AdSDK.Tool
{
    /// <summary>
    /// The ad behind a tray icon and its position's settings.
    /// </summary>
    internal class TrayMenuData
    {
        internal Res_Ad_Get data;

        internal Res_Ad_Conf conf;
    }
}
