/*
 * Builds an account-level Sogou performance summary for today's date range and one search
 * platform. It asks the service for a report id, polls the report state once a second until the
 * report is generated, and downloads the gzip file from the returned path into the temp report
 * folder. It then unpacks the file and reads its first data row into an MAccReportData. Status
 * flows back from DownloadReportFile through DownloadReportData to DownloadSogouReport, and each
 * layer logs any exception and returns Failed. CsvDelimiter and CsvEncoding are set once in the
 * static constructor and are read by ParseReportFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using CsvHelper;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using oPM9RJ0niYSE9wTB33w;
using Pro.Common;
using vjarH9sv8EbK8Y9QRWq;
using zs85EI0PP4XJrALjSCG;
using zWflp75PmqpPeGDgue;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;
using MyCompression = Pro.Common.MyCompression;
using EPlatform = Jw.Common.EPlatform;

namespace SogouReports
{
	internal class SogouReportDownloader
	{
		private static string CsvDelimiter;

		/// <summary>
		/// Encoding.Default is the platform's default encoding, so the way the CSV text is decoded
		/// depends on the machine the code runs on.
		/// </summary>
		private static Encoding CsvEncoding;

		/// <summary>
		/// When the PlatformRegistry check fails for Sohu and this Aid, the method returns Failed
		/// without building a request. Passing deleteFile as false keeps the unpacked CSV on disk.
		/// </summary>
		internal static EDownloadReportStatus DownloadSogouReport(ResAccList account, EReportDeviceType deviceType, out MAccReportData reportData, bool deleteFile = true)
		{
			reportData = null;
			EDownloadReportStatus result;
			try
			{
				if (!PlatformRegistry.jmShxSxDL1V4bHXJS1.YmQetzjIfKW(EPlatform.Sohu, account.Aid))
				{
					result = EDownloadReportStatus.Failed;
				}
				else
				{
					reportGetReportIdReq reportGetReportIdReq = new reportGetReportIdReq();
					// Both ends of the range are derived from today's date through
					// ReportDateHelper, and the summary unit asks for one total over that range.
					reportGetReportIdReq.startDate = ReportDateHelper.GetStartDate(DateTime.Now.Date);
					reportGetReportIdReq.endDate = ReportDateHelper.GetEndDate(DateTime.Now.Date);
					reportGetReportIdReq.idOnly = true;
					reportGetReportIdReq.levelOfDetails = ELevelOfDetails.account;
					reportGetReportIdReq.reportType = EGenReportType.dataDigest;
					reportGetReportIdReq.unitOfTime = EUnitOfTime.summary;
					reportGetReportIdReq.statRange = EGenStatRange.all;
					// Only PCSearch and MobileSearch assign platform; other device types leave it
					// unassigned.
					switch (deviceType)
					{
					case EReportDeviceType.PCSearch:
						reportGetReportIdReq.platform = ESogouPlatform.pcSearch;
						break;
					case EReportDeviceType.MobileSearch:
						reportGetReportIdReq.platform = ESogouPlatform.moblieSearch;
						break;
					}
					// ParseReportFile reads fields 3, 4 and 5 by position, so it depends on the
					// column order of the file the service builds for this request.
					reportGetReportIdReq.performanceData = new List<string>
					{
						StringTable.Ujvy0KQjpKc(146042),
						StringTable.Ujvy0KQjpKc(146054),
						StringTable.Ujvy0KQjpKc(146064),
						StringTable.Ujvy0KQjpKc(146078),
						StringTable.Ujvy0KQjpKc(146102),
						StringTable.Ujvy0KQjpKc(147604),
						StringTable.Ujvy0KQjpKc(147624)
					};
					result = DownloadReportData(account, reportGetReportIdReq, out reportData, deleteFile);
				}
			}
			catch (Exception innerException)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(145966), innerException);
				result = EDownloadReportStatus.Failed;
			}
			return result;
		}

		/// <summary>
		/// A non-Success status from DownloadReportFile, either Failed or NeedWarning, is returned
		/// unchanged. The request's platform is mapped back to a device type for parsing.
		/// </summary>
		private static EDownloadReportStatus DownloadReportData(ResAccList account, reportGetReportIdReq request, out MAccReportData reportData, bool deleteFile = true)
		{
			EDownloadReportStatus result;
			try
			{
				reportData = null;
				string savePath;
				EDownloadReportStatus eDownloadReportStatus = DownloadReportFile(account, request, out savePath);
				if (eDownloadReportStatus != EDownloadReportStatus.Success)
				{
					result = eDownloadReportStatus;
				}
				else if (string.IsNullOrEmpty(savePath) || !File.Exists(savePath))
				{
					result = EDownloadReportStatus.Failed;
				}
				else
				{
					switch (request.platform)
					{
					case ESogouPlatform.pcSearch:
						reportData = ParseReportFile(savePath, account, EReportDeviceType.PCSearch);
						break;
					case ESogouPlatform.moblieSearch:
						reportData = ParseReportFile(savePath, account, EReportDeviceType.MobileSearch);
						break;
					}
					if (deleteFile)
					{
						// Deletion is queued on a worker after a 20 ms pause. By then parsing has
						// finished and its reader is closed, and the deletion does not change the
						// returned status.
						ThreadWorkHelper.Pool(delegate
						{
							Thread.Sleep(20);
							FileHelper.DeleteFile(savePath, 1);
						}, string.Empty);
					}
					// A null parse result becomes NeedWarning, not Failed. This happens on missing
					// headers, a parse exception, or a platform that matches neither case.
					result = ((reportData == null) ? EDownloadReportStatus.NeedWarning : EDownloadReportStatus.Success);
				}
			}
			catch (Exception innerException)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146112), innerException);
				reportData = null;
				result = EDownloadReportStatus.Failed;
			}
			return result;
		}

		/// <summary>
		/// Runs four steps: request a report id, poll its state, fetch the download path, and
		/// download and unpack the file. savePath is non-null only when the result is Success.
		/// </summary>
		private static EDownloadReportStatus DownloadReportFile(ResAccList account, reportGetReportIdReq request, out string savePath)
		{
			savePath = null;
			try
			{
				ReportService reportService = new ReportService(ApiClientFactory.bb1eACCMgVR(account));
				ApiResult<reportGetReportIdRsp> reportId = reportService.getReportId(request);
				if (reportId.status != 0)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146152) + ResponseFormatter.j32eAlvjHq2(reportId));
					return EDownloadReportStatus.Failed;
				}
				string reportIdValue = reportId.body.reportId;
				ApiResult<reportGetReportStateRsp> reportState;
				// Each pass queries the state and sleeps 1000 ms. The loop leaves only on an error
				// status, or when isGenerated is generatedSuccess or the value -1.
				while (true)
				{
					reportState = reportService.getReportState(new reportGetReportStateReq
					{
						reportId = reportIdValue
					});
					if (reportState.status != 0)
					{
						// A first failure with code 1025009 returns NeedWarning instead of Failed.
						if (reportState != null && reportState.failures != null && reportState.failures.Count > 0 && reportState.failures[0].code == 1025009L)
						{
							return EDownloadReportStatus.NeedWarning;
						}
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146210) + ResponseFormatter.j32eAlvjHq2(reportId));
						return EDownloadReportStatus.Failed;
					}
					EGeneratedStaus? isGenerated = reportState.body.isGenerated;
					if (isGenerated == (EGeneratedStaus)(-1) || isGenerated == EGeneratedStaus.generatedSuccess)
					{
						break;
					}
					Thread.Sleep(1000);
				}
				// The loop also breaks on -1, so this check turns every state other than
				// generatedSuccess into Failed.
				if (reportState.body.isGenerated != EGeneratedStaus.generatedSuccess)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146210) + reportState.body.isGenerated);
					return EDownloadReportStatus.Failed;
				}
				ApiResult<reportGetReportPathRsp> reportPath = reportService.getReportPath(new reportGetReportPathReq
				{
					reportId = reportIdValue
				});
				// Any listed failure fails the step, even when status is 0.
				if (reportPath.status != 0 || (reportPath.failures != null && reportPath.failures.Count > 0))
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146274) + ResponseFormatter.j32eAlvjHq2(reportPath));
					return EDownloadReportStatus.Failed;
				}
				string reportPath2 = reportPath.body.reportPath;
				string tempPath = CreateTempReportPath(request);
				// The compressed download goes to tempPath plus a suffix, and the unpacked CSV is
				// written to tempPath itself.
				string saveGZPath = tempPath + StringTable.Ujvy0KQjpKc(146336);
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(reportPath2);
				httpWebRequest.Proxy = null;
				// The timeout of 360000 ms is six minutes. With the proxy set to null the request
				// does not use the system proxy, and it is sent as HTTP/1.0 without keep-alive.
				httpWebRequest.Timeout = 360000;
				httpWebRequest.Headers.Set(StringTable.Ujvy0KQjpKc(146348), StringTable.Ujvy0KQjpKc(146382));
				httpWebRequest.ContentType = StringTable.Ujvy0KQjpKc(146394);
				httpWebRequest.ServicePoint.Expect100Continue = true;
				httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
				httpWebRequest.KeepAlive = false;
				httpWebRequest.ProtocolVersion = HttpVersion.Version10;
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					using (Stream responseStream = httpWebResponse.GetResponseStream())
					{
						using (FileStream fileStream = new FileStream(saveGZPath, FileMode.Create))
						{
							// The body is copied in 512-byte chunks until Read returns 0 at the
							// end of the stream.
							byte[] array = new byte[512];
							int num = responseStream.Read(array, 0, 512);
							while (num > 0)
							{
								fileStream.Write(array, 0, num);
								num = responseStream.Read(array, 0, 512);
							}
						}
					}
					httpWebResponse.Close();
				}
				if (!MyCompression.UnMakeGZipFile(saveGZPath, tempPath))
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146568) + saveGZPath);
					return EDownloadReportStatus.Failed;
				}
				// The archive is deleted only after a successful unpack; on failure it stays on
				// disk.
				FileHelper.DeleteFile(saveGZPath, 1);
				savePath = tempPath;
				return EDownloadReportStatus.Success;
			}
			catch (Exception innerException)
			{
				savePath = null;
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146632), innerException);
				return EDownloadReportStatus.Failed;
			}
		}

		/// <summary>
		/// Creates the temp report directory when it is missing. The file name is a fixed prefix
		/// plus a new GUID, so each download gets its own path. Any error is logged and returns an
		/// empty string.
		/// </summary>
		private static string CreateTempReportPath(reportGetReportIdReq request)
		{
			try
			{
				string directory = PathConfig.ParentDomain.TempReportPath;
				if (!Directory.Exists(directory))
				{
					Directory.CreateDirectory(directory);
				}
				string fileName = StringTable.Ujvy0KQjpKc(147650) + MyTools.NewGuid();
				return Path.Combine(directory, fileName);
			}
			catch (Exception innerException)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146690), innerException);
				return string.Empty;
			}
		}

		/// <summary>
		/// Installed as CsvHelper's reading-error callback; it only logs the exception.
		/// </summary>
		private static void OnCsvReadingError(Exception exception, ICsvReader reader)
		{
			Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146724), exception);
		}

		/// <summary>
		/// Reads the header row and then a single data row. Field 3 supplies cost, field 4 is
		/// passed to SetCpc, and field 5 supplies clicks. SetCtr runs after Click is assigned.
		/// Missing headers or any exception return null.
		/// </summary>
		private static MAccReportData ParseReportFile(string filePath, ResAccList account, EReportDeviceType deviceType)
		{
			try
			{
				using (StreamReader streamReader = new StreamReader(filePath, CsvEncoding))
				{
					using (CsvReader csvReader = new CsvReader(streamReader))
					{
						csvReader.Configuration.ReadingExceptionCallback = OnCsvReadingError;
						csvReader.Configuration.Delimiter = CsvDelimiter;
						csvReader.ReadHeader();
						string[] fieldHeaders = csvReader.FieldHeaders;
						if (fieldHeaders == null || fieldHeaders.Length == 0)
						{
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(146776));
							return null;
						}
						csvReader.Read();
						MAccReportData result = new MAccReportData
						{
							Aid = account.Aid,
							Pt = account.Plat,
							Dev = deviceType,
							Dt = DateTime.Now.Date,
							Cost = MyConvert.ToDouble(csvReader.GetField(3))
						};
						// CPC is taken from the file's value, not derived from cost and clicks.
						result.SetCpc(MyConvert.ToDouble(csvReader.GetField(4)));
						result.Click = MyConvert.ToInt(csvReader.GetField(5));
						result.SetCtr();
						return result;
					}
				}
			}
			catch (Exception innerException)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Ujvy0KQjpKc(39408), innerException);
				return null;
			}
		}

		static SogouReportDownloader()
		{
			CsvDelimiter = StringTable.Ujvy0KQjpKc(77286);
			CsvEncoding = Encoding.Default;
		}
	}
}
