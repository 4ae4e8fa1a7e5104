/*
 * Wraps the plan-level calls of the cpcplan service type: update, fetch by ID, list all IDs, list
 * all plans, add and delete. Each method sets methodType to its own name and sends its request
 * object through base.serverApiRequest; the two list-all queries send null instead. It then copies
 * the reply's status and quota metadata into a new ApiResult. Body is the response data itself,
 * set only on Success or PartialSuccess with non-null data, and deleteCpcPlan returns a result
 * with no body at all. Exceptions raised in the try are logged under the plan service message and
 * turned into LocalFail with a single failure of code -3.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.HttpRequest;
using Privonex.sogouapi.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

using static Privonex.sogouapi.Common.ParentService;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 搜狗推广计划服务
    /// </summary>
    public class CpcPlanService : ParentService
    {
        /// <summary>
        /// Passes the header and the cpcplan service type to the base, which every request below
        /// relies on.
        /// </summary>
        public CpcPlanService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.cpcplan)
        {
        }

        /// <summary>
        /// 更新推广计划,只更新传过来的字段，为空字段不更新
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<cpcPlanUpdateCpcPlanRsp> updateCpcPlan(cpcPlanUpdateCpcPlanReq dataReq)
        {
            // Empty starting result, so the catch block can mark it if the request throws before a
            // reply is copied.
            ApiResult<cpcPlanUpdateCpcPlanRsp> backData = new ApiResult<cpcPlanUpdateCpcPlanRsp>();
            // Recorded before the request so methodType names this operation while
            // serverApiRequest runs.
            methodType = nameof(updateCpcPlan);
            try
            {
                // The request object is sent unchanged; the response type doubles as the body
                // type.
                var res = base.serverApiRequest<cpcPlanUpdateCpcPlanRsp>(dataReq, 0);
                backData = new ApiResult<cpcPlanUpdateCpcPlanRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                // Body stays unset for any status other than Success or PartialSuccess, or when
                // data is null, even though the metadata above is always copied.
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                // Status becomes LocalFail, and any failures copied from the server are replaced
                // by the single local entry with code -3.
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                // Plan methods log under their own message, not the account one, while the
                // returned failure stays the same generic local entry.
                LogHelperEx.Log.Error(ApiZH.cpcPlanServiceMethodFailed, ex);
                return backData;
            }
        }


        /// <summary>
        /// 根据推广计划的ID获取推广计划信息，id必须是有效的id，非法id会返回失败
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<cpcPlanGetCpcPlanByCpcPlanIdRsp> getCpcPlanByCpcPlanId(cpcPlanGetCpcPlanByCpcPlanIdReq dataReq)
        {
            ApiResult<cpcPlanGetCpcPlanByCpcPlanIdRsp> backData = new ApiResult<cpcPlanGetCpcPlanByCpcPlanIdRsp>();
            methodType = nameof(getCpcPlanByCpcPlanId);
            try
            {
                // The IDs come only from dataReq; nothing is checked locally before sending.
                var res = base.serverApiRequest<cpcPlanGetCpcPlanByCpcPlanIdRsp>(dataReq, 0);
                backData = new ApiResult<cpcPlanGetCpcPlanByCpcPlanIdRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.cpcPlanServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 查询接口，返回请求用户下所有推广计划的id
        /// </summary>
        /// <returns></returns>
        public ApiResult<cpcPlanGetAllCpcPlanIdRsp> getAllCpcPlanId()
        {
            ApiResult<cpcPlanGetAllCpcPlanIdRsp> backData = new ApiResult<cpcPlanGetAllCpcPlanIdRsp>();
            methodType = nameof(getAllCpcPlanId);
            try
            {
                // Null payload: the all-ID query needs no parameters beyond what the service
                // header carries.
                var res = base.serverApiRequest<cpcPlanGetAllCpcPlanIdRsp>(null, 0);
                backData = new ApiResult<cpcPlanGetAllCpcPlanIdRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.cpcPlanServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 查询接口，返回请求用户下所有推广计划
        /// </summary>
        /// <returns></returns>
        public ApiResult<cpcPlanGetAllCpcPlanRsp> getAllCpcPlan()
        {
            ApiResult<cpcPlanGetAllCpcPlanRsp> backData = new ApiResult<cpcPlanGetAllCpcPlanRsp>();
            methodType = nameof(getAllCpcPlan);
            try
            {
                // Also sent with a null payload; unlike getAllCpcPlanId, the reply carries full
                // plan records rather than IDs only.
                var res = base.serverApiRequest<cpcPlanGetAllCpcPlanRsp>(null, 0);
                backData = new ApiResult<cpcPlanGetAllCpcPlanRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.cpcPlanServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 添加推广计划
        ///
        /// 推广计划名称在所属账户下必须唯一，否则添加失败。
        /// 推广计划添加成功以后需要在推广计划下至少添加一个推广组的时候推广计划才可以生效，否则推广计划无法正常投放推广
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<cpcPlanAddCpcPlanRsp> addCpcPlan(cpcPlanAddCpcPlanReq dataReq)
        {
            ApiResult<cpcPlanAddCpcPlanRsp> backData = new ApiResult<cpcPlanAddCpcPlanRsp>();
            methodType = nameof(addCpcPlan);
            try
            {
                // The request object is sent as-is; nothing here checks names for uniqueness, so a
                // duplicate name surfaces only through the returned status and failures.
                var res = base.serverApiRequest<cpcPlanAddCpcPlanRsp>(dataReq, 0);
                backData = new ApiResult<cpcPlanAddCpcPlanRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.cpcPlanServiceMethodFailed, ex);
                return backData;
            }
        }


        /// <summary>
        /// 删除推广计划到回收站，不可恢复。
        ///
        /// 当推广计划被删除时，该推广计划下的推广组、创意等也自动被删除到回收站(不可恢复)。<span style="color:red;">请慎重执行该操作!</span>
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult deleteCpcPlan(cpcPlanDeleteCpcPlanReq dataReq)
        {
            // Uses the non-generic ApiResult because a delete returns no data to the caller.
            var backData = new ApiResult();
            methodType = nameof(deleteCpcPlan);
            try
            {
                // The reply is read as a plain object and its data is ignored; only status and
                // metadata are kept.
                var res = base.serverApiRequest<object>(dataReq, 0);
                backData = new ApiResult
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                // Whether the deletion worked can be told only from status and failures, since
                // there is no body.
                return backData;
            }
            catch (Exception ex)
            {
                // Same local failure marking as the other methods: LocalFail plus one failure of
                // code -3.
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.cpcPlanServiceMethodFailed, ex);
                return backData;
            }
        }
    }
}
