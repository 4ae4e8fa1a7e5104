using Privonex.shenmaapi.Model;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.shenmaapi.Api
{
    /// <summary>
    /// 推广计划服务
    /// </summary>
    public class CampaignService : ParentService
    {
        public CampaignService(ApiHeader aHeader) : base(aHeader, ServiceType.campaign)
        {
        }

        /// <summary>
        /// 获取账户下所有计划
        /// </summary>
        public ApiResult<GetAllCampaignResponse> getAllCampaign()
        {
            MethodType = MethodType.getAllCampaign;
            ApiReqModel<object> data = new ApiReqModel<object>(Header);
            return new ApiRequest<GetAllCampaignResponse>(this).Response(data, RequestMethod.POST);
        }
    }

    /// <summary>
    /// 推广单元服务
    /// </summary>
    public class AdgroupService : ParentService
    {
        public AdgroupService(ApiHeader aHeader) : base(aHeader, ServiceType.adgroup)
        {
        }

        /// <summary>
        /// 按计划获取推广单元
        /// </summary>
        public ApiResult<GetAdgroupByCampaignIdResponse> getAdgroupByCampaignId(System.Collections.Generic.List<long> aCampaignIds)
        {
            MethodType = MethodType.getAdgroupByCampaignId;
            ApiReqModel<campaign_Ids> data = new ApiReqModel<campaign_Ids>(Header);
            data.body.campaignIds = aCampaignIds;
            return new ApiRequest<GetAdgroupByCampaignIdResponse>(this).Response(data, RequestMethod.POST);
        }
    }
}
