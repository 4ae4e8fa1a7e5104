/*
 * Fetches ads by posting a Req_Ad_Get request through an ApiRequest built from this service, and
 * returns an ApiResult wrapping a list of Res_Ad_Get.
 */
using Privonex.AdSDK.Model;
using System;

namespace App.Ads
{
    internal class GetAdsService : Privonex.AdSDK.Service.ParentService
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Privonex.AdSDK.Model.ApiResult<System.Collections.Generic.List<Privonex.AdSDK.Model.Response.Res_Ad_Get>> GetAds(Privonex.AdSDK.Model.Request.Req_Ad_Get request)
        {
            // The get method type is set on the service before the service is handed to
            // ApiRequest, even though the HTTP verb used below is POST.
            SetGroup(Privonex.AdSDK.MyEnum.EMethodType.@get);
            var apiRequest = new Privonex.AdSDK.Model.ApiRequest<System.Collections.Generic.List<Privonex.AdSDK.Model.Response.Res_Ad_Get>>(this);
            return apiRequest.Response(request, Privonex.AdSDK.Common.HttpRequest.Enum.RequestMethod.POST);
        }
    }
}
