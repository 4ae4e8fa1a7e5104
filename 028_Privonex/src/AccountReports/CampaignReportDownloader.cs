/*
 * Checks that the account is enabled for the QH360 platform, asks the report service how many
 * pages of current campaign data exist for one device type, then fetches every page and sums
 * clicks, cost and views into one MReportData for today. The outcome is Failed on a false gate
 * check, an API error or any exception, NeedWarning when no campaign rows come back, and Success
 * otherwise. Only on Success is reportData filled in; every other outcome leaves it null.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using static Privonex.zenriria.Model.MReportInfo;
using AccountGuards;
using Authentication;
using ApiErrorMessages;
using Jw.Common;
using EPlatform = Jw.Common.EPlatform;

namespace AccountReports
{
	internal class CampaignReportDownloader
	{
		internal static EDownloadReportStatus DownloadCampaignReport(ResAccList account, EReportDeviceType deviceType, out MReportData reportData)
		{
			reportData = null;
			EDownloadReportStatus result;
			try
			{
				// When AccountStateSync.GetDefine returns false for QH360 and this Aid, no API
				// call is made at all.
				if (!AccountStateSync.GetDefine(EPlatform.QH360, account.Aid))
				{
					result = EDownloadReportStatus.Failed;
				}
				else
				{
					APIAuthHeader authHeader = AuthHeaderFactory.CreateQh360Header(account);
					reportCampaignNowCountReq reportCampaignNowCountReq = new reportCampaignNowCountReq();
					// Only PC and Mobile assign the request type; any other device type sends the
					// count request with type left unassigned, and each page request copies that
					// same value.
					switch (deviceType)
					{
					case EReportDeviceType.PC:
						reportCampaignNowCountReq.type = ReportDeviceType.computer.ToString();
						break;
					case EReportDeviceType.Mobile:
						reportCampaignNowCountReq.type = ReportDeviceType.mobile.ToString();
						break;
					}
					ReportService reportService = new ReportService(authHeader);
					APIResult<reportReportCountRsp> apiResult = reportService.campaignNowCount(reportCampaignNowCountReq);
					if (apiResult.status != 0)
					{
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(147220) + ApiErrorFormatter.FormatQh360Failures(apiResult.failures));
						result = EDownloadReportStatus.Failed;
					}
					else if (apiResult.body.totalPage <= 0)
					{
						// A total page count of zero or less means there is nothing to fetch,
						// which is reported as a warning rather than a failure.
						result = EDownloadReportStatus.NeedWarning;
					}
					else
					{
						List<reportCampaignItem> list = new List<reportCampaignItem>();
						// Pages are numbered from 1 through totalPage inclusive, so totalPage 3
						// issues requests for pages 1, 2 and 3.
						for (int i = 1; i <= apiResult.body.totalPage; i++)
						{
							try
							{
								reportCampaignNowReq reportCampaignNowReq = new reportCampaignNowReq();
								reportCampaignNowReq.type = reportCampaignNowCountReq.type;
								reportCampaignNowReq.page = i;
								APIResult<reportCampaignRsp> apiResult2 = reportService.campaignNow(reportCampaignNowReq);
								// An error or an exception on one page fails the download, since the
								// totals would miss that page; an empty page is skipped.
								if (apiResult2.status != 0)
								{
									return EDownloadReportStatus.Failed;
								}
								if (apiResult2.body == null || apiResult2.body.campaignList == null || apiResult2.body.campaignList.Count == 0)
								{
									continue;
								}
								foreach (reportCampaignItem item in apiResult2.body.campaignList)
								{
									list.Add(item);
								}
							}
							catch (Exception arg)
							{
								Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(arg);
								return EDownloadReportStatus.Failed;
							}
						}
						if (list == null || list.Count == 0)
						{
							// Reached when every page was empty.
							result = EDownloadReportStatus.NeedWarning;
						}
						else
						{
							reportData = new MReportData();
							reportData.Aid = account.Aid;
							reportData.Pt = account.Plat;
							reportData.Dev = deviceType;
							// Dt is the local date at the moment of download, not a date taken
							// from the response.
							reportData.Dt = DateTime.Now.Date;
							foreach (reportCampaignItem item2 in list)
							{
								reportData.Click += item2.clicks;
								reportData.Cost += item2.totalCost;
								reportData.Imp += item2.views;
							}
							// The derived ratios are set only after the loop, so they are computed
							// from the summed totals of all campaigns.
							reportData.SetCtr();
							reportData.SetCpc();
							reportData.SetCpm();
							result = EDownloadReportStatus.Success;
						}
					}
				}
			}
			catch (Exception innerException)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(145966), innerException);
				result = EDownloadReportStatus.Failed;
			}
			return result;
		}
	}
}
