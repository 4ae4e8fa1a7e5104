/*
 * Wraps the remote API's CPC plan operations as synchronous calls that each return an ApiResult.
 * Every method records its name in the inherited methodType field and calls serverApiRequest with
 * the request object and 0. It copies status, description, failures, operation count, time and
 * quota into a fresh result. The typed body is attached only on Success or PartialSuccess with
 * non-null data. Exceptions, including a null response, become a LocalFail result with a single -3
 * failure, logged under the operation name. deleteCpc returns the non-generic ApiResult and never
 * carries a body.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Api
{
	using MyEnum;
	using Model;
	using Common;

	/// <summary>
	/// CPC推广计划  操作cpc
	/// </summary>
	public class CpcService : ParentService
	{
	    /// <summary>
	    /// Same base setup as CpcGrpService except for ServiceType.cpc.
	    /// </summary>
	    public CpcService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.cpc)
	    {
	    }

		/// <summary>
		/// 修改CPC计划特定属性
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcInputType> updateCpcInput(cpcInputType dataReq)
		{
			// Pre-try instance that the catch block fills and returns if anything in the try
			// throws.
			ApiResult<cpcInputType> result = new ApiResult<cpcInputType>();
			// Set first so the catch block's log line identifies this call.
			methodType = "updateCpcInput";
			try
			{
				// The same cpcInputType is used as request and response type, so the body, when
				// present, comes back in the shape that was sent.
				ApiPostResult<cpcInputType> res = serverApiRequest<cpcInputType>(dataReq, 0);
				result = new ApiResult<cpcInputType>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				// Body is copied only for Success or PartialSuccess with non-null data; a failed
				// update returns status and failures without a body.
				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				// Status reserved for exceptions caught in this class, separate from any status
				// the server returns.
				result.status = ResultStatus.LocalFail;
				// Any failures already copied are discarded in favour of this single code -3
				// entry.
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 修改cpc计划
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcUpdateCpcRsp> updateCpc(cpcUpdateCpcReq dataReq)
		{
			ApiResult<cpcUpdateCpcRsp> result = new ApiResult<cpcUpdateCpcRsp>();
			// Overwrites the shared methodType field, so after this call it reads updateCpc until
			// the next operation.
			methodType = "updateCpc";
			try
			{
				// The second argument is 0 in every call in both services.
				ApiPostResult<cpcUpdateCpcRsp> res = serverApiRequest<cpcUpdateCpcRsp>(dataReq, 0);
				result = new ApiResult<cpcUpdateCpcRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				// For PartialSuccess the body is still attached, so callers must check failures as
				// well as body.
				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				result.status = ResultStatus.LocalFail;
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 通过推广组ID获取CPC
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGetCpcByCpcGrpIdRsp> getCpcByCpcGrpId(cpcGetCpcByCpcGrpIdReq dataReq)
		{
			ApiResult<cpcGetCpcByCpcGrpIdRsp> result = new ApiResult<cpcGetCpcByCpcGrpIdRsp>();
			methodType = "getCpcByCpcGrpId";
			try
			{
				// Looks up plans by promotion-group ID; a null res makes the field copy throw and
				// ends in the catch block.
				ApiPostResult<cpcGetCpcByCpcGrpIdRsp> res = serverApiRequest<cpcGetCpcByCpcGrpIdRsp>(dataReq, 0);
				result = new ApiResult<cpcGetCpcByCpcGrpIdRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				// Any status other than Success or PartialSuccess leaves body unset even if data
				// arrived.
				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				result.status = ResultStatus.LocalFail;
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 通过CPCID获取CPC
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGetCpcByCpcIdRsp> getCpcByCpcId(cpcGetCpcByCpcIdReq dataReq)
		{
			ApiResult<cpcGetCpcByCpcIdRsp> result = new ApiResult<cpcGetCpcByCpcIdRsp>();
			methodType = "getCpcByCpcId";
			try
			{
				// Same flow as getCpcByCpcGrpId, keyed by plan ID instead of group ID.
				ApiPostResult<cpcGetCpcByCpcIdRsp> res = serverApiRequest<cpcGetCpcByCpcIdRsp>(dataReq, 0);
				result = new ApiResult<cpcGetCpcByCpcIdRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				result.status = ResultStatus.LocalFail;
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 通过推广组ID获取CPC ID
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGetCpcIdByCpcGrpIdRsp> getCpcIdByCpcGrpId(cpcGetCpcIdByCpcGrpIdReq dataReq)
		{
			ApiResult<cpcGetCpcIdByCpcGrpIdRsp> result = new ApiResult<cpcGetCpcIdByCpcGrpIdRsp>();
			methodType = "getCpcIdByCpcGrpId";
			try
			{
				// This variant returns IDs only, where getCpcByCpcGrpId returns the plan objects.
				ApiPostResult<cpcGetCpcIdByCpcGrpIdRsp> res = serverApiRequest<cpcGetCpcIdByCpcGrpIdRsp>(dataReq, 0);
				result = new ApiResult<cpcGetCpcIdByCpcGrpIdRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				result.status = ResultStatus.LocalFail;
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 新增cpc计划
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcAddCpcRsp> addCpc(cpcAddCpcReq dataReq)
		{
			ApiResult<cpcAddCpcRsp> result = new ApiResult<cpcAddCpcRsp>();
			methodType = "addCpc";
			try
			{
				// The new plans come back in the body only when the add reports success or partial
				// success.
				ApiPostResult<cpcAddCpcRsp> res = serverApiRequest<cpcAddCpcRsp>(dataReq, 0);
				result = new ApiResult<cpcAddCpcRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				result.status = ResultStatus.LocalFail;
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				// Logged with the operation name prefixed by [API_SDK]; the caller receives only
				// the fixed failure.
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 删除CPC计划
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult deleteCpc(cpcDeleteCpcReq dataReq)
		{
			ApiResult result = new ApiResult();
			methodType = "deleteCpc";
			try
			{
				// No payload is expected from a delete, so the response is read as object and
				// nothing of it is kept beyond the shared fields.
				ApiPostResult<object> res = serverApiRequest<object>(dataReq, 0);
				result = new ApiResult
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};
				// Returned without checking status; callers decide success from status and
				// failures.
				return result;
			}
			catch (Exception e)
			{
				// Same local-failure shape as the other methods: LocalFail with one -3 failure.
				result.status = ResultStatus.LocalFail;
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}
	}
}
