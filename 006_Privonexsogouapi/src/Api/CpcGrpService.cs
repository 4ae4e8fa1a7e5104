/*
 * Wraps the remote API's CPC promotion-group operations as synchronous calls that each return an
 * ApiResult. Every public method stores its operation name in the inherited methodType field and
 * sends its request through the inherited serverApiRequest with a second argument of 0. It then
 * copies status, description, failures, operation count, time and quota into a new result. The
 * typed body is attached only on Success or PartialSuccess with non-null data. Any exception,
 * including a null transport result, becomes a LocalFail result with one failure coded -3, logged
 * under the operation name.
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
	/// CPC推广组  操作cpcGrp
	/// </summary>
	public class CpcGrpService : ParentService
	{
	    /// <summary>
	    /// Hands the header and ServiceType.cpcgrp to ParentService; CpcService differs here only
	    /// by passing ServiceType.cpc.
	    /// </summary>
	    public CpcGrpService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.cpcgrp)
	    {
	    }

		/// <summary>
		/// 修改CPC推广组
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGrpUpdateCpcGrpRsp> updateCpcGrp(cpcGrpUpdateCpcGrpReq dataReq)
		{
			// Created before the try so the catch block has an object to fill even when
			// serverApiRequest throws before the reassignment below.
			ApiResult<cpcGrpUpdateCpcGrpRsp> result = new ApiResult<cpcGrpUpdateCpcGrpRsp>();
			// Set before the request so the catch block's log line names this operation; the field
			// keeps this name after the call, until another method on the same instance overwrites
			// it.
			methodType = "updateCpcGrp";
			try
			{
				// The caller's request object is passed unchanged; this class never validates it,
				// so a bad or null request is left for serverApiRequest or the server to reject.
				ApiPostResult<cpcGrpUpdateCpcGrpRsp> res = serverApiRequest<cpcGrpUpdateCpcGrpRsp>(dataReq, 0);
				// Replaces the pre-try result; if res were null, reading res.desc would throw and
				// the catch would return the pre-try object marked LocalFail instead.
				result = new ApiResult<cpcGrpUpdateCpcGrpRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				// With a status of Success and non-null data the body is set. With any other
				// status, or null data, body stays unset even though failures and quota are still
				// filled in.
				if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess)
					&& res.data != null)
					result.body = res.data;
				return result;
			}
			catch (Exception e)
			{
				// LocalFail is the status used for exceptions caught here, as opposed to a status
				// copied from res.
				result.status = ResultStatus.LocalFail;
				// Whatever failures were there are replaced by exactly one entry: code -3 with the
				// base's api_sdk_wrong_desc message.
				result.failures = new List<ApiFailure> {
					new ApiFailure {code = -3L, message = api_sdk_wrong_desc}
				};
				// The exception object reaches only the log; the caller learns of it just through
				// the fixed status and failure code.
				logger.Error("[API_SDK]" + methodType, e);
				return result;
			}
		}

		/// <summary>
		/// 通过CPC推广组ID获取CPC推广组
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGrpGetCpcGrpByCpcGrpIdRsp> getCpcGrpByCpcGrpId(cpcGrpGetCpcGrpByCpcGrpIdReq dataReq)
		{
			ApiResult<cpcGrpGetCpcGrpByCpcGrpIdRsp> result = new ApiResult<cpcGrpGetCpcGrpByCpcGrpIdRsp>();
			methodType = "getCpcGrpByCpcGrpId";
			try
			{
				// Same flow as updateCpcGrp; only the request and response types and the operation
				// name differ.
				ApiPostResult<cpcGrpGetCpcGrpByCpcGrpIdRsp> res = serverApiRequest<cpcGrpGetCpcGrpByCpcGrpIdRsp>(dataReq, 0);
				result = new ApiResult<cpcGrpGetCpcGrpByCpcGrpIdRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				// A lookup whose status is neither Success nor PartialSuccess returns no body, so
				// callers must check status before reading body.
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
		/// 获取账户下所有CPC推广组ID
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGrpGetAllCpcGrpIdRsp> getAllCpcGrpId()
		{
			ApiResult<cpcGrpGetAllCpcGrpIdRsp> result = new ApiResult<cpcGrpGetAllCpcGrpIdRsp>();
			methodType = "getAllCpcGrpId";
			try
			{
				// Sends null as the request, since listing every group ID of the account takes no
				// input from the caller.
				ApiPostResult<cpcGrpGetAllCpcGrpIdRsp> res = serverApiRequest<cpcGrpGetAllCpcGrpIdRsp>(null, 0);
				result = new ApiResult<cpcGrpGetAllCpcGrpIdRsp>
				{
					desc = res.desc
					,failures = res.failures
					,oprs = res.oprs
					,oprtime = res.oprtime
					,quota = res.quota
					,rquota = res.rquota
					,status = res.status
				};

				// Body is attached only when the server reported success and returned data;
				// otherwise the caller gets the counts and failures alone.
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
		/// 通过CPC推广计划ID获取CPC推广组ID
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGrpGetCpcGrpIdByCpcPlanIdRsp> getCpcGrpIdByCpcPlanId(cpcGrpGetCpcGrpIdByCpcPlanIdReq dataReq)
		{
			ApiResult<cpcGrpGetCpcGrpIdByCpcPlanIdRsp> result = new ApiResult<cpcGrpGetCpcGrpIdByCpcPlanIdRsp>();
			methodType = "getCpcGrpIdByCpcPlanId";
			try
			{
				// Query by plan ID; the result shape mirrors the other lookups, with IDs only in
				// the response body.
				ApiPostResult<cpcGrpGetCpcGrpIdByCpcPlanIdRsp> res = serverApiRequest<cpcGrpGetCpcGrpIdByCpcPlanIdRsp>(dataReq, 0);
				result = new ApiResult<cpcGrpGetCpcGrpIdByCpcPlanIdRsp>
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
		/// 通过CPC计划ID获取CPC推广组
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGrpGetCpcGrpByCpcPlanIdRsp> getCpcGrpByCpcPlanId(cpcGrpGetCpcGrpByCpcPlanIdReq dataReq)
		{
			ApiResult<cpcGrpGetCpcGrpByCpcPlanIdRsp> result = new ApiResult<cpcGrpGetCpcGrpByCpcPlanIdRsp>();
			methodType = "getCpcGrpByCpcPlanId";
			try
			{
				// Unlike getCpcGrpIdByCpcPlanId, this response type carries the groups themselves
				// rather than only their IDs.
				ApiPostResult<cpcGrpGetCpcGrpByCpcPlanIdRsp> res = serverApiRequest<cpcGrpGetCpcGrpByCpcPlanIdRsp>(dataReq, 0);
				result = new ApiResult<cpcGrpGetCpcGrpByCpcPlanIdRsp>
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
		/// 新增CPC推广组
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<cpcGrpAddCpcGrpRsp> addCpcGrp(cpcGrpAddCpcGrpReq dataReq)
		{
			ApiResult<cpcGrpAddCpcGrpRsp> result = new ApiResult<cpcGrpAddCpcGrpRsp>();
			methodType = "addCpcGrp";
			try
			{
				// Adding groups may yield PartialSuccess, in which case body is still attached and
				// failures lists the rejected items.
				ApiPostResult<cpcGrpAddCpcGrpRsp> res = serverApiRequest<cpcGrpAddCpcGrpRsp>(dataReq, 0);
				result = new ApiResult<cpcGrpAddCpcGrpRsp>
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
		/// 删除CPC推广组
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult deleteCpcGrp(cpcGrpDeleteCpcGrpReq dataReq)
		{
			ApiResult result = new ApiResult();
			methodType = "deleteCpcGrp";
			try
			{
				// Read as object because this operation returns no payload; the non-generic
				// ApiResult has no body to fill.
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
				// Returned without any status check, so the caller must inspect status and
				// failures to know whether the deletion happened.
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
	}
}
