/*
 * Downloads a daily, account-wide performance report for one Sogou account and turns it into
 * MReportData rows. DownloadReport builds the request and DownloadSimpleReport drives the rest.
 * DownloadNotDeal requests a report id, polls its state, fetches the file URL, then saves and
 * unzips the gzip file. Sougou2Report reads the resulting CSV. Each step catches its own
 * exceptions, logs them and returns Failed or null, so callers only ever see the status enum.
 * Unless the caller asks to keep it, the unzipped temp file is removed afterwards on a pool
 * thread.
 */
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using CsvHelper;
using CsvHelper.Configuration;
using System.Globalization;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;
using MyCompression = Pro.Common.MyCompression;

namespace App.Reports
{
	internal class ReportDownloader
	{
		/// <summary>
		/// Column delimiter and text encoding used when reading the unzipped report CSV; what
		/// Encoding.Default means depends on the runtime and the machine.
		/// </summary>
		private static string split = ",";

		private static Encoding encoding = Encoding.Default;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static EDownloadReportStatus DownloadReport(ResAccList acc, DateTime startDate, DateTime endDate, EReportDeviceType deviceType, out List<MReportData> rsData, bool isDelTempFile = true)
		{
			// The out parameter is set up front so the early returns and the catch can leave
			// without data.
			rsData = null;
			try
			{
				// An account whose state check fails is rejected before any API call is made.
				if (!AccountGuards.AccountStateSync.GetDefine(EPlatform.Sogou, acc.Aid))
				{
					return EDownloadReportStatus.Failed;
				}
				// The request asks for account-wide, daily figures; the date helper decides the
				// exact start and end bounds that are sent.
				reportGetReportIdReq model = new reportGetReportIdReq
				{
					startDate = Privonex.Platform.Domain.Common.ReportDateHelper.GetStartDate(startDate),
					endDate = Privonex.Platform.Domain.Common.ReportDateHelper.GetEndDate(endDate),
					idOnly = true,
					levelOfDetails = ELevelOfDetails.WholeOrAccount,
					reportType = EGenReportType.AccountReport,
					unitOfTime = EUnitOfTime.Daily,
					statRange = EGenStatRange.Account
				};
				// Device types other than PC and Mobile leave platform unset.
				switch (deviceType)
				{
				case EReportDeviceType.PC:
					model.platform = ESogouPlatform.Computer;
					break;
				case EReportDeviceType.Mobile:
					model.platform = ESogouPlatform.Mobile;
					break;
				}
				// Sougou2Report reads cost, cpc, click, impression, ctr, download count and
				// position by index from columns 3 to 9, in this same order, so the two must be
				// kept in step.
				model.performanceData = new List<string> { "cost", "cpc", "click", "impression", "ctr", "mobileAppDownloadCount", "position" };
				return DownloadSimpleReport(acc, model, out rsData, isDelTempFile);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("搜狗下载简洁版数据报表异常", ex);
				return EDownloadReportStatus.Failed;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EDownloadReportStatus DownloadSimpleReport(ResAccList acc, reportGetReportIdReq model, out List<MReportData> rsData, bool isDelTempFile = true)
		{
			rsData = null;
			try
			{
				string savePath = string.Empty;
				// Only Success continues; NoData and Failed from the download step are passed
				// straight back.
				EDownloadReportStatus downloadStatus = DownloadNotDeal(acc, model, out savePath);
				if (downloadStatus != EDownloadReportStatus.Success)
				{
					return downloadStatus;
				}
				// Guards against a Success that has no usable file, such as an empty temp path.
				if (string.IsNullOrEmpty(savePath) || !System.IO.File.Exists(savePath))
				{
					return EDownloadReportStatus.Failed;
				}
				// A platform other than Computer or Mobile leaves rsData null, and that is reported as
				// NoData.
				switch (model.platform)
				{
				case ESogouPlatform.Computer:
					rsData = Sougou2Report(savePath, acc, EReportDeviceType.PC);
					break;
				case ESogouPlatform.Mobile:
					rsData = Sougou2Report(savePath, acc, EReportDeviceType.Mobile);
					break;
				}
				if (isDelTempFile)
				{
					// Deletion runs on a pool thread only after parsing has finished and closed
					// the file, so the caller is not held up by the file removal.
					ThreadWorkHelper.Pool(delegate
					{
						Thread.Sleep(20);
						Privonex.Platform.Domain.Common.FileHelper.DeleteFile(savePath, 1);
					});
				}
				// A parse failure (null) and an empty file both map to NoData, not Failed.
				if (rsData == null || rsData.Count == 0)
				{
					return EDownloadReportStatus.NoData;
				}
				return EDownloadReportStatus.Success;
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取搜狗下载报表异常", ex);
				return EDownloadReportStatus.Failed;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EDownloadReportStatus DownloadNotDeal(ResAccList acc, reportGetReportIdReq model, out string savePath)
		{
			savePath = null;
			try
			{
				// One ReportService, built from the account's credentials, is reused for the id,
				// state and path calls.
				ReportService apiReport = new ReportService(new ApiHeader(acc.Aid, acc.LName, acc.LPwd));
				ApiResult<reportGetReportIdRsp> reportIdResult = apiReport.getReportId(model);
				if (reportIdResult.status != 0)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取搜狗报表任务ID失败，" + ApiErrorMessages.ApiErrorFormatter.GetFailureMessage(reportIdResult));
					return EDownloadReportStatus.Failed;
				}
				string fileId = reportIdResult.body.reportId;
				ApiResult<reportGetReportStateRsp> apiResult = new ApiResult<reportGetReportStateRsp>();
				// Polls once per second until the state is erro or finish; any non-zero status
				// ends the call at once.
				while (true)
				{
					apiResult = apiReport.getReportState(new reportGetReportStateReq { reportId = fileId });
					if (apiResult.status != 0)
					{
						// A non-zero status whose first failure code is 1025009 is returned as
						// NoData rather than Failed.
						if (apiResult.failures != null && apiResult.failures.Count > 0 && apiResult.failures[0].code == 1025009)
						{
							return EDownloadReportStatus.NoData;
						}
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取搜狗报表任务状态失败，" + ApiErrorMessages.ApiErrorFormatter.GetFailureMessage(apiResult));
						return EDownloadReportStatus.Failed;
					}
					if (apiResult.body.isGenerated == EGeneratedStaus.erro || apiResult.body.isGenerated == EGeneratedStaus.finish)
					{
						break;
					}
					Thread.Sleep(1000);
				}
				// Leaving the loop on erro is reported as Failed; only finish goes on to fetch the
				// download path.
				if (apiResult.body.isGenerated != EGeneratedStaus.finish)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取搜狗报表任务状态失败，" + apiResult.body.isGenerated);
					return EDownloadReportStatus.Failed;
				}
				ApiResult<reportGetReportPathRsp> pathResponse = apiReport.getReportPath(new reportGetReportPathReq { reportId = fileId });
				// Unlike the id call, this check also fails the call on any listed failure, even
				// when the status is 0.
				if (pathResponse.status != 0 || (pathResponse.failures != null && pathResponse.failures.Count > 0))
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取搜狗报表下载地址失败，" + ApiErrorMessages.ApiErrorFormatter.GetFailureMessage(pathResponse));
					return EDownloadReportStatus.Failed;
				}
				string fileUrl = pathResponse.body.reportPath;
				string saveDir = Sougou2ReportTempPath(model);
				// saveDir is a file path, not a directory: the gzip is written beside it with a
				// .gz suffix and then unpacked into it.
				string zipFile = saveDir + ".gz";
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(fileUrl);
				request.Proxy = null;
				request.Timeout = 360000;
				request.Headers.Set(SecurityProtocolType.Tls12.ToString(), "");
				request.ContentType = "text/html;charset=UTF-8";
				request.ServicePoint.Expect100Continue = true;
				request.ServicePoint.ConnectionLimit = int.MaxValue;
				request.KeepAlive = false;
				request.ProtocolVersion = HttpVersion.Version10;
				using (HttpWebResponse response2 = (HttpWebResponse)request.GetResponse())
				{
					using (Stream stream = response2.GetResponseStream())
					{
						using (FileStream output = new FileStream(zipFile, FileMode.Create))
						{
							byte[] buffer = new byte[512];
							int i = 0;
							// Copies the response in 512-byte chunks until Read returns 0 at the
							// end of the stream.
							for (i = stream.Read(buffer, 0, 512); i > 0; i = stream.Read(buffer, 0, 512))
							{
								output.Write(buffer, 0, i);
							}
						}
					}
					response2.Close();
				}
				// The .gz is deleted only after a successful unpack; on failure it stays on disk.
				if (!MyCompression.UnMakeGZipFile(zipFile, saveDir))
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解压搜狗报表文件失败，" + zipFile);
					return EDownloadReportStatus.Failed;
				}
				Privonex.Platform.Domain.Common.FileHelper.DeleteFile(zipFile, 1);
				// savePath is assigned only here, so every failure path leaves it null.
				savePath = saveDir;
				return EDownloadReportStatus.Success;
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取搜狗报表异常", ex);
				return EDownloadReportStatus.Failed;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Sougou2ReportTempPath(reportGetReportIdReq model)
		{
			try
			{
				string parentPath = PathConfig.ParentDomain.TempReportPath;
				if (!System.IO.Directory.Exists(parentPath))
				{
					System.IO.Directory.CreateDirectory(parentPath);
				}
				// A GUID suffix gives each call its own temp file name.
				string fileName = "temp_sougou_simple_report_" + MyTools.NewGuid();
				return System.IO.Path.Combine(parentPath, fileName);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("搜狗生成数据报表模板文容异常", ex);
				return string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool CsvError(ReadingExceptionOccurredArgs args)
		{
			Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载csv文件异常出现异常", args.Exception);
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<MReportData> Sougou2Report(string savePath, ResAccList acc, EReportDeviceType deviceType)
		{
			try
			{
				List<MReportData> rsModel = new List<MReportData>();
				using (System.IO.StreamReader sr = new System.IO.StreamReader(savePath, encoding))
				{
					using (CsvReader csv = new CsvReader(sr, new CsvConfiguration(CultureInfo.InvariantCulture) { ReadingExceptionOccurred = CsvError, Delimiter = split }))
					{
						// The first row is taken as the header; an empty header aborts with null,
						// which the caller reports as NoData.
						csv.Read();
						csv.ReadHeader();
						string[] rowNames = csv.HeaderRecord;
						if (rowNames == null || rowNames.Length == 0)
						{
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("搜狗sem报表可读取的列表个数为0");
							return null;
						}
						// One more row after the header is skipped before the data loop starts.
						csv.Read();
						while (csv.Read())
						{
							MReportData newRowData = new MReportData();
							newRowData.Aid = acc.Aid;
							newRowData.Pt = acc.Plat;
							newRowData.Dev = deviceType;
							// Fields are read by position, not by header name; columns 0 and 2 are
							// never read.
							newRowData.Dt = MyConvert.ToDateTime(csv.GetField(1));
							newRowData.Cost = MyConvert.ToDouble(csv.GetField(3));
							newRowData.Cpc = MyConvert.ToDouble(csv.GetField(4));
							newRowData.Click = MyConvert.ToInt(csv.GetField(5));
							newRowData.Imp = MyConvert.ToLong(csv.GetField(6));
							string ctrString = csv.GetField(7);
							if (!string.IsNullOrEmpty(ctrString))
							{
								ctrString = ctrString.Trim('%');
							}
							// Ctr arrives as percentage text: for example "12.5%" is trimmed to
							// 12.5 and divided by 100, giving 0.125.
							newRowData.Ctr = MyConvert.ToDouble(ctrString) / 100.0;
							newRowData.AppDownload = MyConvert.ToInt(csv.GetField(8));
							newRowData.Position = MyConvert.ToDouble(csv.GetField(9));
							rsModel.Add(newRowData);
						}
						// A file with a header but no data rows yields an empty list, which the
						// caller also maps to NoData.
						return rsModel;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载搜狗报表异常", ex);
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AppendNotReportDate(ref List<MReportData> rsData, DateTime startDate, DateTime endDate, ResAccList acc, EReportDeviceType deviceType)
		{
			try
			{
				// Fills gaps. It first makes one empty row per day from startDate to endDate,
				// comparing dates only and ignoring times. Real rows then replace those
				// placeholders by date.
				Dictionary<DateTime, MReportData> rsDic = new Dictionary<DateTime, MReportData>();
				DateTime itor = startDate.Date;
				while (itor.Date <= endDate.Date)
				{
					MReportData newRowData = new MReportData();
					newRowData.Aid = acc.Aid;
					newRowData.Pt = acc.Plat;
					newRowData.Dt = itor.Date;
					newRowData.Dev = deviceType;
					rsDic[itor.Date] = newRowData;
					itor = itor.AddDays(1.0).Date;
				}
				if (rsData != null && rsData.Count > 0)
				{
					foreach (MReportData bymodel in rsData)
					{
						// For example, a three-day range with data for the middle day only gives
						// three rows, two of them empty. Among rows with the same date, the last
						// one wins, and rows outside the range are kept as extra entries.
						rsDic[bymodel.Dt.Date] = bymodel;
					}
				}
				rsData = rsDic.Values.ToList();
			}
			catch (Exception ex)
			{
				// On any exception, rsData is left as it was.
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("给搜狗简单报表追加未返回的日期异常", ex);
			}
		}
	}
}
