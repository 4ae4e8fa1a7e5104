/*
 * Wraps three calls of the cpcrank service, each returning its own response model inside an
 * ApiResult. Every method stores its name in methodType, sends the request through
 * serverApiRequest and copies the envelope fields into a new result. It attaches data as body only
 * when status is Success or PartialSuccess and data is non-null. An exception inside the try is
 * logged and turned into a LocalFail result with failure code -3, so the method returns rather
 * than throws. The three methods are independent in code, and any sequence between them is left to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 原创热榜流量预估工具api
    /// </summary>
    public class CpcRankService : ParentService
    {
        /// <summary>
        /// Fixes the service type to cpcrank for the base class, alongside the caller's header.
        /// </summary>
        public CpcRankService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.cpcrank)
        {
        }

        /// <summary>
        /// 原创热榜流量计算状态检查查询
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcRankGetCpcRankStatusRsp> getCpcRankStatus(cpcRankGetCpcRankStatusReq dataReq)
        {
            var result = new ApiResult<cpcRankGetCpcRankStatusRsp>();
            // NoInlining keeps GetCurrentMethod reporting this method, so methodType reads
            // Privonex.sogouapi.Api.CpcRankService.getCpcRankStatus while this request is sent.
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                // Exceptions from sending or parsing end in the catch, which reuses the result
                // instance created before the try.
                var obj = serverApiRequest<cpcRankGetCpcRankStatusRsp>(dataReq);
                // A fresh result is built from the server envelope, and the payload is added only
                // after the status check.
                result = new ApiResult<cpcRankGetCpcRankStatusRsp>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status
                };

                // Example: PartialSuccess with data gives body plus the failures list, while
                // Success with null data gives no body.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Reached when the request or the copy throws, for example when obj is null; the
                // status tells callers no server answer was used.
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>()
                {
                    new ApiFailure()
                    {
                        code = -3,
                        message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                    }
                };
                // Details stay in the log; the caller only receives code -3 and the OtherError
                // name.
                LogFactory.GetLogger().Error(ex.Message, ex);
                return result;
            }
        }

        /// <summary>
        /// 查询流量预估结果的csv文件地址
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcRankGetCpcRankPathRsp> getCpcRankPath(cpcRankGetCpcRankPathReq dataReq)
        {
            var result = new ApiResult<cpcRankGetCpcRankPathRsp>();
            // Same naming step; the value becomes
            // Privonex.sogouapi.Api.CpcRankService.getCpcRankPath.
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                var obj = serverApiRequest<cpcRankGetCpcRankPathRsp>(dataReq);
                result = new ApiResult<cpcRankGetCpcRankPathRsp>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status
                };

                // Body stays unset unless status is Success or PartialSuccess and data is
                // non-null.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }
                return result;
            }
            catch (Exception ex)
            {
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>()
                {
                    new ApiFailure()
                    {
                        code = -3,
                        message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                    }
                };
                LogFactory.GetLogger().Error(ex.Message, ex);
                return result;
            }
        }

        /// <summary>
        /// 可以通过计算机id查询对应的历史预估计算的异步id，再通过异步id查询预估结果
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<cpcRankGetCpcRankIdRsp> getCpcRankId(cpcRankGetCpcRankIdReq dataReq)
        {
            var result = new ApiResult<cpcRankGetCpcRankIdRsp>();
            // Gives methodType the value Privonex.sogouapi.Api.CpcRankService.getCpcRankId for
            // this request.
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                var obj = serverApiRequest<cpcRankGetCpcRankIdRsp>(dataReq);
                result = new ApiResult<cpcRankGetCpcRankIdRsp>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status
                };

                // Same gate as the other methods, so callers check status before using body.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Same local-failure shape as the other methods, so callers can handle all three
                // alike.
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>()
                {
                    new ApiFailure()
                    {
                        code = -3,
                        message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                    }
                };
                LogFactory.GetLogger().Error(ex.Message, ex);
                return result;
            }
        }
    }
}
