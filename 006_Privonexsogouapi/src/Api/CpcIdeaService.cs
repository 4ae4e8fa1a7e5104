/*
 * Each public method wraps one remote operation on promotion ideas (update, fetch by group, fetch
 * by idea ID, fetch IDs by group, add, delete) through the shared ParentService request path. A
 * call first writes the inherited methodType field and then sends the request object through
 * serverApiRequest. It copies desc, failures, oprs, oprtime, quota, rquota and status from the
 * reply into a new ApiResult. The typed response object becomes body only on Success or
 * PartialSuccess with non-null data. Exceptions never escape; they are logged and returned as
 * LocalFail with a single failure of code -3.
 */
using System;
using System.Collections.Generic;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using log4net;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Api
{
    public class CpcIdeaService : ParentService
    /* 推广创意接口。 */
    {
        /// <summary>
        /// All requests from this instance go out under ServiceType.cpcidea with the header given
        /// here.
        /// </summary>
        public CpcIdeaService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.cpcidea)
        {
        }

        /// <summary>
        /// NoInlining keeps this method out of JIT inlining, so it keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcIdeaUpdateCpcIdeaRsp> updateCpcIdea(cpcIdeaUpdateCpcIdeaReq dataReq)
        /* 更新推广创意。 */
        {
            // The empty result is made up front so the catch block can still return a filled-in
            // failure when the request throws.
            ApiResult<cpcIdeaUpdateCpcIdeaRsp> resp = new ApiResult<cpcIdeaUpdateCpcIdeaRsp>();
            // Every method overwrites methodType, so on a shared instance it reflects only the
            // most recent call.
            methodType = StringTable.Get(111602);
            try
            {
                // Unlike the extra-idea service, the reply data is one response object of type
                // cpcIdeaUpdateCpcIdeaRsp, not a list.
                ApiPostResult<cpcIdeaUpdateCpcIdeaRsp> sr = serverApiRequest<cpcIdeaUpdateCpcIdeaRsp>(dataReq, 0);
                // A null reply makes this initializer throw, which the catch turns into LocalFail.
                resp = new ApiResult<cpcIdeaUpdateCpcIdeaRsp> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                // Body is set only if status is Success or PartialSuccess and data is non-null. A
                // Success reply with null data therefore returns Success with an unset body, and
                // callers must check body themselves.
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                // The catch overrides any status; an exception thrown after the copy above still
                // reports LocalFail.
                resp.status = ResultStatus.LocalFail;
                // Server failures, if any were copied, are dropped and replaced by the single
                // local code -3 entry.
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111632), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcIdeaGetCpcByCpcGrpIdRsp> getCpcIdeaByCpcIdeaGrpId(cpcIdeaGetCpcByCpcGrpIdReq dataReq)
        /* 获取推广组下的推广创意。 */
        {
            ApiResult<cpcIdeaGetCpcByCpcGrpIdRsp> resp = new ApiResult<cpcIdeaGetCpcByCpcGrpIdRsp>();
            methodType = StringTable.Get(111676);
            try
            {
                // Same request-and-copy path, typed to cpcIdeaGetCpcByCpcGrpIdRsp.
                ApiPostResult<cpcIdeaGetCpcByCpcGrpIdRsp> sr = serverApiRequest<cpcIdeaGetCpcByCpcGrpIdRsp>(dataReq, 0);
                resp = new ApiResult<cpcIdeaGetCpcByCpcGrpIdRsp> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111728), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcIdeaGetCpcByCpcIdeaIdRsp> getCpcIdeaByCpcIdeaId(cpcIdeaGetCpcByCpcIdeaIdReq dataReq)
        /* 获取创意标题、描述内容。 */
        {
            ApiResult<cpcIdeaGetCpcByCpcIdeaIdRsp> resp = new ApiResult<cpcIdeaGetCpcByCpcIdeaIdRsp>();
            methodType = StringTable.Get(111794);
            try
            {
                // The reply data is typed to cpcIdeaGetCpcByCpcIdeaIdRsp and follows the same body
                // rule.
                ApiPostResult<cpcIdeaGetCpcByCpcIdeaIdRsp> sr = serverApiRequest<cpcIdeaGetCpcByCpcIdeaIdRsp>(dataReq, 0);
                resp = new ApiResult<cpcIdeaGetCpcByCpcIdeaIdRsp> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111840), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcIdeaGetCpcIdByCpcGrpIdRsp> getCpcIdeaIdByCpcGrpId(cpcIdeaGetCpcIdByCpcGrpIdReq dataReq)
        /* 获取推广创意ID。 */
        {
            ApiResult<cpcIdeaGetCpcIdByCpcGrpIdRsp> resp = new ApiResult<cpcIdeaGetCpcIdByCpcGrpIdRsp>();
            methodType = StringTable.Get(111900);
            try
            {
                // The reply data is typed to cpcIdeaGetCpcIdByCpcGrpIdRsp and follows the same
                // body rule.
                ApiPostResult<cpcIdeaGetCpcIdByCpcGrpIdRsp> sr = serverApiRequest<cpcIdeaGetCpcIdByCpcGrpIdRsp>(dataReq, 0);
                resp = new ApiResult<cpcIdeaGetCpcIdByCpcGrpIdRsp> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(107670), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcIdeaAddCpcIdeaRsp> addCpcIdea(cpcIdeaAddCpcIdeaReq dataReq)
        /* 添加推广创意。 */
        {
            ApiResult<cpcIdeaAddCpcIdeaRsp> resp = new ApiResult<cpcIdeaAddCpcIdeaRsp>();
            methodType = StringTable.Get(111948);
            try
            {
                // For an add, the response object is returned only on full or partial success; on
                // other statuses the caller has just status and failures to see what was rejected.
                ApiPostResult<cpcIdeaAddCpcIdeaRsp> sr = serverApiRequest<cpcIdeaAddCpcIdeaRsp>(dataReq, 0);
                resp = new ApiResult<cpcIdeaAddCpcIdeaRsp> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111972), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult deleteCpcIdea(cpcIdeaDeleteCpcIdeaReq dataReq)
        /* 删除推广创意。 */
        {
            // Delete returns the non-generic ApiResult, which carries no body.
            ApiResult resp = new ApiResult();
            methodType = StringTable.Get(112010);
            try
            {
                // The reply is read as object and none of its data is copied, so only the header
                // fields reach the caller.
                ApiPostResult<object> sr = serverApiRequest<object>(dataReq, 0);
                resp = new ApiResult { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                return resp;
            }
            catch (Exception e)
            {
                // Local failures take the same LocalFail and code -3 shape as in the other
                // methods, so callers can handle both services the same way.
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(112040), e);
                return resp;
            }
        }


    }
}
