/*
 * Builds one account's total for today from the QH360 real-time campaign report. It checks that
 * the account may be downloaded, then builds an auth header and asks campaignNowCount for the page
 * count. Each page is then fetched with campaignNow, using the same header, service and device
 * type. Clicks, cost and impressions are summed over all campaigns into one MAccReportData, and
 * the rates are set last.
 */
namespace AccountReports
{
	using System.Collections.Generic;

	internal class AccountReportDownloader
	{
		/// <summary>
		/// 下载360单客户的总报告
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.Platform.Domain.Enums.EDownloadReportStatus DownloadAccountReport(Privonex.MainSDK.V2.MyModels.User.ResAccList ra, Privonex.MainSDK.V2.MyEnums.EReportDeviceType EReportDeviceType, out Privonex.Platform.Domain.Models.Report.MAccReportData report)
		{
			// report is cleared first so every non-Y return, including those from both catch
			// blocks, leaves it null.
			report = null;
			try
			{
				// A refused account gets Err, the same status as a failed service call.
				if (!AccessGuard.LoginStatusReporter.CanDownload(Jw.Common.EPlatform.Qhb, ra.Aid))
				{
					//客户交户以前的下载不了
					return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Err;
				}

				var header = AuthHeaders.AuthHeaderFactory.CreateQh360AuthHeader(ra);
				var request = new Prilarix.SDK.QH360.Api.ReportService.reportCampaignNowCountRequest();
				// Only the two listed device types set request.type; each page request copies this
				// value.
				switch (EReportDeviceType)
				{
					case Privonex.MainSDK.V2.MyEnums.EReportDeviceType.电脑:
						request.type = "0";
						break;
					case Privonex.MainSDK.V2.MyEnums.EReportDeviceType.手机:
						request.type = "1";
						break;
				}

				var service = new Prilarix.SDK.QH360.Api.ReportService(); ;
				var response = service.campaignNowCount(header, request);
				if (response.status != Prilarix.SDK.QH360.ResultStatus.Success)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载实时报告的总页数错误：" + DiagnosticFormatter.FailureFormatter.FormatFailures(response.failures));
					return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Err;
				}
				// A successful count of zero or fewer pages returns N without fetching any page.
				if (response.body.totalPage <= 0)
				{
					//没有数据
					return Privonex.Platform.Domain.Enums.EDownloadReportStatus.N;
				}

				var list = new List<Prilarix.SDK.QH360.Api.ReportService.reportCampaignInfo>();
				// Pages are numbered from 1 up to totalPage inclusive; a page that fails ends the
				// download as Err, so the totals never miss a page; an empty page is skipped.
				for (int i = 1; i <= response.body.totalPage; i++)
				{
					try
					{
						var request1 = new Prilarix.SDK.QH360.Api.ReportService.reportCampaignNowRequest();
						request1.type = request.type;
						request1.page = i;
						var response1 = service.campaignNow(header, request1);
						if (response1.status != Prilarix.SDK.QH360.ResultStatus.Success)
							return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Err;
						if (response1.body == null || response1.body.campaignList == null || response1.body.campaignList.Count == 0)
							continue;
						foreach (var item in response1.body.campaignList)
						{
							list.Add(item);
						}
					}
					catch (System.Exception ex)
					{
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
						return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Err;
					}
				}
				// All pages being empty also yields N, not Err.
				if (list == null || list.Count == 0)
					return Privonex.Platform.Domain.Enums.EDownloadReportStatus.N;

				report = new Privonex.Platform.Domain.Models.Report.MAccReportData();
				report.Aid = ra.Aid;
				report.Pt = ra.Plat;
				report.Dev = EReportDeviceType;
				report.Dt = System.DateTime.Now.Date;
				// Example: two campaigns with 10 and 5 clicks give a report.Click of 15; cost and
				// impressions add up the same way.
				foreach (var item in list)
				{
					report.Click += item.clicks;
					report.Cost += item.totalCost;
					report.Imp += item.views;
				}
				// The three Set calls run after the loop so they see the final totals.
				report.SetCtr();
				report.SetCpc();
				report.SetCpm();
				//报告
				return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Y;
			}
			catch (System.Exception ex)
			{
				// Exceptions outside the page loop, such as from the guard, header or count call,
				// end here as Err.
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载实时报告出错", ex);
				return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Err;
			}
		}
	}
}
