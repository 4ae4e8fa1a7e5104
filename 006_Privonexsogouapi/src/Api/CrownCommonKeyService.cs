/*
 * Wraps five remote operations on crown common keywords (update, get by ID, get by group ID, batch
 * delete, add) in one service object, built by handing the caller's header and a fixed service
 * type to the base class. Each method runs the same steps. It stores its endpoint path in the
 * inherited methodType member and sends dataReq through serverApiRequest. It then moves the
 * reply's status, description, failures, operation counts, time and quota into a fresh result, and
 * attaches the response data only on Success or PartialSuccess. Any exception is logged and turned
 * into a LocalFail result instead of being rethrown, so callers must inspect status rather than
 * catch.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 皇冠共有词接口，操作皇冠共有词 —— 修改，更改，增删改查<br/>
    /// 所属文件: CrownCommonKeyService.java <br/>
    /// 文件路径: https://e.sogou.com/doc/wiki?pageId=keyServiceSupercrown&amp;operId=m10026&amp;serviceId=S0002&amp;categoryId=all#updateCrownCommonKey <br/>
    /// 修改时间: 2019-01-15 15:01:10
    /// </summary>
    public class CrownCommonKeyService: ParentService
    {
        /// <summary>
        /// Gives the header and the crown common key service type to the base once; the methods
        /// below set only the endpoint path for each call.
        /// </summary>
        public CrownCommonKeyService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.crowncommonkey)
        {
        }

    	 /// <summary>
	 ///  设置皇冠共有词的新值 <br/>
	 /// 1)：更新逻辑如下：传入皇冠共有词，如果有 ID，则进行更新之前的共用词，如果没有，则自动创建 <br/>
	 /// 2)：特殊说明：<br/>
	 ///     1）如果存在传入的关键词与原有关键词的匹配方式、类型、状态相同，那么直接更新之前的关键词，<br/>
	 ///         如果不同，那么直接创建新的，并直接删除之前的关键词<br/>
	 ///         2）关键词类型的更新：<br/>
	 ///            无限制 --》 精确:会成功      <br/>
	 ///          精确  --》  精确： 会成功     <br/>
	 ///          精确  --》 无限制：  会失败     <br/>
	 ///              广泛 --》 广泛： 会成功      <br/>
	 ///     3）特殊情况：除了上述的列表设置关键词以外，可以选择无限制和精确匹配类型的无区分否定关键词直接控制关键词的范围，只要将该词的下阶匹配方式设置为为精确匹配，示例如下：<br/>
	 ///        {"mobileBid":779,"crownId":8285,"isRecommended":false,"crowwnCommonKeyCts":[{"matchType":"无限制","recommendMobile":false,"status":"有效","rankId":1,"word":"车  -汽车","recommend":true,"bid":800,"id":0,"idea":"表示搜索查询中一定包含“车”且不包含“汽车”"},{"matchType":"精确","recommendMobile":false,"status":"有效","rankId":1,"word":"车","recommend":true,"bid":800,"id":0,"idea":"表示搜索查询中仅包含“车”时触发"}],"pcBid":779,"status":"启用"}<br/>
	 ///        四种匹配方式新词： 车  、+车、“车”、[车]<br/>
	 /// 3)：应用场景：<br/>
	 ///    1）设置修改的关键词更改新值<br/>
	 /// 4）：参数说明：<br/>
	 ///    1）crownId 超级皇冠id必须传 <br/>
	 /// 
	 /// </summary>
	public ApiResult<crownCommonKeyUpdateCrownCommonKeyRsp> updateCrownCommonKey(crownCommonKeyUpdateCrownCommonKeyReq dataReq)
	{
		// Created before the try so the catch block has an object to fill. If the request call or
		// reading post_result throws, this empty instance is the one returned.
		ApiResult<crownCommonKeyUpdateCrownCommonKeyRsp> result = new ApiResult<crownCommonKeyUpdateCrownCommonKeyRsp>();
		
		// The path is kept in an inherited member, not passed as an argument. It is assigned
		// before the request is sent and stays set to the path of the last method called on this
		// instance.
		methodType = "/v3/CrownCommonKeyService/updateCrownCommonKey.json";
		try
		{
			// dataReq is not checked here, not even for the required crownId; it goes to
			// serverApiRequest as given.
			ApiPostResult<crownCommonKeyUpdateCrownCommonKeyRsp> post_result = serverApiRequest<crownCommonKeyUpdateCrownCommonKeyRsp>(dataReq);
			// Rebuilds the result from the reply's metadata one field at a time. body is not among
			// them and is set only by the check below.
			result = new ApiResult<crownCommonKeyUpdateCrownCommonKeyRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			// Data is attached only for Success or PartialSuccess with non-null data. For example,
			// a PartialSuccess reply with data gets a body, while any other status leaves body
			// unset even if data came back.
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			// Reached on any exception, whether thrown by the request or by reading its reply. The
			// methods here set LocalFail only in their catch blocks, which separates it from
			// statuses copied from a reply.
			result.status = ResultStatus.LocalFail;
			// Gives a single failure with code -3. desc, oprs, quota and the other metadata keep
			// their defaults because result is still the object made at the start.
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			// The exception is logged and swallowed, so its details appear only in the log; the
			// caller sees just code -3.
			log.Error("调用updateCrownCommonKey失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  根据皇冠共有词ID获取皇冠共有词 <br/>
	 /// 方法解释：根据皇冠共有词请求参数ID 查找皇冠共有词，按照传入的ids 进行查询皇冠共有词<br/>
	 /// 说明：关键词ID不能为空<br/>
	 /// 
	 /// </summary>
	public ApiResult<crownCommonKeyGetCrownCommonKeyByIdRsp> getCrownCommonKeyById(crownCommonKeyGetCrownCommonKeyByIdReq dataReq)
	{
		ApiResult<crownCommonKeyGetCrownCommonKeyByIdRsp> result = new ApiResult<crownCommonKeyGetCrownCommonKeyByIdRsp>();
		
		// Same steps as updateCrownCommonKey; only this path and the response type differ.
		methodType = "/v3/CrownCommonKeyService/getCrownCommonKeyById.json";
		try
		{
			// The IDs are not checked locally, so an empty or missing ID list is sent to the
			// server unchanged.
			ApiPostResult<crownCommonKeyGetCrownCommonKeyByIdRsp> post_result = serverApiRequest<crownCommonKeyGetCrownCommonKeyByIdRsp>(dataReq);
			result = new ApiResult<crownCommonKeyGetCrownCommonKeyByIdRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用getCrownCommonKeyById失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  根据推广组id 获取皇冠共有词 <br/>
	 /// 方法解释：根据推广组id 获取皇冠共有词<br/>
	 /// 说明：推广组id 不能为空；只做推广组维度级别查询；<br/>
	 /// 
	 /// </summary>
	public ApiResult<crownCommonKeyGetCrownCommonKeyByGrpIdRsp> getCrownCommonKeyByGrpId(crownCommonKeyGetCrownCommonKeyByGrpIdReq dataReq)
	{
		ApiResult<crownCommonKeyGetCrownCommonKeyByGrpIdRsp> result = new ApiResult<crownCommonKeyGetCrownCommonKeyByGrpIdRsp>();
		
		// Same request, copy and attach steps as above, against the group ID lookup endpoint.
		methodType = "/v3/CrownCommonKeyService/getCrownCommonKeyByGrpId.json";
		try
		{
			ApiPostResult<crownCommonKeyGetCrownCommonKeyByGrpIdRsp> post_result = serverApiRequest<crownCommonKeyGetCrownCommonKeyByGrpIdRsp>(dataReq);
			result = new ApiResult<crownCommonKeyGetCrownCommonKeyByGrpIdRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用getCrownCommonKeyByGrpId失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  批量删除皇冠共有词。 <br/>
	 /// 方法解释：批量删除皇冠共有词。<br/>
	 /// 
	 /// </summary>
	public ApiResult deleteCrownCommonKey(crownCommonKeyDeleteCrownCommonKeyReq dataReq)
	{
		// Uses the non-generic ApiResult because deletion returns no body to the caller.
		ApiResult result = new ApiResult();
		
		methodType = "/v3/CrownCommonKeyService/deleteCrownCommonKey.json";
		try
		{
			// Object is the type argument since any data in the reply is ignored; only the status
			// and metadata copied below reach the caller.
			ApiPostResult<Object> post_result = serverApiRequest<Object>(dataReq);
			result = new ApiResult 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			// There is no body check here, so the outcome of the batch can be read only from
			// status and failures.
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用deleteCrownCommonKey失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  新增皇冠共有词<br/>
	 /// 10028110周边相关搜索:参数1：说明文案<br/>
	 /// 
	 /// </summary>
	public ApiResult<crownCommonKeyAddCrownCommonKeyRsp> addCrownCommonKey(crownCommonKeyAddCrownCommonKeyReq dataReq)
	{
		ApiResult<crownCommonKeyAddCrownCommonKeyRsp> result = new ApiResult<crownCommonKeyAddCrownCommonKeyRsp>();
		
		// Handled the same way as update; on Success or PartialSuccess with data, body holds the
		// server's add response.
		methodType = "/v3/CrownCommonKeyService/addCrownCommonKey.json";
		try
		{
			ApiPostResult<crownCommonKeyAddCrownCommonKeyRsp> post_result = serverApiRequest<crownCommonKeyAddCrownCommonKeyRsp>(dataReq);
			result = new ApiResult<crownCommonKeyAddCrownCommonKeyRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用addCrownCommonKey失败：", e);
			return result;
		}
	}
	}
}
