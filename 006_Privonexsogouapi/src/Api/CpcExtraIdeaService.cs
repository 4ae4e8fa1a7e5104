/*
 * Each public method wraps one remote operation on promotion idea extensions (update, query by ID,
 * query by group, delete, add). It sets the inherited methodType field, passes the request object
 * to the inherited serverApiRequest, and copies the status, quota and failure fields of the reply
 * into an ApiResult. The typed data becomes the body only on full or partial success. Any
 * exception is caught and turned into a LocalFail result with one failure of code -3, so these
 * methods return a result instead of throwing.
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
    public class CpcExtraIdeaService : ParentService
    /* 推广创意扩展接口。 */
    {
        /// <summary>
        /// The header and ServiceType.cpcextraidea go to ParentService, so every call on this
        /// instance is made under that service type.
        /// </summary>
        public CpcExtraIdeaService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.cpcextraidea)
        {
        }

        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<cpcExtraIdeaType>> updateExtraIdea(cpcExtraIdeaUpdateExtraIdeaReq dataReq)
        /* 更新推广创意扩展。 */
        {
            // resp is created before the try so the catch block always has an object to mark as
            // failed, even when the request throws before anything is copied.
            ApiResult<List<cpcExtraIdeaType>> resp = new ApiResult<List<cpcExtraIdeaType>>();
            // methodType is shared instance state that each method overwrites just before its
            // request, so it holds the last method called on this instance.
            methodType = StringTable.Get(111222);
            try
            {
                // The type argument fixes how the reply data is typed; here the data is expected
                // as a list of cpcExtraIdeaType.
                ApiPostResult<List<cpcExtraIdeaType>> sr = serverApiRequest<List<cpcExtraIdeaType>>(dataReq, 0);
                // Only the header fields are copied here; body stays at its default until the
                // status check below. If sr is null, this line throws and control passes to the
                // catch.
                resp = new ApiResult<List<cpcExtraIdeaType>> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                // Body is filled only for Success or PartialSuccess with non-null data. For
                // example, PartialSuccess with two items yields those two items plus the failures
                // list, while any other status keeps the server's failures and leaves body unset.
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                // Any exception from the request or the copying lands here and overrides whatever
                // status resp held.
                resp.status = ResultStatus.LocalFail;
                // Failures are replaced, not appended, with a single local entry of code -3.
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                // The full exception goes to the log; the caller sees only the fixed message in
                // failures.
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111256), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<cpcExtraIdeaType>> queryById(cpcExtraIdeaQueryByIdReq dataReq)
        /* 通过ID来查询推广创意扩展。 */
        {
            ApiResult<List<cpcExtraIdeaType>> resp = new ApiResult<List<cpcExtraIdeaType>>();
            // Same flow as updateExtraIdea, with only the method key and log message differing.
            methodType = StringTable.Get(111304);
            try
            {
                ApiPostResult<List<cpcExtraIdeaType>> sr = serverApiRequest<List<cpcExtraIdeaType>>(dataReq, 0);
                resp = new ApiResult<List<cpcExtraIdeaType>> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111326), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<cpcExtraIdeaQueryByGrpIdItem>> queryByGrpId(cpcExtraIdeaQueryByGrpIdReq dataReq)
        /* 通过推广组ID查询该组下所有的推广创意扩展。 */
        {
            ApiResult<List<cpcExtraIdeaQueryByGrpIdItem>> resp = new ApiResult<List<cpcExtraIdeaQueryByGrpIdItem>>();
            methodType = StringTable.Get(111362);
            try
            {
                // Unlike the other queries, the data here is typed as a list of
                // cpcExtraIdeaQueryByGrpIdItem.
                ApiPostResult<List<cpcExtraIdeaQueryByGrpIdItem>> sr = serverApiRequest<List<cpcExtraIdeaQueryByGrpIdItem>>(dataReq, 0);
                resp = new ApiResult<List<cpcExtraIdeaQueryByGrpIdItem>> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111390), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult deleteExtraIdea(cpcExtraIdeaDeleteExtraIdeaReq dataReq)
        /* 删除推广创意扩展。 */
        {
            ApiResult resp = new ApiResult();
            methodType = StringTable.Get(111432);
            try
            {
                // The request is typed as object and the non-generic ApiResult has no body, so any
                // data the server returns for a delete is discarded; callers only get status,
                // quota and failures.
                ApiPostResult<object> sr = serverApiRequest<object>(dataReq, 0);
                resp = new ApiResult { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                return resp;
            }
            catch (Exception e)
            {
                // Same local failure shape as the other methods: LocalFail with one code -3 entry.
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111466), e);
                return resp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<cpcExtraIdeaType>> addExtraIdea(cpcExtraIdeaAddExtraIdeaReq dataReq)
        /* 添加推广创意扩展。 */
        {
            ApiResult<List<cpcExtraIdeaType>> resp = new ApiResult<List<cpcExtraIdeaType>>();
            methodType = StringTable.Get(111514);
            try
            {
                // The returned list is passed through only under the same success or
                // partial-success rule as the other methods.
                ApiPostResult<List<cpcExtraIdeaType>> sr = serverApiRequest<List<cpcExtraIdeaType>>(dataReq, 0);
                resp = new ApiResult<List<cpcExtraIdeaType>> { desc = sr.desc, failures = sr.failures, oprs = sr.oprs, oprtime = sr.oprtime, quota = sr.quota, rquota = sr.rquota, status = sr.status };
                if ((resp.status == ResultStatus.Success || resp.status == ResultStatus.PartialSuccess) && sr.data != null) resp.body = sr.data;
                return resp;
            }
            catch (Exception e)
            {
                resp.status = ResultStatus.LocalFail;
                resp.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = StringTable.Get(105390) } };
                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(111542), e);
                return resp;
            }
        }


    }
}
