/*
 * Collects 360-platform account report rows for a date range by splitting the range at today. A
 * range that ends on a day other than today goes straight to the daily report call in _QH360. A
 * range that starts and ends today uses only the single row from
 * AccountReportDownloader.DownloadAccountReport. A range that ends today joins that live row with
 * daily rows up to yesterday. Every path first checks that the account is enabled for the
 * platform, and any exception is logged and returned as Failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.Platform.Client.Common.Config;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Jw.SDK.QH360;
using static Jw.SDK.QH360.Api.ReportService;
using CsvHelper;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Enums;
using log4net;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Domain.Models.Controls;
using AccountReports;
using AuthHeaders;

namespace AccountReports
{
    /// <summary>
    /// 拉取账户报表数据
    /// </summary>
    internal class AccountReportFetcher
    {
        /// <summary>
        /// c is the start date and d is the end date. The output i stays null unless at least one
        /// row was collected. For example, with c three days ago and d today, the result holds
        /// today's live row followed by the daily rows from c through yesterday.
        /// </summary>
        internal static EDownloadReportStatus GetAccountReports(ResAccList b, DateTime c, DateTime d, EReportDeviceType e, out List<MAccReportData> i)
        {
            i = null;
            try
            {
                if (!AccessGuard.LoginStatusReporter.IsPlatEnabled(Jw.Common.EPlatform.QH360, b.Aid))
                {
                    return EDownloadReportStatus.Failure;
                }

                // Any end date that is not today, whether past or future, is passed to the daily
                // report unchanged.
                if (d.Date != DateTime.Today.Date)
                {
                    //历史数据，直接读
                    return _QH360(b, c, d, e, out i);
                }

                // When both start and end are today, the downloader's status is returned as it is.
                // A status other than OK or Failure therefore passes through, and i stays null.
                if (c.Date == DateTime.Today.Date)
                {
                    var status = AccountReportDownloader.DownloadAccountReport(b, e, out var hourReport);
                    if (status == EDownloadReportStatus.OK && hourReport != null)
                    {
                        i = new List<MAccReportData>() { hourReport };
                    }
                    return status;
                }

                //1、今天的实时数据，因为说是表报表数据文件里面的数据不是实时的
                var s = AccountReportDownloader.DownloadAccountReport(b, e, out var hourReport2);
                // Only Failure stops the method here. Any other status with no row simply adds
                // nothing for today.
                if (s == EDownloadReportStatus.Failure)
                {
                    return EDownloadReportStatus.Failure;
                }
                if (hourReport2 != null)
                {
                    if (i == null)
                    {
                        i = new List<MAccReportData>();
                    }
                    i.Add(hourReport2);
                }

                //2、今天之前的日数据
                var status2 = _QH360(b, c, d.AddDays(-1), e, out var dayList);
                if (status2 == EDownloadReportStatus.Failure)
                {
                    return EDownloadReportStatus.Failure;
                }
                if (dayList != null && dayList.Count > 0)
                {
                    if (i == null)
                    {
                        i = new List<MAccReportData>();
                    }
                    i.AddRange(dayList);
                }
                // Empty is returned only when neither the live row nor the daily rows produced
                // anything.
                if (i == null || i.Count == 0)
                {
                    return EDownloadReportStatus.Empty;
                }
                return EDownloadReportStatus.OK;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                return EDownloadReportStatus.Failure;
            }
        }
        /// <summary>
        ///     读取历史报告
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EDownloadReportStatus _QH360(ResAccList b, DateTime c, DateTime d, EReportDeviceType i, out List<MAccReportData> o)
        {
            // Sends the 360 accountDaily request for c through d as yyyy-MM-dd strings and maps
            // each returned day to an MAccReportData row. The row is tagged with the account's
            // Aid, Plat and the requested device.
            o = null;
            try
            {//下载数据
                if (!AccessGuard.LoginStatusReporter.IsPlatEnabled(Jw.Common.EPlatform.QH360, b.Aid))
                {
                    return EDownloadReportStatus.Failure;
                }
                var a = AuthHeaderFactory.CreateQh360AuthHeader(b);

                var rs = new reportAccountDailyRequest();
                rs.startDate = c.ToString("yyyy-MM-dd");
                rs.endDate = d.ToString("yyyy-MM-dd");
                // Device types other than PC and App leave rs.type unset, so the request is sent
                // without a type.
                switch (i)
                {
                    case EReportDeviceType.PC:
                        rs.type = "pc";
                        break;
                    case EReportDeviceType.App:
                        rs.type = "mobile";
                        break;
                }

                var s1 = new Jw.SDK.QH360.Api.ReportService();
                var r1 = s1.accountDaily(a, rs);
                // A non-OK result logs its failures and returns Failure with o still null.
                if (r1.status != ResultStatus.OK)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("360，获取历史报表。" + DiagnosticFormatter.GlobalUtility.GetFailureString(r1.failures));
                    return EDownloadReportStatus.Failure;
                }
                else
                {
                    // A missing body or an empty daily list returns Empty and leaves o null, so
                    // callers must check for null before using it.
                    if (r1.body == null || r1.body.dailyList == null || r1.body.dailyList.Count == 0)
                    {
                        return EDownloadReportStatus.Empty;
                    }
                    o = new List<MAccReportData>();
                    foreach (var item in r1.body.dailyList)
                    {
                        var data = new MAccReportData();
                        data.Aid = b.Aid;
                        data.Pt = b.Plat;
                        data.Dev = i;
                        data.Dt = item.date;
                        data.Cost = Jw.Common.MyConvert.ToDouble(item.totalCost.ToString());
                        data.Click = item.clicks;
                        data.Imp = item.views;
                        // SetCtr and SetCpc take no arguments and run only after Cost, Click and
                        // Imp are assigned. The Baidu parser instead passes in the values the
                        // report supplies.
                        data.SetCtr();
                        data.SetCpc();
                        o.Add(data);
                    }
                    return EDownloadReportStatus.OK;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("360，获取历史报表。", ex);
                return EDownloadReportStatus.Failure;
            }
        }

    }
}
