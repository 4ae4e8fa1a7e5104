using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using CsvHelper;
using Jw.Common;
using Pro.Custom.HttpRequest;
using AccountGuards;
using ApiErrorMessages;
using Authentication;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;

namespace ReportDownload
{
	/// <summary>
	/// Fetches a daily account report through the report service, polls until it is ready, saves it
	/// to the temp report folder and parses each row. Every public path returns a status and never
	/// throws; failures are logged and mapped to None.
	/// </summary>
	internal class AccountReportDownloader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccountReportDownloader()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static AccountReportDownloader()
		{
			// Key used to look up the shared CsvHelper configuration when parsing the saved file.
			AccountReportDownloader.csvConfigKey = ErrorResources.StringTable.TH7gRpgx613(151430);
			// The file is read with the machine's default ANSI code page, so its decoding depends
			// on the system locale.
			AccountReportDownloader.fileEncoding = Encoding.Default;
		}

		/// <summary>
		/// Returns None when access is refused or anything throws, so callers cannot tell a denial
		/// from a failure. reportData stays null unless parsing ran.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static EDownloadReportStatus DownloadAccountReport(ResAccList resAccList, DateTime startDate, DateTime endDate, EReportDeviceType deviceType, out List<MReportData> reportData, bool deleteFile = true)
		{
			reportData = null;
			EDownloadReportStatus result;
			try
			{
				// Access is checked here and again before the download, so a direct call to the
				// inner method is still guarded.
				if (!AccountStateSync.GetDefine(Jw.Common.EPlatform.Baidu, resAccList.Aid))
				{
					result = EDownloadReportStatus.None;
				}
				else
				{
					result = DownloadDailyReport(resAccList, startDate, endDate, deviceType, out reportData, deleteFile);
				}
			}
			catch (Exception value)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(149894), value);
				result = EDownloadReportStatus.None;
			}
			return result;
		}

		/// <summary>
		/// Builds the request for one account over the date range. deviceType picks the device
		/// filter; any value other than PC or Mobile leaves device unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EDownloadReportStatus DownloadDailyReport(ResAccList resAccList, DateTime startDate, DateTime endDate, EReportDeviceType deviceType, out List<MReportData> reportData, bool deleteFile = true)
		{
			reportData = null;
			EDownloadReportStatus result;
			try
			{
				ReportRequestType reportRequestType = new ReportRequestType();
				// Start and end dates use the same format string, so the range covers whole days.
				reportRequestType.startDate = startDate.ToString(ErrorResources.StringTable.TH7gRpgx613(32140));
				reportRequestType.endDate = endDate.ToString(ErrorResources.StringTable.TH7gRpgx613(32140));
				reportRequestType.idOnly = true;
				reportRequestType.levelOfDetails = 2;
				reportRequestType.reportType = 2;
				reportRequestType.unitOfTime = 5;
				reportRequestType.statRange = 2;
				EReportDeviceType ereportDeviceType = deviceType;
				// Only PC maps to 1 and Mobile to 2. The parse step branches on these same two
				// values, so both places must change together.
				if (ereportDeviceType != EReportDeviceType.PC)
				{
					if (ereportDeviceType == EReportDeviceType.Mobile)
					{
						reportRequestType.device = 2;
					}
				}
				else
				{
					reportRequestType.device = 1;
				}
				reportRequestType.performanceData = new string[]
				{
					ErrorResources.StringTable.TH7gRpgx613(149970),
					ErrorResources.StringTable.TH7gRpgx613(149982),
					ErrorResources.StringTable.TH7gRpgx613(149992),
					ErrorResources.StringTable.TH7gRpgx613(150006),
					ErrorResources.StringTable.TH7gRpgx613(150030),
					ErrorResources.StringTable.TH7gRpgx613(151168)
				};
				result = DownloadAndParseReport(resAccList, reportRequestType, out reportData, deleteFile);
			}
			catch (Exception value)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(149924), value);
				result = EDownloadReportStatus.None;
			}
			return result;
		}

		/// <summary>
		/// The holder keeps the saved path so the deferred delete can run on a pool thread after
		/// this method returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EDownloadReportStatus DownloadAndParseReport(ResAccList resAccList, ReportRequestType requestType, out List<MReportData> reportData, bool deleteFile = true)
		{
			reportData = null;
			EDownloadReportStatus result;
			try
			{
				AccountReportDownloader.ReportFileHolder fileHolder = new AccountReportDownloader.ReportFileHolder();
				if (!AccountStateSync.GetDefine(Jw.Common.EPlatform.Baidu, resAccList.Aid))
				{
					result = EDownloadReportStatus.None;
				}
				else
				{
					// Any non-Success status from the download is passed up unchanged.
					EDownloadReportStatus edownloadReportStatus = AccountReportDownloader.DownloadReportFile(resAccList, requestType, out fileHolder.oSavePath);
					if (edownloadReportStatus != EDownloadReportStatus.Success)
					{
						result = edownloadReportStatus;
					}
					else if (string.IsNullOrEmpty(fileHolder.oSavePath) || !File.Exists(fileHolder.oSavePath))
					{
						result = EDownloadReportStatus.None;
					}
					else
					{
						int device = requestType.device;
						// With any device other than 1 or 2, no parsing happens, reportData stays
						// null, and the result is NoData.
						if (device != 1)
						{
							if (device == 2)
							{
								reportData = AccountReportDownloader.ParseReportFile(fileHolder.oSavePath, resAccList, EReportDeviceType.Mobile);
							}
						}
						else
						{
							reportData = AccountReportDownloader.ParseReportFile(fileHolder.oSavePath, resAccList, EReportDeviceType.PC);
						}
						if (deleteFile)
						{
							// The delete is queued before the status check, so the file is removed
							// whether parsing succeeded or not. It is kept only when deleteFile is
							// false.
							ThreadWorkHelper.Pool(new Action(fileHolder.DeleteSavedFile), "");
						}
						// A null result means a parse error and an empty one means no rows; both
						// report NoData.
						if (reportData == null || reportData.Count == 0)
						{
							result = EDownloadReportStatus.NoData;
						}
						else
						{
							result = EDownloadReportStatus.Success;
						}
					}
				}
			}
			catch (Exception value)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(150040), value);
				result = EDownloadReportStatus.None;
			}
			return result;
		}

		/// <summary>
		/// Runs the service flow: get a report id, poll its state, get the file URL, then stream
		/// the file to a new temp path. localFilePath is set only on Success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EDownloadReportStatus DownloadReportFile(ResAccList resAccList, ReportRequestType requestType, out string localFilePath)
		{
			localFilePath = null;
			EDownloadReportStatus edownloadReportStatus;
			try
			{
				ApiHeader accHeader = AuthHeaderFactory.CreateBaiduHeader(resAccList);
				ReportService baidu = new ReportService(accHeader);
				ApiResult<getProfessionalReportIdResponse> idResult = baidu.getProfessionalReportId(requestType);
				if (idResult.status != ResultStatus.Success)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(151178) + ApiErrorFormatter.FormatBaiduFailure(idResult.header));
					edownloadReportStatus = EDownloadReportStatus.None;
				}
				else
				{
					// Only the first entry of each response data array is used.
					string reportId = idResult.body.data[0].reportId;
					ApiResult<getReportStateResponse> stateResult = new ApiResult<getReportStateResponse>();
					// There is no retry limit or timeout. The loop ends only when the state is 3
					// or 0, or when a state call fails, and it blocks the calling thread in 1
					// second steps.
					while (true)
					{
						stateResult = baidu.getReportState(reportId);
						if (stateResult.status != ResultStatus.Success)
						{
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(150754) + ApiErrorFormatter.FormatBaiduFailure(stateResult.header));
							return EDownloadReportStatus.None;
						}
						if (stateResult.body.data[0].isGenerated == 3 || stateResult.body.data[0].isGenerated == 0)
						{
							break;
						}
						Thread.Sleep(1000);
					}
					// State 3 is the only one that leads to a download; leaving the loop with 0 is
					// logged as a failure.
					if (stateResult.body.data[0].isGenerated != 3)
					{
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(150754) + stateResult.body.data[0].isGenerated.ToString());
						edownloadReportStatus = EDownloadReportStatus.None;
					}
					else
					{
						ApiResult<getReportFileUrlResponse> pathResult = baidu.getReportFileUrl(reportId);
						// Header failures are also treated as errors here, even when the call
						// status is Success.
						if (pathResult.status != ResultStatus.Success || (pathResult.header.failures != null && pathResult.header.failures.Count != 0))
						{
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(151260) + ApiErrorFormatter.FormatBaiduFailure(pathResult.header));
							edownloadReportStatus = EDownloadReportStatus.None;
						}
						else
						{
							string saveFilePath = AccountReportDownloader.GetSaveFilePath(requestType);
							if (string.IsNullOrEmpty(saveFilePath))
							{
								Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(150850));
								edownloadReportStatus = EDownloadReportStatus.None;
							}
							else
							{
								HttpWebRequest req = (HttpWebRequest)WebRequest.Create(pathResult.body.data[0].reportFilePath);
								// The system default proxy is bypassed unless the app's proxy
								// setting is on.
								if (!global::Pro.Custom.HttpRequest.HttpRequestConfig.IsProxyOpen)
								{
									req.Proxy = null;
								}
								req.Headers.Set(ErrorResources.StringTable.TH7gRpgx613(150276), ErrorResources.StringTable.TH7gRpgx613(150928));
								using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
								{
									using (Stream reader = response.GetResponseStream())
									{
										// FileMode.Create overwrites any existing file; the GUID
										// in the name keeps concurrent downloads from colliding.
										using (FileStream writer = new FileStream(saveFilePath, FileMode.Create))
										{
											// Copies in 512-byte chunks until Read returns 0,
											// which marks the end of the response stream.
											byte[] arrbyte = new byte[512];
											int readLen = 0;
											readLen = reader.Read(arrbyte, 0, 512);
											while (readLen > 0)
											{
												writer.Write(arrbyte, 0, readLen);
												readLen = reader.Read(arrbyte, 0, 512);
											}
										}
									}
									response.Close();
								}
								localFilePath = saveFilePath;
								edownloadReportStatus = EDownloadReportStatus.Success;
							}
						}
					}
				}
			}
			catch (Exception value)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(151028), value);
				edownloadReportStatus = EDownloadReportStatus.None;
			}
			return edownloadReportStatus;
		}

		/// <summary>
		/// Creates the temp folder on demand. Returns an empty string on failure, which the caller
		/// checks for.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetSaveFilePath(ReportRequestType requestType)
		{
			string result;
			try
			{
				string tempReportPath = PathConfig.ParentDomain.TempReportPath;
				if (!Directory.Exists(tempReportPath))
				{
					Directory.CreateDirectory(tempReportPath);
				}
				string text = ErrorResources.StringTable.TH7gRpgx613(151436) + MyGuid.NewGuid();
				result = Path.Combine(tempReportPath, text);
			}
			catch (Exception value)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(150618), value);
				result = string.Empty;
			}
			return result;
		}

		/// <summary>
		/// Returns null when the header is missing or any row fails to read; the caller treats both
		/// null and empty as NoData.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<MReportData> ParseReportFile(string file, ResAccList resAccList, EReportDeviceType deviceType)
		{
			List<MReportData> result;
			try
			{
				List<MReportData> list = new List<MReportData>();
				using (StreamReader streamReader = new StreamReader(file, AccountReportDownloader.fileEncoding))
				{
					using (CsvReader csvReader = new CsvReader(streamReader, CSVConfig.GetConfig(AccountReportDownloader.csvConfigKey)))
					{
						// Read must come before ReadHeader, because CsvHelper reads the header
						// from the current row.
						csvReader.Read();
						csvReader.ReadHeader();
						string[] headerRecord = csvReader.Context.HeaderRecord;
						if (headerRecord == null || headerRecord.Length == 0)
						{
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(150652));
							result = null;
						}
						else
						{
							while (csvReader.Read())
							{
								MReportData maccReportData = new MReportData();
								maccReportData.Aid = resAccList.Aid;
								maccReportData.Pt = resAccList.Plat;
								maccReportData.Dev = deviceType;
								maccReportData.Dt = MyConvert.ToDateTime(csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(51256)));
								// Numeric fields that are missing or unparsable default to 0
								// instead of failing the whole file.
								maccReportData.Cost = MyConvert.ToDouble(csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(151370)), 0.0);
								maccReportData.Click = (int)MyConvert.ToLong(csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(151378)), 0L);
								maccReportData.Imp = MyConvert.ToLong(csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(151388)), 0L);
								string field = csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(51272));
								// The click rate arrives as a percentage string. For example,
								// "2.5%" is trimmed to "2.5" and stored as 0.025.
								if (!string.IsNullOrEmpty(field))
								{
									field = field.Trim(new char[]
									{
										'%'
									});
								}
								maccReportData.Ctr = (MyConvert.ToDouble(field, 0.0) / 100.0);
								maccReportData.Cpc = (MyConvert.ToDouble(csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(151398)), 0.0));
								maccReportData.Cpm = (MyConvert.ToDouble(csvReader.GetField(ErrorResources.StringTable.TH7gRpgx613(151414)), 0.0));
								list.Add(maccReportData);
							}
							result = list;
						}
					}
				}
			}
			catch (Exception value)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(40102), value);
				result = null;
			}
			return result;
		}

		private static string csvConfigKey;

		private static Encoding fileEncoding;

		private sealed class ReportFileHolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ReportFileHolder()
			{
			}

			/// <summary>
			/// The short sleep gives readers time to release the file before deletion; the second
			/// argument to DeleteFile is passed through unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void DeleteSavedFile()
			{
				Thread.Sleep(20);
				FileHelper.DeleteFile(this.oSavePath, 1);
			}

			public string oSavePath;
		}
	}
}
