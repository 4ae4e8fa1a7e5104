/*
 * Posts ad statistics through the shared service base and returns the untyped result.
 */
using Privonex.AdSDK.Common.HttpRequest.Enum;
using Privonex.AdSDK.MyEnum;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Request;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.Service;

namespace AdStats
{
    /// 统计[API服务层]
    internal class AdStatsService : ParentService
    {
        internal ApiResult<object> Stats(Req_Ad_Stats req)
        {
            // Selects the stats group on this service before the request object wraps it.
            this.SetGroup(EMethodType.stats);
            var request = new ApiRequest<object>(this);
            return request.Response(req, RequestMethod.POST);
        }
    }
}
