/*
 * Wraps three calls of the account download service, all built the same way. Each method records
 * its own name in the inherited methodType field and sends its request through the inherited
 * serverApiRequest with the matching response type. It then copies the envelope fields (desc,
 * failures, oprs, oprtime, quota, rquota, status) into a fresh ApiResult. The payload is attached
 * as body only when status is Success or PartialSuccess and data is non-null, so callers must
 * check status before reading body. An exception inside the try becomes a LocalFail result holding
 * one failure with code -3 and is logged, not rethrown. The methods do not depend on each other,
 * and no call order is enforced here.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 账户下载api
    /// </summary>
    public class AccountDownloadService : ParentService
    {
        /// <summary>
        /// Fixes the service type to accountdownload, which the base class receives together with
        /// the caller's header.
        /// </summary>
        public AccountDownloadService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.accountdownload)
        {
        }

        /// <summary>
        /// 查询账户全量下载状态
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountDownloadGetAccountFileStatusRsp> getAccountFileStatus(accountDownloadGetAccountFileStatusReq dataReq)
        {
            // Created before the try so the catch block has an instance to fill when the request
            // or the field copy throws.
            var result = new ApiResult<accountDownloadGetAccountFileStatusRsp>();
            // Sets methodType before the request goes out, building it by reflection from the
            // running method. NoInlining keeps GetCurrentMethod reporting this method rather than
            // a caller, so the value reads
            // Privonex.sogouapi.Api.AccountDownloadService.getAccountFileStatus.
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                // Any exception raised while sending the request or reading its response ends in
                // the catch below instead of reaching the caller.
                var obj = serverApiRequest<accountDownloadGetAccountFileStatusRsp>(dataReq);
                // Only the envelope is copied here; the payload is held back until the status
                // check below decides whether to expose it.
                result = new ApiResult<accountDownloadGetAccountFileStatusRsp>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status,
                };

                // Example: a Fail status with data present leaves body at its default, while
                // PartialSuccess with data exposes body next to the failures list.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Reached when the request or the copy throws, for example if obj is null; result
                // is then still the empty instance created before the try.
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure> {
                    new ApiFailure{
                        // Every local failure in these services uses code -3 with the OtherError
                        // name, so callers can tell it apart by matching on these values.
                        code = -3,
                        message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                    }
                };
                // The exception's details go only to the log; the caller sees the generic failure.
                LogFactory.GetLogger().Error(ex.Message, ex);
                return result;
            }
        }

        /// <summary>
        /// 查询全量下载文件地址
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountDownloadGetAccountFilePathRsp> getAccountFilePath(accountDownloadGetAccountFilePathReq dataReq)
        {
            var result = new ApiResult<accountDownloadGetAccountFilePathRsp>();
            // Same naming step as above; the value becomes
            // Privonex.sogouapi.Api.AccountDownloadService.getAccountFilePath.
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                var obj = serverApiRequest<accountDownloadGetAccountFilePathRsp>(dataReq);
                result = new ApiResult<accountDownloadGetAccountFilePathRsp>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status,
                };

                // Same gate as getAccountFileStatus: body stays unset unless status is Success or
                // PartialSuccess and data is non-null.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }

                return result;
            }
            catch (Exception ex)
            {
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure> {
                    new ApiFailure{
                        code = -3,
                        message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                    }
                };
                LogFactory.GetLogger().Error(ex.Message, ex);
                return result;
            }
        }

        /// <summary>
        /// 触发全量下载文件任务
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountDownloadGetAccountFileRsp> getAccountFile(accountDownloadGetAccountFileReq dataReq)
        {
            var result = new ApiResult<accountDownloadGetAccountFileRsp>();
            // Gives methodType the value
            // Privonex.sogouapi.Api.AccountDownloadService.getAccountFile for this request.
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                var obj = serverApiRequest<accountDownloadGetAccountFileRsp>(dataReq);
                result = new ApiResult<accountDownloadGetAccountFileRsp>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status,
                };

                // Callers must check status first, because an unset body can mean either a failed
                // status or a response without data.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }

                return result;
            }
            catch (Exception ex)
            {
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure> {
                    new ApiFailure{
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
