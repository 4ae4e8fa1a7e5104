/*
 * Wraps five crown-list operations (update, query by ID, query by group ID, delete and add) as
 * typed calls through the inherited serverApiRequest. Each method runs the same sequence: assign
 * the inherited methodType string, send the request object, copy the response envelope (desc,
 * failures, oprs, oprtime, quota, rquota, status) into a fresh ApiResult, and attach response.data
 * as body only on Success or PartialSuccess. Any exception becomes a LocalFail result holding a
 * single failure with code -3 and is logged, so callers always get a result object back instead of
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using log4net;

namespace Privonex.sogouapi.Api
{
    public class CrownListService : ParentService
    {
        /// <summary>
        /// Hands the caller's ApiHeader and ServiceType.crownlist to ParentService; this class adds
        /// no fields of its own, so all per-call state lives in the inherited methodType.
        /// </summary>
        public CrownListService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.crownlist)
        {
        }

        #region 更新Crown名单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<crownListUpdateCrownListRsp> updateCrownList(crownListUpdateCrownListReq dataReq)
        {
            // Created before the try so the catch block has an object to mark as LocalFail when
            // serverApiRequest throws before the reassignment below.
            var apiResultVo = new ApiResult<crownListUpdateCrownListRsp>();
            // methodType is inherited state assigned before serverApiRequest runs; every method
            // overwrites it with its own name, so it holds the name of whichever call ran last on
            // this instance.
            methodType = "crownList.updateCrownList";

            try
            {
                // The type argument is the type of response.data that may be copied into body
                // further down.
                var response = serverApiRequest<crownListUpdateCrownListRsp>(dataReq);

                // Replaces the placeholder with a copy of the envelope; if response were null,
                // reading response.desc would throw here and control would reach the catch with
                // the placeholder still in apiResultVo.
                apiResultVo = new ApiResult<crownListUpdateCrownListRsp>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };
                // Body stays at its default unless both tests pass: a Fail status with data yields
                // no body, and a Success status with null data also yields no body, so callers
                // must check status before reading body.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                // LocalFail separates a failure raised in this process from any status the server
                // sent; the -3 code and the fixed message are identical in every method of this
                // class.
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
                
                // Only the log receives the exception object; the returned result carries the
                // generic message and no details from ex.
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region  通过ID查询crown名单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<crownListGetCrownListByIdRsp> getCrownListById(crownListGetCrownListByIdReq dataReq)
        {

            // Placeholder kept for the catch path, as in updateCrownList.
            var apiResultVo = new ApiResult<crownListGetCrownListByIdRsp>();
            methodType = "crownList.getCrownListById";

            try
            {
                // The lookup payload is forwarded unchanged; no local check is made on dataReq,
                // including null.
                var response = serverApiRequest<crownListGetCrownListByIdRsp>(dataReq);

                apiResultVo = new ApiResult<crownListGetCrownListByIdRsp>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };
                // Same success-or-partial-success gate as the other methods; with any other status
                // body remains unset.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
                
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion
        #region 通过名单组 ID 查询名单列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<crownListGetCrownListByGrpIdRsp> getCrownListByGrpId(crownListGetCrownListByGrpIdReq dataReq)
        {

            var apiResultVo = new ApiResult<crownListGetCrownListByGrpIdRsp>();
            // Set before the request like every other method here; the string is the only thing
            // that distinguishes this call from the ID lookup.
            methodType = "crownList.getCrownListByGrpId";

            try
            {
                // Result data is typed as crownListGetCrownListByGrpIdRsp, the per-group listing
                // response.
                var response = serverApiRequest<crownListGetCrownListByGrpIdRsp>(dataReq);

                apiResultVo = new ApiResult<crownListGetCrownListByGrpIdRsp>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };
                // Data is attached only when the server reports Success or PartialSuccess and
                // actually returned a payload.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
                
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion
        #region 删除Crown名单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult deleteCrownList(crownListDeleteCrownListReq dataReq)
        {
            var apiResultVo = new ApiResult();
            methodType = "crownList.deleteCrownList";

            try
            {
                // Requests Object because the non-generic ApiResult has no body; whatever data
                // comes back is dropped and only the envelope is returned.
                var response = serverApiRequest<Object>(dataReq);

                // Copies the same seven envelope fields as the typed methods, which is all a
                // delete returns to its caller.
                apiResultVo = new ApiResult()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                return apiResultVo;
            }
            catch (Exception ex)
            {
                // Same LocalFail and -3 failure as the typed methods, so callers can handle every
                // method's errors the same way.
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
                
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 添加Crown名单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<crownListAddCrownListRsp> addCrownList(crownListAddCrownListReq dataReq)
        {
            var apiResultVo = new ApiResult<crownListAddCrownListRsp>();
            methodType = "crownList.addCrownList";

            try
            {
                // Sends the add request; the response type crownListAddCrownListRsp is what body
                // receives on success.
                var response = serverApiRequest<crownListAddCrownListRsp>(dataReq);

                apiResultVo = new ApiResult<crownListAddCrownListRsp>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };
                // On PartialSuccess the body is still attached, so both body and failures may be
                // filled at once.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
                
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion
    }
}
