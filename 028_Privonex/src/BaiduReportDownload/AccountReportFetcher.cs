/*
 * Fetches live report data for one authorized Baidu account and one device type, and folds it into
 * a single report record for the current day. The record sums today's clicks and cost across every
 * returned row, then has SetCtr, SetCpc and SetCpm called on it. The method returns Failed when
 * the account is not authorized, when the API reports a non-success status, or when an exception
 * is thrown. It returns Success with a null record when the API answers with no rows.
 */
using System;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Enums;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using AccountApiHeaders;
using AppLogging;
using App.ErrorMessages;
using ErrorCodes;
using PlatformSdkWrapper;
using Jw.Common;


namespace BaiduReportDownload
{
    internal class AccountReportFetcher
    {
        /// <summary>
        /// 获取账户实时数据报表
        /// </summary>
        /// <param name="aAccItem">账户</param>
        /// <param name="aDeviceType">设备类型</param>
        /// <param name="aReportData">报表数据</param>
        /// <returns></returns>
        internal static EDownloadReportStatus GetAccountLiveData(ResAccList aAccItem, EReportDeviceType aDeviceType, out MAccReportData aReportData)
        {
            // The out parameter must be set on every path. It stays null on each failure and also
            // on the empty-data success, so callers must null-check it even when the status is
            // Success.
            aReportData = null;

            try
            {
                // Unauthorized accounts return Failed before any header is built or request is
                // sent, and nothing is logged for this case.
                if (!PlatformBridge.IsAccountAuthorized(EPlatform.Baidu, aAccItem.Aid))
                {
                    return EDownloadReportStatus.Failed;
                }

                ApiHeader header = ApiClientFactory.CreateHeader(aAccItem);

                getAccountLiveDataRequestInfo request = new getAccountLiveDataRequestInfo();
                request.dataType = 1;
                // The enum value is cast directly to the request's device code, so
                // EReportDeviceType's numbering must match the codes the service accepts.
                request.device = (int)aDeviceType;

                ApiResult<getAccountLiveDataResponseInfo> result = new LiveReportService(header).getAccountLiveData(request);

                if (result.status != ResultStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetString(6794) + ErrorMessageFormatter.FormatBaiduFailures(result.header));
                    return EDownloadReportStatus.Failed;
                }

                // A missing body, missing data or zero rows counts as Success with aReportData
                // left null.
                if (result.body == null || result.body.data == null || result.body.data.Count == 0)
                {
                    return EDownloadReportStatus.Success;
                }

                aReportData = new MAccReportData();
                aReportData.Aid = aAccItem.Aid;
                aReportData.Pt = aAccItem.Plat;
                aReportData.Dev = aDeviceType;
                // The date is the local date at the time of the call, not a date taken from the
                // response.
                aReportData.Dt = DateTime.Now.Date;

                // Rows are summed. For example, rows with 10 and 5 clicks costing 3.0 and 1.5 give
                // Click 15 and Cost 4.5.
                foreach (getAccountLiveDataResponseInfo item in result.body.data)
                {
                    aReportData.Click += item.todayTotalClick;
                    aReportData.Cost += item.todayTotalCost;
                }

                // These are called only after both totals are complete, so they work from the
                // summed values.
                aReportData.SetCtr();
                aReportData.SetCpc();
                aReportData.SetCpm();

                return EDownloadReportStatus.Success;
            }
            catch (Exception e)
            {
                // If the throw comes after the record was created, aReportData keeps that partly
                // filled record even though Failed is returned.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetString(6828), e);
                return EDownloadReportStatus.Failed;
            }
        }


    }
}
