/*
 * Exports an SMKJ account's plan report through an asynchronous reporting task, then turns the
 * downloaded CSV into report rows. ExportReport builds the request. DownloadAndParse drives the
 * work: DownloadReportFile starts the task, polls its state once a second, and streams the
 * finished file to a uniquely named temp path from BuildSavePath. ParseReportFile reads that file
 * using the delimiter and encoding set once in the static constructor. Deletion of the file can
 * then be queued on a worker thread through ReportFileCleanup.
 */
namespace ReportExport
{
    using AccountGuards;
    using ApiHeaderFactories;
    using CsvHelper;
    using Diagnostics2;
    using ErrorFormatter;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client.Common.Config;
    using Privonex.Platform.Domain.Common;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Models.Controls;
    using Privonex.Platform.Domain.Models.Report;
    using Privonex.shenmaapi;
    using Privonex.shenmaapi.Api;
    using Privonex.shenmaapi.Model;
    using Pro.Common;
    using Pro.Custom.HttpRequest;
    using Pro.Custom.HttpRequest.Enum;
    using StringTable;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
using Jw.Common;

    internal class ReportExporter
    {
        /// <summary>
        /// Both fields are assigned in the static constructor before any method runs, and
        /// ParseReportFile depends on them.
        /// </summary>
        private static Encoding FileEncoding;
        private static string CsvDelimiter;
        /// <summary>
        /// Builds a fixed report request for the date range and hands it to DownloadAndParse.
        /// deleteFile is passed through and controls whether the downloaded file is removed after
        /// parsing.
        /// </summary>
        internal static EDownloadReportStatus ExportReport(ResAccList account, List<MPlanBase> plans, DateTime startDate, DateTime endDate, out List<MPlanReportData> reportData, bool deleteFile = true)
        {
            reportData = null;
            try
            {
                if (!AccountStateSync.CheckAccount(EPlatform.SMKJ, account.Aid))
                {
                    return EDownloadReportStatus.Error;
                }
                ReportRequestType type = new ReportRequestType();
                type.startDate = startDate.ToString(StringTable.Get(31666));
                type.endDate = endDate.ToString(StringTable.Get(31666));
                // These fixed codes go out unchanged on every export. Only statRange and statIds
                // vary.
                type.idOnly = true;
                type.levelOfDetails = 3;
                type.reportType = 10;
                type.unitOfTime = 5;
                // A non-empty plan list sends its PlanIDs with one range code. A null or empty
                // list sends the other code and no IDs.
                if ((plans != null) && (plans.Count > 0))
                {
                    type.statRange = 3;
                    type.statIds = (from p in plans select p.PlanID).ToArray<long>();
                }
                else
                {
                    type.statRange = 2;
                }
                return DownloadAndParse(account, type, out reportData, deleteFile);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(74350), exception);
                return EDownloadReportStatus.Error;
            }
        }

        /// <summary>
        /// Returns a path in the temp report folder, creating that folder if it does not exist. On
        /// any exception it returns an empty string, which DownloadReportFile treats as Error.
        /// </summary>
        private static string BuildSavePath(ReportRequestType request)
        {
            try
            {
                string folder = Privonex.Platform.Client.Common.Config.PathConfig.ParentDomain.TempReportPath;
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                // A new GUID in the name gives each download its own file, so concurrent exports
                // do not overwrite each other.
                string fileName = StringTable.Get(151106) + MyTools.NewGuid();
                return Path.Combine(folder, fileName);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150604), exception);
                return string.Empty;
            }
        }

        static ReportExporter()
        {
            CsvDelimiter = StringTable.Get(80872);
            FileEncoding = Encoding.UTF8;
        }

        /// <summary>
        /// Called by the CSV reader for a reading error and only logs it.
        /// </summary>
        private static void OnCsvReadingError(Exception exception, ICsvReader reader)
        {
            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150638), exception);
        }

        /// <summary>
        /// Starts the report task, waits for it to end, then downloads the file. filePath is set
        /// only after the whole file is written, so every failure leaves it null.
        /// </summary>
        private static EDownloadReportStatus DownloadReportFile(ResAccList account, ReportRequestType request, out string filePath)
        {
            filePath = null;
            try
            {
                ReportingService service = new ReportingService(ApiHeaderFactory.CreateVelsalixHeader(account));
                ApiResult<GetReportResponseType> result = service.getReport(request);
                if (result.status != ResultStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150738) + ApiErrorFormatter.FormatHeader(result.header));
                    return EDownloadReportStatus.Error;
                }
                // The task id from the start call is used both for polling and for building the
                // download request.
                long taskId = result.body.taskId;
                ApiResult<getTaskStateResponse> stateResult = new ApiResult<getTaskStateResponse>();
                // Loops until the state is one of two terminal values. A failed state call ends it
                // early with Error.
                while (true)
                {
                    stateResult = service.getTaskState(taskId);
                    if (stateResult.status != ResultStatus.Success)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150792) + ApiErrorFormatter.FormatHeader(stateResult.header));
                        return EDownloadReportStatus.Error;
                    }
                    if (stateResult.body.status == StringTable.Get(150852) || (stateResult.body.status == StringTable.Get(150872)))
                    {
                        break;
                    }
                    // Waits 1000 ms between state polls.
                    Thread.Sleep(0x3e8);
                }
                // Of the two terminal values, only the first counts as a finished task. The other
                // is logged and returns Error.
                if (stateResult.body.status != StringTable.Get(150852))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150792) + stateResult.body.status);
                    return EDownloadReportStatus.Error;
                }
                string savePath = BuildSavePath(request);
                if (string.IsNullOrEmpty(savePath))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150888));
                    return EDownloadReportStatus.Error;
                }
                string url = string.Empty;
                // The call fills url through the ref argument and returns the bytes to post as the
                // download request body.
                byte[] headerInfo = service.getDownloadHeaderInfo(taskId, ref url);
                RequestParament paramInfo = new RequestParament(url, RequestMethod.POST)
                {
                    TimeOut = 0x57e40
                };
                paramInfo.Headers.Set(StringTable.Get(150262), StringTable.Get(150966));
                paramInfo.KeepAlive = true;
                paramInfo.HttpwebVersion = HttpVersion.Version10;
                paramInfo.ContentType = StringTable.Get(151002);
                paramInfo.Expect100Continue = true;
                paramInfo.Data = headerInfo;
                using (HttpWebResponse httpWebResponse = (HttpWebResponse) HttpRequestBase.GetHttpRequest(paramInfo).GetResponse())
                {
                    using (Stream stream = httpWebResponse.GetResponseStream())
                    {
                        // FileMode.Create overwrites any file already at the path, and the data is
                        // copied in 1024-byte chunks until Read returns 0.
                        using (FileStream fileStream = new FileStream(savePath, FileMode.Create))
                        {
                            byte[] buffer = new byte[0x400];
                            for (int count = stream.Read(buffer, 0, 0x400); count > 0; count = stream.Read(buffer, 0, 0x400))
                            {
                                fileStream.Write(buffer, 0, count);
                            }
                        }
                    }
                    httpWebResponse.Close();
                }
                filePath = savePath;
                return EDownloadReportStatus.Success;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(151066), exception);
                return EDownloadReportStatus.Error;
            }
        }

        /// <summary>
        /// Downloads the file, parses it, and optionally queues the file for deletion. A status
        /// other than Success from the download is returned as is.
        /// </summary>
        private static EDownloadReportStatus DownloadAndParse(ResAccList account, ReportRequestType request, out List<MPlanReportData> reportData, bool deleteFile = true)
        {
            // The cleanup object holds the saved path so the deletion delegate can run later on a
            // pool thread.
            ReportFileCleanup cleanup = new ReportFileCleanup();
            reportData = null;
            try
            {
                cleanup.oSavePath = null;
                EDownloadReportStatus status = DownloadReportFile(account, request, out cleanup.oSavePath);
                if (status != EDownloadReportStatus.Success)
                {
                    return status;
                }
                // A Success status without an existing file is turned into Error.
                if (!string.IsNullOrEmpty(cleanup.oSavePath) && File.Exists(cleanup.oSavePath))
                {
                    reportData = ParseReportFile(cleanup.oSavePath, account);
                    if (deleteFile)
                    {
                        // Deletion is queued only after ParseReportFile has returned and its
                        // reader is disposed, so the file is not removed while it is still being
                        // read.
                        ThreadWorkHelper.Pool(new Action(cleanup.DeleteSavedFile), string.Empty);
                    }
                    // A null from a failed parse and a file with no data rows both report Empty
                    // here.
                    if ((reportData == null) || (reportData.Count == 0))
                    {
                        return EDownloadReportStatus.Empty;
                    }
                    return EDownloadReportStatus.Success;
                }
                return EDownloadReportStatus.Error;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150026), exception);
                return EDownloadReportStatus.Error;
            }
        }

        /// <summary>
        /// Reads the CSV by column position rather than by header name: 0 date, 2 plan id, 3
        /// impressions, 4 clicks, 5 cost, 6 CTR, 7 CPC. Column 1 is not read. Returns null when the
        /// header row is missing or an exception is thrown.
        /// </summary>
        private static List<MPlanReportData> ParseReportFile(string filePath, ResAccList account)
        {
            try
            {
                List<MPlanReportData> list = new List<MPlanReportData>();
                using (StreamReader reader = new StreamReader(filePath, FileEncoding))
                {
                    using (CsvReader csv = new CsvReader(reader))
                    {
                        csv.Configuration.ReadingExceptionCallback = new Action<Exception, ICsvReader>(ReportExporter.OnCsvReadingError);
                        csv.Configuration.Delimiter = CsvDelimiter;
                        // A header row is required; without one, no data rows are read.
                        csv.ReadHeader();
                        string[] fieldHeaders = csv.FieldHeaders;
                        if ((fieldHeaders == null) || (fieldHeaders.Length == 0))
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(150690));
                            return null;
                        }
                        while (csv.Read())
                        {
                            MPlanReportData item = new MPlanReportData();
                            item.Aid = account.Aid;
                            item.Pt = account.Plat;
                            // Every row is tagged Mobile regardless of its content.
                            item.Dev = EReportDeviceType.Mobile;
                            item.Dt = csv.GetField(0).ToDateTime();
                            item.Pid = csv.GetField(2).ToLong();
                            item.Imp = csv.GetField(3).ToLong();
                            item.Click = csv.GetField(4).ToInt();
                            item.Cost = csv.GetField(5).ToDouble();
                            // CTR arrives as a percentage. For example, "2.5%" is trimmed to
                            // "2.5", and 2.5 / 100 = 0.025 is passed to SetCtr.
                            string field = csv.GetField(6);
                            if (!string.IsNullOrEmpty(field))
                            {
                                field = field.Trim(new char[] { '%' });
                            }
                            item.SetCtr(field.ToDouble() / 100.0);
                            item.SetCpc(csv.GetField(7).ToDouble());
                            list.Add(item);
                        }
                        return list;
                    }
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(39628), exception);
                return null;
            }
        }

        /// <summary>
        /// Carries the saved path from DownloadAndParse into the delete delegate run by the worker
        /// pool.
        /// </summary>
        private sealed class ReportFileCleanup
        {
            public string oSavePath;

            internal void DeleteSavedFile()
            {
                // The 20 ms pause comes before the delete call on the worker thread.
                Thread.Sleep(20);
                FileHelper.DeleteFile(this.oSavePath, 1);
            }
        }
    }
}
