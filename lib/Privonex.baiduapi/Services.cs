using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.baiduapi.Model;

namespace Privonex.baiduapi
{
    /// <summary>
    /// 账户服务
    /// </summary>
    public class AccountService
    {
        private readonly ApiHeader apiheader;

        public AccountService(ApiHeader reqHeader)
        {
            apiheader = reqHeader;
        }

        /// <summary>
        /// 获取账户信息. No fields asks for every field; with aSetInfo the account goes to
        /// ApiConfig.AccountGetInfoCallback as well.
        /// </summary>
        public ApiResult<AccountInfoType> getAccountInfo(bool aSetInfo = true, params EAccountField[] aFields)
        {
            getAccountInfo req = new getAccountInfo { accountFields = FieldNames(aFields) };
            ApiResult<AccountInfoType> result = new ApiRequest<AccountInfoType>("AccountService", "getAccountInfo").Response(apiheader, req);
            AccountInfoType info = result.body?.data?.FirstOrDefault();
            if (aSetInfo && result.status == ResultStatus.Success && info != null)
                ApiConfig.APIGetInfoCallback(apiheader.Target ?? apiheader.UserName, info);
            return result;
        }

        internal static string[] FieldNames<TField>(TField[] aFields) where TField : struct
        {
            if (aFields == null || aFields.Length == 0)
                return Enum.GetNames(typeof(TField));
            return aFields.Select(c => c.ToString()).ToArray();
        }
    }

    /// <summary>
    /// 推广计划服务
    /// </summary>
    public class CampaignService
    {
        private readonly ApiHeader apiheader;

        public CampaignService(ApiHeader reqHeader)
        {
            apiheader = reqHeader;
        }

        /// <summary>
        /// 获取推广计划: null ids gives every campaign of the account, no fields every field.
        /// </summary>
        public ApiResult<CampaignType> getCampaign(List<long> aCampaignIds, params ECampaignField[] aFields)
        {
            getCampaign req = new getCampaign
            {
                campaignIds = aCampaignIds,
                campaignFields = AccountService.FieldNames(aFields)
            };
            return new ApiRequest<CampaignType>("CampaignService", "getCampaign").Response(apiheader, req);
        }
    }

    /// <summary>
    /// 推广单元服务
    /// </summary>
    public class AdgroupService
    {
        private readonly ApiHeader apiheader;

        public AdgroupService(ApiHeader reqHeader)
        {
            apiheader = reqHeader;
        }

        /// <summary>
        /// 获取推广单元: the ids are campaign or adgroup ids as aIdType says.
        /// </summary>
        public ApiResult<AdgroupType> getAdgroup(List<long> aIds, EGetAdgroupIdType aIdType, params EAdgroupField[] aFields)
        {
            getAdgroup req = new getAdgroup
            {
                ids = aIds,
                idType = (int)aIdType,
                adgroupFields = AccountService.FieldNames(aFields)
            };
            return new ApiRequest<AdgroupType>("AdgroupService", "getAdgroup").Response(apiheader, req);
        }
    }

    /// <summary>
    /// 关键词规划师
    /// </summary>
    public class KRService
    {
        private readonly ApiHeader apiheader;

        public KRService(ApiHeader reqHeader)
        {
            apiheader = reqHeader;
        }

        /// <summary>
        /// 按查询词获取推荐关键词
        /// </summary>
        public ApiResult<KRResult> getKRByQuery(getKRByQueryRequestInfo aRequest)
        {
            return new ApiRequest<KRResult>("KRService", "getKRByQuery").Response(apiheader, aRequest);
        }
    }

    /// <summary>
    /// 报告服务
    /// </summary>
    public class ReportService
    {
        private readonly ApiHeader apiheader;

        public ReportService(ApiHeader reqHeader)
        {
            apiheader = reqHeader;
        }

        /// <summary>
        /// 实时报告: the rows are body.data, one per date/hour.
        /// </summary>
        public ApiResult<RealTimeResultType> getRealTimeData(RealTimeRequestType aRequest)
        {
            return new ApiRequest<RealTimeResultType>("ReportService", "getRealTimeData").Response(apiheader, new getRealTimeData { realTimeRequestType = aRequest });
        }

        /// <summary>
        /// 申请专业报告: the report id is body.data[0].reportId.
        /// </summary>
        public ApiResult<getProfessionalReportIdResponse> getProfessionalReportId(ReportRequestType aRequest)
        {
            return new ApiRequest<getProfessionalReportIdResponse>("ReportService", "getProfessionalReportId").Response(apiheader, new getProfessionalReportId { reportRequestType = aRequest });
        }

        /// <summary>
        /// 报告生成状态: body.data[0].isGenerated.
        /// </summary>
        public ApiResult<getReportStateResponse> getReportState(string aReportId)
        {
            return new ApiRequest<getReportStateResponse>("ReportService", "getReportState").Response(apiheader, new ReportIdRequest { reportId = aReportId });
        }

        /// <summary>
        /// 报告文件地址: body.data[0].reportFilePath.
        /// </summary>
        public ApiResult<getReportFileUrlResponse> getReportFileUrl(string aReportId)
        {
            return new ApiRequest<getReportFileUrlResponse>("ReportService", "getReportFileUrl").Response(apiheader, new ReportIdRequest { reportId = aReportId });
        }
    }
}

