/*
 * Downloads a per-plan performance report for one account from the Baidu report service and turns
 * the CSV it returns into MPlanReportData rows. DownloadReport checks the account's permission and
 * calls RequestReport, which builds the request (dates, plan ids or whole-account range, device
 * code, performance columns) and passes it to DownloadAndParse. DownloadAndParse calls
 * FetchReportFile, which asks for a report id, polls its state every second until it finishes,
 * gets the file URL and streams the file into a path from CreateTempFilePath. ParseReportFile then
 * reads that file using the CSV config name and encoding set in the static constructor. Each stage
 * catches its own exceptions, logs them and returns ERROR or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using AuthProvider;
using CsvHelper;
using ErrorResources;
using HeaderFormatter;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Prilarix.Login.V3;
using Prilarix.SDK.Baidu;
using Prilarix.SDK.Baidu.Api;
using Prilarix.SDK.Ellanix.AccService;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Logging;
using PermissionGuard;
using static Prilarix.SDK.Baidu.Api.ReportService;

namespace ReportDownloader
{
    /// <summary>
    /// Stateless apart from the two static settings below, so every method can be called from any
    /// caller without setup.
    /// </summary>
    internal class ReportExporter
    {
        /// <summary>
        /// Name handed to CSVConfig.GetConfig on every parse; it is assigned once in the static
        /// constructor.
        /// </summary>
        private static string CsvConfigName;

        /// <summary>
        /// Encoding.Default, so report files are read with the machine's default code page rather
        /// than one taken from the file.
        /// </summary>
        private static Encoding FileEncoding;

        /// <summary>
        /// Entry point: returns ERROR when permission is denied or anything throws, otherwise
        /// whatever RequestReport returns; deleteFile is passed through unchanged.
        /// </summary>
        internal static EDownloadReportStatus DownloadReport(ResAccList account, List<MPlanBase> plans, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MPlanReportData> data, bool deleteFile = true)
        {
            // Assigned first so the out parameter has a value on every early return and in the
            // catch block.
            data = null;
            try
            {
                // Permission is looked up by platform and the account's Aid; RequestReport repeats
                // the same check, so it is also guarded when called directly.
                bool denied = !ReportInitializer.HasPermission(EPlatform.Baidu, account.Aid);
                if (denied)
                {
                    return EDownloadReportStatus.ERROR;
                }
                return RequestReport(account, plans, startDate, endDate, device, out data, deleteFile);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(74958), ex);
                return EDownloadReportStatus.ERROR;
            }
        }

        /// <summary>
        /// Builds the service request from the arguments; the status and data come from
        /// DownloadAndParse.
        /// </summary>
        internal static EDownloadReportStatus RequestReport(ResAccList account, List<MPlanBase> plans, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MPlanReportData> data, bool deleteFile = true)
        {
            data = null;
            try
            {
                bool denied = !ReportInitializer.HasPermission(EPlatform.Baidu, account.Aid);
                if (denied)
                {
                    return EDownloadReportStatus.ERROR;
                }
                ReportRequestType ReportRequestType = new ReportRequestType();
                ReportRequestType.startDate = startDate.ToString(StringTable.Get(32140));
                ReportRequestType.endDate = endDate.ToString(StringTable.Get(32140));
                // These four fields are the same on every call; only dates, range, ids and device
                // vary between requests.
                ReportRequestType.idOnly = true;
                ReportRequestType.levelOfDetails = 3;
                ReportRequestType.reportType = 10;
                ReportRequestType.unitOfTime = 5;
                // No plans means statRange 2 with no statIds; otherwise statRange 3 with distinct
                // plan ids, so plans with ids 5, 5 and 7 send [5, 7].
                bool noPlans = plans == null || plans.Count == 0;
                if (noPlans)
                {
                    ReportRequestType.statRange = 2;
                }
                else
                {
                    ReportRequestType.statRange = 3;
                    ReportRequestType.statIds = plans.Select(plan => plan.PlanID).Distinct().ToArray();
                }
                // PC maps to device 1 and Mobile to 2; any other value leaves device as the
                // request object set it, and DownloadAndParse then parses nothing for it.
                EReportDeviceType deviceType = device;
                if (deviceType != EReportDeviceType.PC)
                {
                    if (deviceType == EReportDeviceType.Mobile)
                    {
                        ReportRequestType.device = 2;
                    }
                }
                else
                {
                    ReportRequestType.device = 1;
                }
                // Six performance columns asked for by name; ParseReportFile later reads fields by
                // header name from the downloaded file.
                ReportRequestType.performanceData = new string[] {
                    StringTable.Get(149970),
                    StringTable.Get(149982),
                    StringTable.Get(149992),
                    StringTable.Get(150006),
                    StringTable.Get(150030),
                    StringTable.Get(151168)
                };
                return DownloadAndParse(account, ReportRequestType, out data, deleteFile);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(74958), ex);
                return EDownloadReportStatus.ERROR;
            }
        }

        /// <summary>
        /// Passes a failed fetch status through unchanged, returns ERROR if no file exists, NULL
        /// when parsing gives no rows or fails, and SUCCESS otherwise.
        /// </summary>
        private static EDownloadReportStatus DownloadAndParse(ResAccList account, ReportRequestType request, out List<MPlanReportData> data, bool deleteFile = true)
        {
            data = null;
            try
            {
                string oSavePath;
                EDownloadReportStatus status = FetchReportFile(account, request, out oSavePath);
                bool failed = status != EDownloadReportStatus.SUCCESS;
                if (failed)
                {
                    return status;
                }
                // Checked even after SUCCESS so a missing or empty path cannot reach the parser.
                bool missingFile = string.IsNullOrEmpty(oSavePath) || !File.Exists(oSavePath);
                if (missingFile)
                {
                    return EDownloadReportStatus.ERROR;
                }
                // The device code in the request decides the EReportDeviceType stamped on each
                // row; a code other than 1 or 2 leaves data null and the call ends with NULL.
                int device = request.device;
                if (device != 1)
                {
                    if (device == 2)
                    {
                        data = ParseReportFile(oSavePath, account, EReportDeviceType.Mobile);
                    }
                }
                else
                {
                    data = ParseReportFile(oSavePath, account, EReportDeviceType.PC);
                }
                // Deletion runs on a pool thread after a 20 ms pause, so this method returns
                // without waiting for it; it happens whether or not parsing succeeded, and with
                // deleteFile false the file stays in the temp folder.
                bool shouldDelete = deleteFile;
                if (shouldDelete)
                {
                    ThreadWorkHelper.Pool(() => {
                        Thread.Sleep(20);
                        FileHelper.DeleteFile(oSavePath, 1);
                    }, "");
                }
                // ParseReportFile returns null on errors, so a parse failure shows up here as NULL
                // rather than ERROR, the same as an empty report.
                bool isEmpty = data == null || data.Count == 0;
                if (isEmpty)
                {
                    return EDownloadReportStatus.NULL;
                }
                return EDownloadReportStatus.SUCCESS;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150040), ex);
                return EDownloadReportStatus.ERROR;
            }
        }

        /// <summary>
        /// Makes three service calls with one AuthHeader and one ReportService: request an id, poll
        /// its state, then get the download URL.
        /// </summary>
        private static EDownloadReportStatus FetchReportFile(ResAccList account, ReportRequestType request, out string savePath)
        {
            savePath = null;
            try
            {
                AuthHeader AuthHeader = BaiduAuth.CreateHeader(account);
                ReportService ReportService = new ReportService();
                Result<getProfessionalReportIdResponse> Result = ReportService.getProfessionalReportId(AuthHeader, request);
                bool idFailed = Result.status != ResultStatus.success;
                if (idFailed)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(151178) + ResultHeaderFormatter.Format(Result.header));
                    return EDownloadReportStatus.ERROR;
                }
                // Only the first element of the response data is used for the report id.
                string reportId = Result.body.data[0].reportId;
                Result<getReportStateResponse> Result2 = new Result<getReportStateResponse>();
                // There is no attempt count; the loop ends only when isGenerated reads 3 or 0, a
                // state call fails, or an exception is thrown, sleeping one second between polls.
                while (true)
                {
                    Result2 = ReportService.getReportState(AuthHeader, reportId);
                    bool stateFailed = Result2.status != ResultStatus.success;
                    if (stateFailed)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150754) + ResultHeaderFormatter.Format(Result2.header));
                        return EDownloadReportStatus.ERROR;
                    }
                    bool finished = Result2.body.data[0].isGenerated == 3 || Result2.body.data[0].isGenerated == 0;
                    if (finished)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                // Both 3 and 0 end the polling, but only 3 goes on to download; for any other
                // value the value itself is logged and ERROR is returned.
                bool notGenerated = Result2.body.data[0].isGenerated != 3;
                if (notGenerated)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150754) + Result2.body.data[0].isGenerated.ToString());
                    return EDownloadReportStatus.ERROR;
                }
                Result<getReportFileUrlResponse> Result3 = ReportService.getReportFileUrl(AuthHeader, reportId);
                // Treated as failure even when the status is success if the header carries any
                // failures.
                bool urlFailed = Result3.status != ResultStatus.success || (Result3.header.failures != null && Result3.header.failures.Length != 0);
                if (urlFailed)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(151260) + ResultHeaderFormatter.Format(Result3.header));
                    return EDownloadReportStatus.ERROR;
                }
                // The target path is made before the download starts; an empty path means the temp
                // directory or name could not be created.
                string text = CreateTempFilePath(request);
                bool noPath = string.IsNullOrEmpty(text);
                if (noPath)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150850));
                    return EDownloadReportStatus.ERROR;
                }
                HttpWebRequest HttpWebRequest = (HttpWebRequest)WebRequest.Create(Result3.body.data[0].reportFilePath);
                // With the proxy option off, Proxy is set to null so the request goes out directly
                // instead of through the system default proxy.
                bool isProxyOpen = HttpRequestConfig.IsProxyOpen;
                if (!isProxyOpen)
                {
                    HttpWebRequest.Proxy = null;
                }
                HttpWebRequest.Headers.Set(StringTable.Get(150276), StringTable.Get(150928));
                using (HttpWebResponse HttpWebResponse = (HttpWebResponse)HttpWebRequest.GetResponse())
                {
                    using (Stream responseStream = HttpWebResponse.GetResponseStream())
                    {
                        using (FileStream FileStream = new FileStream(text, FileMode.Create))
                        {
                            // Copies the response in 512-byte chunks until Read returns 0;
                            // FileMode.Create overwrites any existing file with the same name.
                            byte[] buffer = new byte[512];
                            int read = 0;
                            read = responseStream.Read(buffer, 0, 512);
                            while (read > 0)
                            {
                                FileStream.Write(buffer, 0, read);
                                read = responseStream.Read(buffer, 0, 512);
                            }
                        }
                    }
                    // Closes the response explicitly before the using block disposes it again.
                    HttpWebResponse.Close();
                }
                // savePath is set only after the file stream has closed, so the caller gets a path
                // only for a completed download.
                savePath = text;
                return EDownloadReportStatus.SUCCESS;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(151028), ex);
                return EDownloadReportStatus.ERROR;
            }
        }

        /// <summary>
        /// Creates the temp report directory when it is missing and returns a new path built from a
        /// fixed prefix plus a new GUID, so each call gets a distinct file name.
        /// </summary>
        private static string CreateTempFilePath(ReportRequestType request)
        {
            try
            {
                string tempReportPath = PathConfig.ParentDomain.TempReportPath;
                bool missing = !Directory.Exists(tempReportPath);
                if (missing)
                {
                    Directory.CreateDirectory(tempReportPath);
                }
                string text = StringTable.Get(151328) + MyGuid.NewGuid();
                return Path.Combine(tempReportPath, text);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150618), ex);
                // An empty string tells FetchReportFile that no path could be made; the exception
                // is logged here only.
                return string.Empty;
            }
        }

        /// <summary>
        /// Treats the first CSV row as the header and maps every later row to one MPlanReportData;
        /// returns null when the header is missing or anything throws, and an empty list for a
        /// header-only file.
        /// </summary>
        private static List<MPlanReportData> ParseReportFile(string path, ResAccList account, EReportDeviceType device)
        {
            List<MPlanReportData> result;
            try
            {
                List<MPlanReportData> List = new List<MPlanReportData>();
                using (StreamReader StreamReader = new StreamReader(path, FileEncoding))
                {
                    using (CsvReader CsvReader = new CsvReader(StreamReader, Privonex.Platform.Client.Common.Config.CSVConfig.GetConfig(CsvConfigName)))
                    {
                        CsvReader.Read();
                        CsvReader.ReadHeader();
                        string[] headerRecord = CsvReader.HeaderRecord;
                        bool noHeader = headerRecord == null || headerRecord.Length == 0;
                        if (noHeader)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150652));
                            result = null;
                        }
                        else
                        {
                            while (CsvReader.Read())
                            {
                                MPlanReportData MPlanReportData = new MPlanReportData();
                                // Account id, platform and device come from the arguments, not the
                                // file, so every row of one file shares them.
                                MPlanReportData.Aid = account.Aid;
                                MPlanReportData.Pt = account.Plat;
                                MPlanReportData.Dev = device;
                                // Each field is looked up by header name and converted through
                                // MyConvert, with 0 given as the fallback for the numeric fields.
                                MPlanReportData.Dt = MyConvert.ToDateTime(CsvReader.GetField(StringTable.Get(51256)));
                                MPlanReportData.Pid = MyConvert.ToLong(CsvReader.GetField(StringTable.Get(151354)), 0L);
                                MPlanReportData.Cost = MyConvert.ToDouble(CsvReader.GetField(StringTable.Get(151370)), 0.0);
                                MPlanReportData.Click = MyConvert.ToLong(CsvReader.GetField(StringTable.Get(151378)), 0L);
                                MPlanReportData.Imp = MyConvert.ToLong(CsvReader.GetField(StringTable.Get(151388)), 0L);
                                string text = CsvReader.GetField(StringTable.Get(51272));
                                bool hasCtr = !string.IsNullOrEmpty(text);
                                if (hasCtr)
                                {
                                    text = text.Trim(new char[]
                                    {
                                        '%'
                                    });
                                }
                                MPlanReportData.SetCtr(MyConvert.ToDouble(text, 0.0) / 100.0);
                                MPlanReportData.SetCpc(MyConvert.ToDouble(CsvReader.GetField(StringTable.Get(151398)), 0.0));
                                MPlanReportData.SetCpm(MyConvert.ToDouble(CsvReader.GetField(StringTable.Get(151414)), 0.0));
                                List.Add(MPlanReportData);
                            }
                            result = List;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(40102), ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Runs before the first use of the class, so both settings are in place before any file is
        /// parsed.
        /// </summary>
        static ReportExporter()
        {
            CsvConfigName = StringTable.Get(151430);
            FileEncoding = Encoding.Default;
        }
    }
}
