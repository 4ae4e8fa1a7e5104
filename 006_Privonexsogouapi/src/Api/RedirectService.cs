/*
 * Exposes two read endpoints under /v1/redirect and a helper that wraps a paging request. Each
 * endpoint records its path in methodType, sends the request through the inherited
 * serverApiRequest, copies the result envelope and passes the server's data through unchanged as
 * body. An exception turns into a LocalFail result with a single failure of code -3 and is logged
 * under that path.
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
    public class RedirectService : ParentService
    {
        /// <summary>
        /// Hands the header and the redirect service type to ParentService, which the inherited
        /// request call relies on.
        /// </summary>
        public RedirectService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.redirect)
        {
        }

        //公共结构体
        public ApiPostResult<redirectCommPageReq> getCommPageReq(redirectCommPageReq commPageReq)
        {
            // Built entirely locally with no server call: the given request becomes the body of a
            // new ApiRequest and nothing else in the result is set, so methodType is left
            // untouched.
            ApiPostResult<redirectCommPageReq> apiResult = new ApiPostResult<redirectCommPageReq>();
            apiResult.request = new ApiRequest<redirectCommPageReq> { body = commPageReq };
            return apiResult;
        }

        /// <summary>
        /// 获取推广单元下的来源跳链设置信息

        /// </summary>
        public ApiResult<redirectGetUserRedirectInfoRsp> getUserRedirectInfo(redirectGetUserRedirectInfoReq dataReq)
        {
            var ret = new ApiResult<redirectGetUserRedirectInfoRsp>();
            // Assigned before the try so the catch block logs under this path even when the
            // request throws.
            methodType = "/v1/redirect/getUserRedirectInfo";
            try
            {
                // The response type parameter tells the inherited call what to deserialize data
                // into.
                var apiResult = serverApiRequest<redirectGetUserRedirectInfoRsp>(dataReq);
                ret = new ApiResult<redirectGetUserRedirectInfoRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // Body is filled only on Success or PartialSuccess with non-null data;
                // otherwise it stays null and callers read status and failures.
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    ret.body = apiResult.data;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Any status and failures copied from the server are replaced, but desc, quota and
                // the other copied fields stay if the exception happened after the copy.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
        /// <summary>
        /// 获取代理商推广高级设置

        /// </summary>
        public ApiResult<redirectGetAgentRedirectInfoRsp> getAgentRedirectInfo(redirectGetAgentRedirectInfoReq dataReq)
        {
            var ret = new ApiResult<redirectGetAgentRedirectInfoRsp>();
            // The same flow as getUserRedirectInfo, with its own path and response type.
            methodType = "/v1/redirect/getAgentRedirectInfo";
            try
            {
                var apiResult = serverApiRequest<redirectGetAgentRedirectInfoRsp>(dataReq);
                ret = new ApiResult<redirectGetAgentRedirectInfoRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                // Unlike the page preview service, data is handed over as is, with no decoding
                // step, so body is the very object the request call returned.
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    ret.body = apiResult.data;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Local errors look the same here as in every other method in this class, so
                // callers can test for LocalFail without knowing which endpoint failed.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
    }
}
