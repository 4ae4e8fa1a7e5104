/*
 * Downloads 360 account-level daily report rows for one account and device type, returning a
 * status plus a list of MReportData. GetAccountReport is the entry point: it splits the requested
 * date range so that today comes from CampaignReportDownloader's real-time report, and earlier
 * days come from DownloadDailyReport. DownloadDailyReport calls the 360 ReportService accountDaily
 * API and maps each daily row. Both methods first require AccountStateSync.GetDefine to accept the
 * account, and both turn any exception into a logged Failed status.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AccountGuards;
using Authentication;
using ApiErrorMessages;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using static Privonex.zenriria.Model.MReportInfo;
using Pro.Common;
using Jw.Common;

namespace AccountReports
{
    class AccountDailyReportDownloader
    {
        /// <summary>
        /// 下载360部分报表
        /// </summary>
        /// <param name="account">账户信息</param>
        /// <param name="startDate">报表开始搜日期</param>
        /// <param name="endDate">报表结束日期</param>
        /// <param name="deviceType">设备类型</param>
        /// <param name="reportList">报表数据列表</param>
        /// <returns>成功：1，无数据：2，失败：0</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static EDownloadReportStatus GetAccountReport(ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType deviceType, out List<MReportData> reportList)
        {
            // reportList is assigned first because an out parameter must be set on every return
            // path, including the early Failed returns.
            reportList = null;
            try
            {
                if (!AccountStateSync.GetDefine(EPlatform.QH360, account.Aid))
                {
                    return EDownloadReportStatus.Failed;
                }

                // Any end date other than today, past or future, sends the whole range to the
                // daily API with no real-time part.
                if (endDate.Date != DateTime.Today.Date)
                {
                    return DownloadDailyReport(account, startDate, endDate, deviceType, out reportList);
                }

                // When the range is only today, the real-time report is the sole source and its
                // status is returned as is, so NoData from it passes through with reportList left
                // null.
                if (startDate.Date == DateTime.Today.Date)
                {
                    MReportData todayData;
                    var todayStatus = CampaignReportDownloader.DownloadCampaignReport(account, deviceType, out todayData);
                    if (todayStatus == EDownloadReportStatus.Success && null != todayData)
                    {
                        reportList = new List<MReportData> { todayData };
                    }
                    return todayStatus;
                }

                /*非今日*/
                MReportData liveData;
                /*实时*/
                if (CampaignReportDownloader.DownloadCampaignReport(account, deviceType, out liveData) == EDownloadReportStatus.Failed)
                {
                    // A failed real-time download aborts the whole range, even if the history
                    // could have been fetched.
                    return EDownloadReportStatus.Failed;
                }

                // NoData from the real-time call is not fatal: the method goes on to the history
                // and adds a live row only when one came back, so that row is always first in the
                // list.
                if (null != liveData)
                {
                    if (null == reportList)
                        reportList = new List<MReportData>();
                    reportList.Add(liveData);
                }

                /*非实时*/
                List<MReportData> historyList;
                // History stops one day before today so the daily API does not overlap the
                // real-time row; for a range from three days ago to today it asks for three days
                // ago through yesterday.
                var historyStatus = DownloadDailyReport(account, startDate, endDate.AddDays(-1), deviceType, out historyList);
                if (historyStatus == EDownloadReportStatus.Failed)
                {
                    return EDownloadReportStatus.Failed;
                }

                if (null != historyList && historyList.Count > 0)
                {
                    if (null == reportList)
                        reportList = new List<MReportData>();
                    reportList.AddRange(historyList);
                }

                // Success needs at least one row from either source; NoData history with no live
                // row ends here as NoData.
                if (null == reportList || reportList.Count == 0)
                {
                    return EDownloadReportStatus.NoData;
                }

                return EDownloadReportStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Download360AccountReport", ex);
            }

            // On an exception the status is Failed, though reportList may already hold the live
            // row, so callers must go by the status rather than the list.
            return EDownloadReportStatus.Failed;
        }

        /// <summary>
        /// 下载360部分报表
        /// </summary>
        /// <param name="account"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="deviceType"></param>
        /// <param name="reportList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EDownloadReportStatus DownloadDailyReport(ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType deviceType,
            out List<MReportData> reportList)
        {
            reportList = null;
            try
            {
                if (!AccountStateSync.GetDefine(EPlatform.QH360, account.Aid))
                {
                    return EDownloadReportStatus.Failed;
                }

                var header = AuthHeaderFactory.CreateQh360Header(account);
                var request = new reportAccountDailyReq();
                // Both dates go to the API as eight-digit year-month-day strings, so only the date
                // part of each DateTime is used.
                request.startDate = startDate.ToString("yyyyMMdd");
                request.endDate = endDate.ToString("yyyyMMdd");
                // Device types other than PC and Mobile leave request.type unset, so the API
                // receives whatever default the request object holds.
                switch (deviceType)
                {
                    case EReportDeviceType.PC:
                        request.type = ReportDeviceType.computer.ToString();
                        break;
                    case EReportDeviceType.Mobile:
                        request.type = ReportDeviceType.mobile.ToString();
                        break;
                }

                var result = new ReportService(header).accountDaily(request);
                // Any non-success status is logged with the formatted failure list and treated as
                // Failed, not NoData.
                if (result.status != ResultStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("360获取报表失败:" + ApiErrorFormatter.FormatQh360Failures(result.failures));
                    return EDownloadReportStatus.Failed;
                }

                // A missing body, a missing list or an empty list all count as NoData, with
                // reportList still null.
                if (null == result.body || null == result.body.dailyList || result.body.dailyList.Count == 0)
                {
                    return EDownloadReportStatus.NoData;
                }

                reportList = new List<MReportData>();
                foreach (var item in result.body.dailyList)
                {
                    var data = new MReportData();
                    // Each API row becomes one MReportData tagged with the account, platform and
                    // requested device, keeping the row's own date, so the range yields one record
                    // per returned day.
                    data.Aid = account.Aid;
                    data.Pt = account.Plat;
                    data.Dev = deviceType;
                    data.Dt = item.date;
                    data.Cost = item.totalCost.ToString().ToDouble();
                    data.Click = item.clicks;
                    data.Imp = item.views;
                    // SetCtr and SetCpc run only after cost, clicks and impressions are filled in,
                    // so any ratio they set sees this row's values.
                    data.SetCtr();
                    data.SetCpc();
                    reportList.Add(data);
                }

                return EDownloadReportStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Download360AccountReport", ex);
            }

            return EDownloadReportStatus.Failed;
        }
    }
}
