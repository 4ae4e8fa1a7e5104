/*
 * Wraps the /v1/superCrownKey endpoints for updating, fetching by ID, getting recommendations for
 * an account, adding and deleting, along with a local helper that packages a paging request. Every
 * endpoint method follows one pattern: it sets methodType to its path, calls the inherited
 * serverApiRequest with a response type, copies the desc, failures, oprs, oprtime, quota, rquota
 * and status fields into a new ApiResult, and, except for delete, sets body to the server's data
 * on Success or PartialSuccess. Exceptions are caught in each method, turned into LocalFail with
 * one failure of code -3 and Constants.Unknow_ErrMsg, and logged through log4net under the
 * endpoint path. The methods share the instance's methodType field, so each call overwrites the
 * value left by the one before.
 */
using System;
using System.Collections.Generic;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Config;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using log4net;

namespace Privonex.sogouapi.Api
{
    public class SuperCrownKeyService : ParentService
    {
        /// <summary>
        /// Passes the header and the supercrownkey service type to ParentService.
        /// </summary>
        public SuperCrownKeyService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.supercrownkey)
        {
        }

        //公共结构体
        public ApiPostResult<superCrownKeyCommPageReq> getCommPageReq(superCrownKeyCommPageReq commPageReq)
        {
            // Makes no server call and does not touch methodType; it only wraps the given request
            // as the body of a new ApiRequest inside an otherwise empty result.
            ApiPostResult<superCrownKeyCommPageReq> apiResult = new ApiPostResult<superCrownKeyCommPageReq>();
            apiResult.request = new ApiRequest<superCrownKeyCommPageReq> { body = commPageReq };
            return apiResult;
        }

        /// <summary>
        /// 修改推广词

        /// </summary>
        public ApiResult<superCrownKeyUpdateSuperCrownKeyRsp> updateSuperCrownKey(superCrownKeyUpdateSuperCrownKeyReq dataReq)
        {
            var ret = new ApiResult<superCrownKeyUpdateSuperCrownKeyRsp>();
            // Set first so the catch block's logger is named after this endpoint.
            methodType = "/v1/superCrownKey/updateSuperCrownKey";
            try
            {
                // The reply is deserialized into superCrownKeyUpdateSuperCrownKeyRsp; whatever the
                // server reports ends up in status and failures, not in an exception.
                var apiResult = serverApiRequest<superCrownKeyUpdateSuperCrownKeyRsp>(dataReq);
                ret = new ApiResult<superCrownKeyUpdateSuperCrownKeyRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // On any other status, such as a failure reported by the server, body is left
                // unset, so callers must check status before reading it.
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    ret.body = apiResult.data;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // If the exception happened after the copy, the server's quota, rquota and desc
                // stay in ret and only status and failures change.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
        /// <summary>
        /// 根据超级皇冠词 ID 获取指定超级皇冠词数据

        /// </summary>
        public ApiResult<superCrownKeyGetSuperCrownKeysByIdRsp> getSuperCrownKeysById(superCrownKeyGetSuperCrownKeysByIdReq dataReq)
        {
            var ret = new ApiResult<superCrownKeyGetSuperCrownKeysByIdRsp>();
            // The path determines which logger records a failure of this lookup.
            methodType = "/v1/superCrownKey/getSuperCrownKeysById";
            try
            {
                var apiResult = serverApiRequest<superCrownKeyGetSuperCrownKeysByIdRsp>(dataReq);
                ret = new ApiResult<superCrownKeyGetSuperCrownKeysByIdRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // With PartialSuccess, body holds what the server returned, while failures keeps
                // the copied entries for the parts that did not succeed.
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    ret.body = apiResult.data;
                }
                return ret;
            }
            catch (Exception ex)
            {
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
        /// <summary>
        /// 根据账户 ID 获取系统推荐的超级皇冠词

        /// </summary>
        public ApiResult<superCrownKeyGetRecomKeysByAccountIdRsp> getRecomKeysByAccountId(superCrownKeyGetRecomKeysByAccountIdReq dataReq)
        {
            var ret = new ApiResult<superCrownKeyGetRecomKeysByAccountIdRsp>();
            // This path replaces whatever value an earlier call on the same instance left in
            // methodType.
            methodType = "/v1/superCrownKey/getRecomKeysByAccountId";
            try
            {
                var apiResult = serverApiRequest<superCrownKeyGetRecomKeysByAccountIdRsp>(dataReq);
                ret = new ApiResult<superCrownKeyGetRecomKeysByAccountIdRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // Body is left null unless the status is Success or PartialSuccess and data is
                // present.
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    ret.body = apiResult.data;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Failures reported by the server are discarded here in favour of a single local
                // entry.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
        /// <summary>
        /// 添加超级皇冠词

        /// </summary>
        public ApiResult<superCrownKeyAddSuperCrownKeyRsp> addSuperCrownKey(superCrownKeyAddSuperCrownKeyReq dataReq)
        {
            var ret = new ApiResult<superCrownKeyAddSuperCrownKeyRsp>();
            // Set before the request so a thrown exception is logged under the add endpoint.
            methodType = "/v1/superCrownKey/addSuperCrownKey";
            try
            {
                var apiResult = serverApiRequest<superCrownKeyAddSuperCrownKeyRsp>(dataReq);
                ret = new ApiResult<superCrownKeyAddSuperCrownKeyRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // Body carries the server's reply to the add request only when the status allows
                // it and data is non-null; otherwise callers have only status and failures.
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    ret.body = apiResult.data;
                }
                return ret;
            }
            catch (Exception ex)
            {
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
        /// <summary>
        /// 批量删除超级皇冠词

        /// </summary>
        public ApiResult<superCrownKeyDeleteSuperCrownKeyRsp> deleteSuperCrownKey(superCrownKeyDeleteSuperCrownKeyReq dataReq)
        {
            var ret = new ApiResult<superCrownKeyDeleteSuperCrownKeyRsp>();
            // Same setup as the other endpoints, but the outcome is read differently below.
            methodType = "/v1/superCrownKey/deleteSuperCrownKey";
            try
            {
                var apiResult = serverApiRequest<superCrownKeyDeleteSuperCrownKeyRsp>(dataReq);
                ret = new ApiResult<superCrownKeyDeleteSuperCrownKeyRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // Unlike the other endpoints, no body is assigned even on Success, so the result
                // of a delete shows up only in status, failures and the other copied fields.
                return ret;
            }
            catch (Exception ex)
            {
                // A local failure for delete looks the same as in the other methods: status
                // LocalFail and one failure with code -3.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
    }
}
