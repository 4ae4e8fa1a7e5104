using Privonex.AdSDK.Common.HttpRequest.Enum;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Request;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.MyEnum;
using Privonex.AdSDK.Service;

namespace AdConfService
{
    /// 广告配置[API服务层]
    internal class AdConfClient : ParentService
    {
        internal ApiResult<Res_Ad_Conf> GetConf(Req_Ad_Conf req)
        {
            this.SetGroup(EMethodType.conf);
            var request = new ApiRequest<Res_Ad_Conf>(this);
            return request.Response(req, RequestMethod.POST);
        }
    }
}

namespace AdClickService
{
    /// 广告点击[API服务层]
    internal class AdClickClient : ParentService
    {
        internal ApiResult<object> ReportClick(Req_Ad_Click req)
        {
            this.SetGroup(EMethodType.click);
            var request = new ApiRequest<object>(this);
            return request.Response(req, RequestMethod.POST);
        }
    }
}
