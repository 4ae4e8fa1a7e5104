using System.Collections.Generic;
using AdRequestHelpers;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Logic.Controllers
{
    /// <summary>
    /// Ad settings and ads of a display position, through the ad service gateway.
    /// </summary>
    internal class AdController
    {
        internal static ApiResult<Res_Ad_Conf> GetLocalAd_Conf(long aDisplayID)
        {
            return AdServiceGateway.FetchAdConfig(aDisplayID);
        }

        internal static ApiResult<List<Res_Ad_Get>> GetLocalAd_Get(long aDisplayID, string aExpansion)
        {
            return AdServiceGateway.FetchAds(aDisplayID, EAdType.Tray, aExpansion, 0, 0);
        }
    }
}
