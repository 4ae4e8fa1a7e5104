/*
 * Each public method sends one bizlog request through the inherited serverApiRequest and
 * repackages the reply as an ApiResult typed to that reply's payload. Every method follows the
 * same steps: record its own name in the inherited methodType field, make the request, copy the
 * reply's envelope fields (desc, failures, oprs, oprtime, quota, rquota, status) into a fresh
 * result, then attach the payload as body only on Success or PartialSuccess with non-null data. An
 * exception inside the try never reaches the caller; it becomes a LocalFail result, so callers
 * inspect status instead of catching.
 */
using System;
using System.Collections.Generic;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using log4net;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// Bizlog service.
    /// </summary>
    public class BizlogService : ParentService
    {
        /// <summary>
        /// The ServiceType given to the base is fixed per instance, so every request made through
        /// this object is tagged bizlog, together with the supplied header.
        /// </summary>
        public BizlogService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.bizlog)
        {
        }


        /// <summary>
        /// gets opt record status.
        /// </summary>
        /// <param name="dataReq">bizlogGetOptRecordStatusReq</param>
        /// <returns>ApiResult&lt;bizlogGetOptRecordStatusRsp&gt;</returns>
        public ApiResult<bizlogGetOptRecordStatusRsp> getOptRecordStatus(bizlogGetOptRecordStatusReq dataReq)
        {
            // Created before the try so the catch always has an object to fill; if
            // serverApiRequest throws or returns null, the reassignment below never completes and
            // this empty instance is the one returned.
            ApiResult<bizlogGetOptRecordStatusRsp> apiResult = new ApiResult<bizlogGetOptRecordStatusRsp>();
            // methodType is an instance field, not a local; here it becomes "getOptRecordStatus",
            // and the catch reads it back for the log line.
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                var responseTemp = this.serverApiRequest<bizlogGetOptRecordStatusRsp>(dataReq);
                apiResult = new ApiResult<bizlogGetOptRecordStatusRsp>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                // Worked cases: Success with data sets body; PartialSuccess with data sets body
                // alongside the copied failures; Success with null data, or any other status even
                // with data, leaves body as the constructor set it.
                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                // Only status and failures are overwritten; every other field stays as on the
                // instance held when the throw happened, normally the empty one from the top of
                // the method.
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                // The same code -3 and ParsingResultFailed message are used for any exception
                // caught here, whatever its type or the step that threw, so the detail survives
                // only in the log.
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                // The message is the bracketed method name, for example "[getOptRecordStatus]
                // Error: ", with the exception e passed to log4net's Error.
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets opt record path.
        /// </summary>
        /// <param name="dataReq">bizlogGetOptRecordPathReq</param>
        /// <returns>ApiResult&lt;bizlogGetOptRecordPathRsp&gt;</returns>
        public ApiResult<bizlogGetOptRecordPathRsp> getOptRecordPath(bizlogGetOptRecordPathReq dataReq)
        {
            ApiResult<bizlogGetOptRecordPathRsp> apiResult = new ApiResult<bizlogGetOptRecordPathRsp>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                var responseTemp = this.serverApiRequest<bizlogGetOptRecordPathRsp>(dataReq);
                apiResult = new ApiResult<bizlogGetOptRecordPathRsp>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets opt record id.
        /// </summary>
        /// <param name="dataReq">bizlogGetOptRecordIdReq</param>
        /// <returns>ApiResult&lt;bizlogGetOptRecordIdRsp&gt;</returns>
        public ApiResult<bizlogGetOptRecordIdRsp> getOptRecordId(bizlogGetOptRecordIdReq dataReq)
        {
            ApiResult<bizlogGetOptRecordIdRsp> apiResult = new ApiResult<bizlogGetOptRecordIdRsp>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // Unlike the other two methods, what is sent is the value returned by
                // dataReq.CopyToChild(), not dataReq itself.
                var responseTemp = this.serverApiRequest<bizlogGetOptRecordIdRsp>(dataReq.CopyToChild());
                apiResult = new ApiResult<bizlogGetOptRecordIdRsp>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }
    }
}
