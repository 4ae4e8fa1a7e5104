using Privonex.AdSDK.Model.Response;

namespace Privonex.AdSDK.Model
{
    /// <summary>
    /// An ad with the settings of the position it is shown in.
    /// </summary>
    internal class AdModel
    {
        internal Res_Ad_Get AdInfo { get; set; }

        internal Res_Ad_Conf PositionInfo { get; set; }
    }
}
