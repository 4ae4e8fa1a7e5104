/*
 * Downloads an account's daily advertiser-level reports for a date range through the Tencent
 * report service and turns each returned row into a report data record. The entry method checks
 * the account's state, then hands off to the paging method, which checks again, requests every
 * page with the account's access token and maps the rows. Any exception is logged and returned as
 * Failed, and every early Failed or NoData return leaves the out list null.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.TencentAPI;
using Privonex.TencentAPI.Api;
using Privonex.TencentAPI.Model;
using Privonex.TencentAPI.MyEnum;
using Pro.Common;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;
using MAccReportData = Privonex.Platform.Domain.Models.Report.MReportData;

namespace ReportDownload
{
	internal class ReportDownloader
	{
		internal static EDownloadReportStatus DownloadAccountReport(ResAccList account, DateTime startDate, DateTime endDate, out List<MAccReportData> reportData)
		{
			reportData = null;
			try
			{
				if (!AccountGuards.AccountStateSync.GetDefine(EPlatform.Tencent, account.Aid))
				{
					return EDownloadReportStatus.Failed;
				}
				return DownloadDailyReports(account, startDate, endDate, out reportData);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources.StringLookup.Get(149934), ex);
				return EDownloadReportStatus.Failed;
			}
		}

		private static EDownloadReportStatus DownloadDailyReports(ResAccList account, DateTime startDate, DateTime endDate, out List<MAccReportData> reportData)
		{
			reportData = null;
			try
			{
				// Repeats the account state check, so this method also returns Failed by itself
				// when GetDefine is false.
				if (!AccountGuards.AccountStateSync.GetDefine(EPlatform.Tencent, account.Aid))
				{
					return EDownloadReportStatus.Failed;
				}
				List<Daily_ReportsType> dailyReports = new List<Daily_ReportsType>();
				Date_RangeType dateRange = new Date_RangeType();
				// Both dates use the same format string from the resource lookup.
				dateRange.start_date = startDate.ToString(Resources.StringLookup.Get(31666));
				dateRange.end_date = endDate.ToString(Resources.StringLookup.Get(31666));
				ReportService reportService = new ReportService(TencentSession.TencentTokenProvider.GetAccessToken(account));
				int totalPages = 1;
				int page = 1;
				int pageSize = 100;
				// totalPages starts at 1, so the first request always runs; each response's
				// page_info can change the bound, e.g. a total_page of 3 makes pages 2 and 3
				// follow.
				for (; page <= totalPages; page++)
				{
					ApiResult<Daily_ReportsType_getRsp> result = reportService.Daily_Reports_get(EReportLevel.REPORT_LEVEL_ADVERTISER, account.Aid, dateRange, page, pageSize, null, null, null);
					if (result.status != EResultStatus.Success)
					{
						return EDownloadReportStatus.Failed;
					}
					// An empty page returns NoData even after earlier pages succeeded, discarding
					// the rows already gathered.
					if (result.data == null || result.data.list == null || result.data.list.Count == 0)
					{
						return EDownloadReportStatus.NoData;
					}
					dailyReports.AddRange(result.data.list);
					if (result.data.page_info != null && totalPages != result.data.page_info.total_page)
					{
						totalPages = result.data.page_info.total_page;
					}
				}
				if (dailyReports == null || dailyReports.Count == 0)
				{
					return EDownloadReportStatus.NoData;
				}
				reportData = new List<MAccReportData>();
				foreach (Daily_ReportsType dailyReport in dailyReports)
				{
					MAccReportData data = new MAccReportData();
					data.Aid = account.Aid;
					data.Pt = account.Plat;
					data.Dev = EReportDeviceType.Mobile;
					data.Dt = Convert.ToDateTime(dailyReport.date);
					// The API cost is divided by 100, so a cost of 1234 becomes 12.34.
					data.Cost = MyConvert.ToDouble(dailyReport.cost.ToString()) / 100d;
					data.Click = dailyReport.click;
					data.Imp = dailyReport.impression;
					data.SetCtr();
					data.SetCpc();
					reportData.Add(data);
				}
				return EDownloadReportStatus.Success;
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources.StringLookup.Get(149964), ex);
				return EDownloadReportStatus.Failed;
			}
		}
	}
}
