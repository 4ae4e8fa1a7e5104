/*
 * Wraps three calls of the report service, adding one thing the other services lack: every call
 * runs inside semaphoreReport.WaitOne. The WaitOne call receives the header's account id and a
 * callback that does the work. Inside the callback, the method sets methodType and sends the
 * request through serverApiRequest. It then copies the envelope fields and attaches data as body
 * only for Success or PartialSuccess with non-null data, while an exception is logged and stored
 * as LocalFail with code -3. The callback writes into a local result that the method returns once
 * WaitOne comes back. Only getReportId sends a derived request, from CopyToChild, rather than
 * dataReq itself.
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
    /// 报告下载api
    /// </summary>
    public class ReportService : ParentService
    {
        /// <summary>
        /// Fixes the service type to report for the base class, alongside the caller's header.
        /// </summary>
        public ReportService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.report)
        {
        }

        /// <summary>
        /// Static, so a single MySemaphores instance is shared by every ReportService object and
        /// every thread that uses one.
        /// </summary>
        private static MySemaphores semaphoreReport = new MySemaphores(4, 4, 1000);

        /// <summary>
        /// 报告状态查询
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<reportGetReportStateRsp> getReportState(reportGetReportStateReq dataReq)
        {
            var result = new ApiResult<reportGetReportStateRsp>();
            // A null AccountId is passed as 0, so all headers without an account id hand WaitOne
            // the same value. The callback captures result and writes the outcome into it.
            semaphoreReport.WaitOne(Header.AccountId ?? 0, () =>
            {
                // Inside the lambda, GetCurrentMethod would report the lambda rather than
                // getReportState, so the name is built from typeof and nameof:
                // Privonex.sogouapi.Api.ReportService.getReportState.
                methodType = typeof(ReportService).FullName + "." + nameof(getReportState);
                try
                {
                    var obj = serverApiRequest<reportGetReportStateRsp>(dataReq);
                    result = new ApiResult<reportGetReportStateRsp>
                    {
                        desc = obj.desc,
                        failures = obj.failures,
                        oprs = obj.oprs,
                        oprtime = obj.oprtime,
                        quota = obj.quota,
                        rquota = obj.rquota,
                        status = obj.status,
                    };

                    // Body stays unset unless status is Success or PartialSuccess and data is
                    // non-null.
                    if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                    {
                        result.body = obj.data;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is handled inside the callback, so WaitOne sees the callback
                    // finish normally and the failure travels only through result.
                    result.status = MyEnum.ResultStatus.LocalFail;
                    result.failures = new List<ApiFailure> {
                        new ApiFailure{
                            code = -3,
                            message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                        }
                    };
                    // Only the log receives the exception details; the caller gets code -3 with
                    // the OtherError name.
                    LogFactory.GetLogger().Error(ex.Message, ex);
                }
            });
            // Returns whatever the callback stored in the captured result variable.
            return result;
        }

        /// <summary>
        /// 报告下载
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<reportGetReportPathRsp> getReportPath(reportGetReportPathReq dataReq)
        {
            var result = new ApiResult<reportGetReportPathRsp>();
            // Same wrapping as getReportState, with methodType set to
            // Privonex.sogouapi.Api.ReportService.getReportPath inside the callback.
            semaphoreReport.WaitOne(Header.AccountId ?? 0, () =>
            {
                methodType = typeof(ReportService).FullName + "." + nameof(getReportPath);
                try
                {
                    var obj = serverApiRequest<reportGetReportPathRsp>(dataReq);
                    result = new ApiResult<reportGetReportPathRsp>
                    {
                        desc = obj.desc,
                        failures = obj.failures,
                        oprs = obj.oprs,
                        oprtime = obj.oprtime,
                        quota = obj.quota,
                        rquota = obj.rquota,
                        status = obj.status,
                    };

                    if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                    {
                        result.body = obj.data;
                    }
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
                }
            });
            return result;
        }

        /// <summary>
        /// 报告生成
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<reportGetReportIdRsp> getReportId(reportGetReportIdReq dataReq)
        {
            var result = new ApiResult<reportGetReportIdRsp>();
            // Same wrapping, so report generation shares the semaphore with the state and path
            // queries.
            semaphoreReport.WaitOne(Header.AccountId ?? 0, () =>
            {
                methodType = typeof(ReportService).FullName + "." + nameof(getReportId);
                try
                {
                    // The request sent is the copy from dataReq.CopyToChild(), not dataReq itself.
                    // If dataReq is null, this line throws and the catch turns the call into
                    // LocalFail.
                    var childRep = dataReq.CopyToChild();
                    var obj = serverApiRequest<reportGetReportIdRsp>(childRep);
                    result = new ApiResult<reportGetReportIdRsp>
                    {
                        desc = obj.desc,
                        failures = obj.failures,
                        oprs = obj.oprs,
                        oprtime = obj.oprtime,
                        quota = obj.quota,
                        rquota = obj.rquota,
                        status = obj.status,
                    };

                    if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                    {
                        result.body = obj.data;
                    }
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
                }
            });
            return result;
        }
    }
}
