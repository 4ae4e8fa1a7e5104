using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AccountGuards;
using ApiHeaderFactories;
using Diagnostics2;
using ErrorFormatter;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model.MReportInfo;
using Pro.Common;
using Jw.Common;

namespace AccountReports
{
    class AccountReportDownloader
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
        internal static EDownloadReportStatus GetAccountReport(ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType deviceType, out List<MAccReportData> reportList)
        {
            // Cleared first so every early return, including the one from the catch block, hands
            // back null rather than a partial list.
            reportList = null;
            try
            {
                // The account has to pass this check before any request is made; if it fails, the
                // call counts as a failure and not as "no data".
                if (!AccountStateSync.GetDefine(EPlatform.Baidu, account.Aid))
                {
                    return EDownloadReportStatus.失败;
                }

                // A range that ends before today is served entirely from the daily report, so no
                // live figures are fetched.
                if (endDate.Date != DateTime.Today.Date)
                {
                    return DownloadDailyReport(account, startDate, endDate, deviceType, out reportList);
                }

                // A range that covers only today comes from the live source alone. Its status is
                // passed back as it is, even when the returned data is null.
                if (startDate.Date == DateTime.Today.Date)
                {
                    MAccReportData todayData;
                    var todayStatus = TodayReportSource.GetAccountToday(account, deviceType, out todayData);
                    if (todayStatus == EDownloadReportStatus.成功 && null != todayData)
                    {
                        reportList = new List<MAccReportData> { todayData };
                    }
                    return todayStatus;
                }

                /*非今日*/
                MAccReportData liveData;
                /*实时*/
                if (TodayReportSource.GetAccountToday(account, deviceType, out liveData) == EDownloadReportStatus.失败)
                {
                    return EDownloadReportStatus.失败;
                }

                // A live call that succeeds may still return no data. That is not a failure;
                // history can still fill the list.
                if (null != liveData)
                {
                    if (null == reportList)
                        reportList = new List<MAccReportData>();
                    reportList.Add(liveData);
                }

                /*非实时*/
                List<MAccReportData> historyList;
                // The end date is moved back one day so that today appears only once, from the
                // live row. For example, a range from the 1st to the 5th, where the 5th is today,
                // asks history for the 1st to the 4th.
                var historyStatus = DownloadDailyReport(account, startDate, endDate.AddDays(-1), deviceType, out historyList);
                // If either half fails, the whole call fails and discards whatever the other half
                // gathered. A history result of "no data" is not a failure and still falls
                // through.
                if (historyStatus == EDownloadReportStatus.失败)
                {
                    return EDownloadReportStatus.失败;
                }

                if (null != historyList && historyList.Count > 0)
                {
                    if (null == reportList)
                        reportList = new List<MAccReportData>();
                    reportList.AddRange(historyList);
                }

                // The call reports "no data" only when both the live part and the history part
                // returned nothing.
                if (null == reportList || reportList.Count == 0)
                {
                    return EDownloadReportStatus.无数据;
                }

                return EDownloadReportStatus.成功;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Download360AccountReport", ex);
            }

            return EDownloadReportStatus.失败;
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
            out List<MAccReportData> reportList)
        {
            reportList = null;
            try
            {
                if (!AccountStateSync.GetDefine(EPlatform.Baidu, account.Aid))
                {
                    return EDownloadReportStatus.失败;
                }

                var header = ApiHeaderFactory.CreateQh360Header(account);
                var request = new reportAccountDailyReq();
                // Dates are sent as yyyyMMdd strings; for example, the 5th of March 2024 becomes
                // 20240305.
                request.startDate = startDate.ToString("yyyyMMdd");
                request.endDate = endDate.ToString("yyyyMMdd");
                // Any other device type leaves request.type unset, so the request goes out without
                // a device filter.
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
                if (result.status != ResultStatus.操作成功)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("360获取报表失败:" + ApiErrorFormatter.FormatFailures(result.failures));
                    return EDownloadReportStatus.失败;
                }

                // A successful call that has no body or an empty daily list is reported as "no
                // data", not as a failure.
                if (null == result.body || null == result.body.dailyList || result.body.dailyList.Count == 0)
                {
                    return EDownloadReportStatus.无数据;
                }

                reportList = new List<MAccReportData>();
                foreach (var item in result.body.dailyList)
                {
                    var data = new MAccReportData();
                    data.Aid = account.Aid;
                    data.Pt = account.Plat;
                    data.Dev = deviceType;
                    data.Dt = item.date;
                    // The cost goes through a string before becoming a double, whatever numeric
                    // type totalCost has.
                    data.Cost = item.totalCost.ToString().ToDouble();
                    data.Click = item.clicks;
                    data.Imp = item.views;
                    // Ctr and Cpc are derived here from the cost, click and impression values set
                    // just above.
                    data.SetCtr();
                    data.SetCpc();
                    reportList.Add(data);
                }

                return EDownloadReportStatus.成功;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Download360AccountReport", ex);
            }

            return EDownloadReportStatus.失败;
        }
    }
}
