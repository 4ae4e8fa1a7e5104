/*
 * Exposes one remote report query on its own service object, built with the caller's header and
 * the kuaitou report service type. getKuaitouReport sets the endpoint path and sends the request
 * through serverApiRequest. It copies status, description, failures, counts, time and quota into a
 * new result and attaches the report data only for Success or PartialSuccess with non-null data.
 * Exceptions become a logged LocalFail result with failure code -3.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 快投宝典报表_获取快投帐户宝典数据接口<br/>
    /// 所属文件: KuaiTouReportService.java <br/>
    /// 文件路径: https://e.sogou.com/doc/wiki?pageId=kuaiTouReportService&amp;operId=m10026&amp;serviceId=S0003&amp;categoryId=all&amp;optType=server <br/>
    /// 修改时间: 2019-01-15 15:01:10
    /// </summary>
    public class KuaiTouReportService: ParentService
    {
        public KuaiTouReportService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.kuaitoureport)
        {
        }

    	 /// <summary>
	 ///  快投宝典报表_获取快投帐户宝典报表数据 <br/>
	 /// 
	 /// </summary>
	public ApiResult<kuaiTouReportGetKuaitouReportRsp> getKuaitouReport(kuaiTouReportGetKuaitouReportReq dataReq)
	{
		ApiResult<kuaiTouReportGetKuaitouReportRsp> result = new ApiResult<kuaiTouReportGetKuaitouReportRsp>();
		
		methodType = "/v3/KuaiTouReportService/getKuaitouReport.json";
		try
		{
			ApiPostResult<kuaiTouReportGetKuaitouReportRsp> post_result = serverApiRequest<kuaiTouReportGetKuaitouReportRsp>(dataReq);
			result = new ApiResult<kuaiTouReportGetKuaitouReportRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			// A reply with any other status yields no body even if data was present, so read
			// status before body.
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用getKuaitouReport失败：", e);
			return result;
		}
	}
	}
}
