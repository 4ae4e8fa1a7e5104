/*
 * Fetches real-time report data: each public method calls the inherited serverApiRequest and turns
 * the reply into an ApiResult whose body holds the report payload. Two methods share the request
 * type realTimeReportSummaryDataRequestType and send the value returned by its CopyToChild(),
 * while the account report method sends its request unchanged. Each call first stores its name in
 * the inherited methodType field, copies the reply's envelope fields, and sets body only on
 * Success or PartialSuccess with non-null data. Exceptions become a LocalFail result with a fixed
 * failure entry and a log line.
 */
using System;
using System.Collections.Generic;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using log4net;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// RealTimeReport service.
    /// </summary>
    public class RealTimeReportService : ParentService
    {
        /// <summary>
        /// Every request from this instance goes out under the realtimereport service type,
        /// together with the header handed to the base constructor.
        /// </summary>
        public RealTimeReportService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.realtimereport)
        {
        }


        /// <summary>
        /// gets cpc plan summary report data.
        /// </summary>
        /// <param name="dataReq">realTimeReportSummaryDataRequestType</param>
        /// <returns>ApiResult&lt;List&lt;realTimeReportCpcPlanSummaryDataType&gt;&gt;</returns>
        public ApiResult<List<realTimeReportCpcPlanSummaryDataType>> getCpcPlanSummaryData(realTimeReportSummaryDataRequestType dataReq)
        {
            // Kept as the return value when the request throws before the reassignment, leaving
            // only status and failures set by the catch.
            ApiResult<List<realTimeReportCpcPlanSummaryDataType>> apiResult = new ApiResult<List<realTimeReportCpcPlanSummaryDataType>>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // What is sent is the value returned by dataReq.CopyToChild(), not dataReq; the
                // reply is read as a list, one element per plan.
                var responseTemp = this.serverApiRequest<List<realTimeReportCpcPlanSummaryDataType>>(dataReq.CopyToChild());
                apiResult = new ApiResult<List<realTimeReportCpcPlanSummaryDataType>>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                // A non-null but empty plan list on Success still becomes body; a failed status
                // drops any data the reply carried.
                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                // The failure path mirrors the other methods: LocalFail, one failure with code -3,
                // and a log line under "[getCpcPlanSummaryData]".
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets account summary report data.
        /// </summary>
        /// <param name="dataReq">realTimeReportSummaryDataRequestType</param>
        /// <returns>ApiResult&lt;realTimeReportAccountSummaryDataType&gt;</returns>
        public ApiResult<realTimeReportAccountSummaryDataType> getAccountSummaryData(realTimeReportSummaryDataRequestType dataReq)
        {
            ApiResult<realTimeReportAccountSummaryDataType> apiResult = new ApiResult<realTimeReportAccountSummaryDataType>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // The same request type and CopyToChild step as the plan summary, but the reply is
                // read as a single account summary object rather than a list.
                var responseTemp = this.serverApiRequest<realTimeReportAccountSummaryDataType>(dataReq.CopyToChild());
                apiResult = new ApiResult<realTimeReportAccountSummaryDataType>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                // For a single object, body is either the reply's object or left unset; a Success
                // reply with null data returns status Success and no body.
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
        /// gets account report data.
        /// </summary>
        /// <param name="dataReq">realTimeReportRealTimeReportRequest</param>
        /// <returns>ApiResult&lt;realTimeReportRealTimeReportResponse&gt;</returns>
        public ApiResult<realTimeReportRealTimeReportResponse> getAccountReport(realTimeReportRealTimeReportRequest dataReq)
        {
            ApiResult<realTimeReportRealTimeReportResponse> apiResult = new ApiResult<realTimeReportRealTimeReportResponse>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // This method sends its request object directly, without a CopyToChild step.
                var responseTemp = this.serverApiRequest<realTimeReportRealTimeReportResponse>(dataReq);
                apiResult = new ApiResult<realTimeReportRealTimeReportResponse>()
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
                // Forced to LocalFail even when the reply itself reported success, since the catch
                // has no other status to report.
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                // The logged name comes from the methodType field set at the start of this call,
                // for example "[getAccountReport] Error: ".
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }
    }
}
