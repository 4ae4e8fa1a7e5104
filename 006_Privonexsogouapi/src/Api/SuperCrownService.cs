/*
 * Wraps five remote operations on super crowns (update, get by crown ID, get by group ID, batch
 * delete, add) in one service object created with the caller's header and the super crown service
 * type. Every method sets the inherited methodType path, sends dataReq through serverApiRequest
 * and copies the reply's status, description, failures, counts, time and quota into a new result.
 * All methods except delete also attach the response data, but only on Success or PartialSuccess.
 * Exceptions are caught, logged and returned as LocalFail with failure code -3 instead of
 * propagating.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 超级皇冠接口，用来进行 超级皇冠、皇冠创意、皇冠关键词 的操作。<br/>
    /// 所属文件: SuperCrownService.java <br/>
    /// 文件路径: https://e.sogou.com/doc/wiki?pageId=superCrownService&amp;operId=m10026&amp;serviceId=S0006&amp;categoryId=all&amp;optType=server <br/>
    /// 修改时间: 2019-01-15 15:01:11
    /// </summary>
    public class SuperCrownService: ParentService
    {
        /// <summary>
        /// The header and service type go to the base once; the methods below set only the endpoint
        /// path for each call.
        /// </summary>
        public SuperCrownService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.supercrown)
        {
        }

    	 /// <summary>
	 ///  更新超级皇冠 <br/>
	 /// 1）超级皇冠限制：<br/>
	 /// 1、一个推广组下面只能有一个超级皇冠<br/>
	 /// 2、超级皇冠下关键词数量限制:5000<br/>
	 /// 3、超级皇冠下创意数量限制:1000<br/>
	 /// 2）应用场景：<br/>
	 ///    1）可以更新超级皇冠标题、超级皇冠状态信息；<br/>
	 ///    2）如果字段超级皇冠名不为空，则只做超级皇冠名的更新，创建创意 这些逻辑不会执行；<br/>
	 ///    3）如果超级皇冠名为空，则进行创意更新、创意创建 （如果没有对应的创意id 则进行创意创建）、创意删除<br/>
	 ///    4）如果推广组没有超级皇冠，则直接进行超级皇冠的创建，名称默认为 推广组名称<br/>
	 ///    5）可以更新字段 adgroupDynamicStatus <br/>
	 /// </summary>
	public ApiResult<superCrownUpdateSuperCrownRsp> updateSuperCrown(superCrownUpdateSuperCrownReq dataReq)
	{
		// Stays empty unless an exception occurs; in that case the catch returns it with only
		// status and failures filled.
		ApiResult<superCrownUpdateSuperCrownRsp> result = new ApiResult<superCrownUpdateSuperCrownRsp>();
		
		// The request's own fields decide whether the server renames the crown or updates its
		// creatives. This method passes dataReq to serverApiRequest without inspecting it.
		methodType = "/v3/SuperCrownService/updateSuperCrown.json";
		try
		{
			ApiPostResult<superCrownUpdateSuperCrownRsp> post_result = serverApiRequest<superCrownUpdateSuperCrownRsp>(dataReq);
			result = new ApiResult<superCrownUpdateSuperCrownRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			// A Success reply whose data is null still leaves body unset, so callers cannot rely
			// on body after checking status alone.
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用updateSuperCrown失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  根据超级皇冠ID修改超级皇冠 <br/>
	 /// 方法解释：只能用来更改超级皇冠的名字和状态<br/>
	 /// 说明：超级皇冠id不能为空<br/>
	 /// 
	 /// </summary>
	public ApiResult<superCrownGetSuperCrownByScIdRsp> getSuperCrownByScId(superCrownGetSuperCrownByScIdReq dataReq)
	{
		ApiResult<superCrownGetSuperCrownByScIdRsp> result = new ApiResult<superCrownGetSuperCrownByScIdRsp>();
		
		// Same steps as updateSuperCrown. The reply from this crown ID endpoint becomes body only
		// on Success or PartialSuccess with data present.
		methodType = "/v3/SuperCrownService/getSuperCrownByScId.json";
		try
		{
			ApiPostResult<superCrownGetSuperCrownByScIdRsp> post_result = serverApiRequest<superCrownGetSuperCrownByScIdRsp>(dataReq);
			result = new ApiResult<superCrownGetSuperCrownByScIdRsp> 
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
			log.Error("调用getSuperCrownByScId失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  根据推广组ID 查询皇冠 <br/>
	 /// 方法解释：根据推广组ID 查询皇冠<br/>
	 /// 说明：推广组ID必须要<br/>
	 /// 
	 /// </summary>
	public ApiResult<superCrownGetSuperCrownByCpcGrpIdRsp> getSuperCrownByCpcGrpId(superCrownGetSuperCrownByCpcGrpIdReq dataReq)
	{
		ApiResult<superCrownGetSuperCrownByCpcGrpIdRsp> result = new ApiResult<superCrownGetSuperCrownByCpcGrpIdRsp>();
		
		// Same steps as the other lookups, against the group ID endpoint.
		methodType = "/v3/SuperCrownService/getSuperCrownByCpcGrpId.json";
		try
		{
			ApiPostResult<superCrownGetSuperCrownByCpcGrpIdRsp> post_result = serverApiRequest<superCrownGetSuperCrownByCpcGrpIdRsp>(dataReq);
			result = new ApiResult<superCrownGetSuperCrownByCpcGrpIdRsp> 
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
			log.Error("调用getSuperCrownByCpcGrpId失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  批量删除超级皇冠 <br/>
	 /// 方法解释：批量删除超级皇冠<br/>
	 /// 说明：1.皇冠相对有点特殊，也属于推广计划的概念，所以不归类到创意的异步操作中；<br/>
	 /// 2.其次，皇冠会放到推广组下面，关联的关键词也需要同时删除；
	 /// 
	 /// </summary>
	public ApiResult deleteSuperCrown(superCrownDeleteSuperCrownReq dataReq)
	{
		ApiResult result = new ApiResult();
		
		methodType = "/v3/SuperCrownService/deleteSuperCrown.json";
		try
		{
			// The reply's data is typed as Object and dropped, so the caller learns the outcome
			// only from status, failures and the counts copied below.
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
			return result;
		}
		catch (System.Exception e)
		{
			// As in every method here, the exception is swallowed after logging. Code -3 marks a
			// failure raised in this client rather than one reported in a reply.
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用deleteSuperCrown失败：", e);
			return result;
		}
	}
    	 /// <summary>
	 ///  新增超级皇冠 <br/>
	 /// 881609150:推广组下已存在超级皇冠, 请更新原皇冠;<br/>
	 /// 881609149:推广组下皇冠数量已超过上限:1个;<br/>
	 /// 881609161:参数1：推广组:***** 下关键词数已达上限:3000;<br/>
	 /// 881609193:参数1：推广组:***** 下创意数超过上限:1000;<br/>
	 /// 881610013:参数1：<br/>
	 /// 
	 /// </summary>
	public ApiResult<superCrownAddSuperCrownRsp> addSuperCrown(superCrownAddSuperCrownReq dataReq)
	{
		ApiResult<superCrownAddSuperCrownRsp> result = new ApiResult<superCrownAddSuperCrownRsp>();
		
		methodType = "/v3/SuperCrownService/addSuperCrown.json";
		try
		{
			ApiPostResult<superCrownAddSuperCrownRsp> post_result = serverApiRequest<superCrownAddSuperCrownRsp>(dataReq);
			result = new ApiResult<superCrownAddSuperCrownRsp> 
			{
				desc = post_result.desc, 
				failures = post_result.failures, 
				oprs = post_result.oprs, 
				oprtime = post_result.oprtime,
				quota = post_result.quota, 
				rquota = post_result.rquota,
				status = post_result.status,
			};
			
			// PartialSuccess also sets body, and failures are copied either way, so a result may
			// carry both body and failures; check both.
			if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && post_result.data != null)
				result.body = post_result.data;
			
			return result;
		}
		catch (System.Exception e)
		{
			result.status = ResultStatus.LocalFail;
			result.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = "系统内部错误" } };
			log.Error("调用addSuperCrown失败：", e);
			return result;
		}
	}
	}
}
