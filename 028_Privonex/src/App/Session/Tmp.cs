/*
 * Collects static helpers: a process-wide string holder, an IPC host that hooks callbacks onto a
 * static pipe server, formatters that turn ad-platform API failure records into display text, and
 * a report downloader. The downloader flows DownloadReport → DownloadAndParse → RequestReportFile,
 * BuildTempFilePath and ParseReportFile. RequestReportFile asks the service for a report task and
 * polls its state once a second until the state reaches one of two end values. It then posts the
 * download header bytes, streams the reply into a temp file, parses that file as CSV into per-plan
 * rows, and deletes it on a pool thread. Nearly every method catches its own exceptions, logs them
 * and returns a failure value (false, empty string, null or Failed), so callers must check results
 * instead of catching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using pedkn6Y9efv5kCuhyGi;
using RAUgONMetmBLCBdVHyr;
using Rh70qeYfmXCeSoLBK29;
using Sr4XnCluoScvjEvwIT;
using XOQkErtlMlShu29qUDw;

namespace App.Session
{
    /// <summary>
    /// Holds one static string for the whole process. Reads and writes are plain field accesses
    /// with no synchronization, so GetCurrentValue returns whatever the last SetCurrentValue
    /// stored, or null before any set.
    /// </summary>
    internal class SessionState
    {
        private static string currentValue;

        internal static string GetCurrentValue()
        {
            return SessionState.currentValue;
        }

        internal static void SetCurrentValue(string value)
        {
            SessionState.currentValue = value;
        }
    }
}

namespace App.Ipc
{
    /// <summary>
    /// The static constructor fills PipeName before StartServer can run, so Init always receives
    /// the pipe name from the string table.
    /// </summary>
    internal class IpcHost
    {
        internal static readonly string PipeName;

        internal static bool StartServer()
        {
            bool result;
            try
            {
                // The four handlers are assigned with = rather than added, so calling StartServer
                // again replaces the callbacks instead of stacking duplicates. They are set before
                // Init so the server already has them once it starts.
                Jw.Control.IPC.InnerIpcServer.DisconnectedEvent = new Action<Jw.Control.IPC.IpcClientInfo>(IpcHost.OnClientDisconnected);
                Jw.Control.IPC.InnerIpcServer.ConnectedEvent = new Action<Jw.Control.IPC.IpcClientInfo>(IpcHost.OnClientConnected);
                Jw.Control.IPC.InnerIpcServer.RecvEvent.Soft.Activated = new Action<Jw.Control.IPC.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.C6HIoPMPuI4);
                Jw.Control.IPC.InnerIpcServer.RecvEvent.Soft.GotoWindow = new Action<Jw.Control.IPC.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.JsTIoZY8s4k);
                // Returns whatever Init reports. Any exception thrown while wiring or initializing
                // is logged and turned into false, so the caller sees success only as a true
                // return.
                result = Jw.Control.IPC.InnerIpcServer.Init(IpcHost.PipeName);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(100248), exception);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Passes the connecting client's Pid to two ProcessPriorityService calls, first with 2 and
        /// then with true. A failure is only logged, so one bad client process cannot propagate an
        /// exception into the server's connect callback.
        /// </summary>
        private static void OnClientConnected(Jw.Control.IPC.IpcClientInfo client)
        {
            try
            {
                ProcessPriorityService.H4AIHVEPc6L(client.Pid, 2);
                ProcessPriorityService.hMlIHKCE1yG(client.Pid, true);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(109700), exception);
            }
        }

        /// <summary>
        /// Undoes only the boolean call made on connect by passing false for the same Pid. The call
        /// made with 2 has no counterpart here.
        /// </summary>
        private static void OnClientDisconnected(Jw.Control.IPC.IpcClientInfo client)
        {
            try
            {
                ProcessPriorityService.hMlIHKCE1yG(client.Pid, false);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(109732), exception);
            }
        }

        static IpcHost()
        {
            IpcHost.PipeName = StringTable.NbTTnDndkmR(109770);
        }
    }
}

namespace App.ErrorMessages
{
    internal class ErrorFormatter
    {
        /// <summary>
        /// Builds one string from every non-null item. A known code adds a prefix plus the mapped
        /// message. A non-empty desc adds itself between two wrapper strings. A closing separator
        /// is then added per item. A null or empty array, or an array of nulls, yields "". For
        /// example, an item with a known code and no desc followed by one with an unknown code and
        /// desc "x" gives prefix+msg+sep+open+"x"+close+sep.
        /// </summary>
        internal static string FormatFailures(Jw.SDK.QH360.FailureItem[] failures)
        {
            string result;
            try
            {
                string text = "";
                if (failures != null && failures.Length != 0)
                {
                    foreach (Jw.SDK.QH360.FailureItem failureItem in failures)
                    {
                        if (failureItem != null)
                        {
                            if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Dianjing.ExistErrorCode(failureItem.code))
                            {
                                string errorMessage = Privonex.Platform.Domain.ApiErrors.ErrorManager.Dianjing.GetErrorMessage(failureItem.code);
                                text = text + StringTable.NbTTnDndkmR(30514) + errorMessage;
                            }
                            if (!string.IsNullOrEmpty(failureItem.desc))
                            {
                                text = text + StringTable.NbTTnDndkmR(140664) + failureItem.desc + StringTable.NbTTnDndkmR(140672);
                            }
                            // Appended for every non-null item, even one with an unknown code and
                            // empty desc. Such an item contributes only the separator.
                            text += StringTable.NbTTnDndkmR(140680);
                        }
                    }
                }
                result = text;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(140688), exception);
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Looks only at failures[0]. It uses the mapped message when the code is known, else the
        /// item's content, then appends a non-empty description inside the wrapper strings. A null
        /// header or an empty array gives "". A null first element throws inside the try and also
        /// ends as "" after logging.
        /// </summary>
        internal static string FormatVelsalixError(Jw.SDK.Velsalix.ResHeader header)
        {
            string result;
            try
            {
                if (header != null && header.failures != null && header.failures.Length != 0)
                {
                    string text = string.Empty;
                    if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Velsalix.ExistErrorCode(header.failures[0].code))
                    {
                        text = Privonex.Platform.Domain.ApiErrors.ErrorManager.Velsalix.GetErrorMessage(header.failures[0].code);
                    }
                    else
                    {
                        text = header.failures[0].content;
                    }
                    if (!string.IsNullOrEmpty(header.failures[0].description))
                    {
                        text = text + StringTable.NbTTnDndkmR(140664) + header.failures[0].description + StringTable.NbTTnDndkmR(140672);
                    }
                    result = text;
                }
                else
                {
                    result = string.Empty;
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(140744), exception);
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Same shape as FormatVelsalixError, but both the fallback text and the appended part come
        /// from message. With an unknown code and message "m", the result is "m" followed by the
        /// open wrapper, "m" and the close wrapper. With a known code it is the mapped text
        /// followed by the wrapped "m".
        /// </summary>
        internal static string FormatBaiduError(Jw.SDK.Baidu.ResHeader header)
        {
            string result;
            try
            {
                if (header != null && header.failures != null && header.failures.Length != 0)
                {
                    string text = string.Empty;
                    if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Baidu.ExistErrorCode(header.failures[0].code))
                    {
                        text = Privonex.Platform.Domain.ApiErrors.ErrorManager.Baidu.GetErrorMessage(header.failures[0].code);
                    }
                    else
                    {
                        text = header.failures[0].message;
                    }
                    if (!string.IsNullOrEmpty(header.failures[0].message))
                    {
                        text = text + StringTable.NbTTnDndkmR(140664) + header.failures[0].message + StringTable.NbTTnDndkmR(140672);
                    }
                    result = text;
                }
                else
                {
                    result = string.Empty;
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(140796), exception);
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Generic over the response body type only so any Sogou result can be passed. It reads
        /// just failures[0] and builds the text the same way as FormatBaiduError.
        /// </summary>
        internal static string FormatSogouError<T>(Jw.SDK.Sogou.Result<T> response) where T : class, new()
        {
            string result;
            try
            {
                if (response != null && response.failures != null && response.failures.Length != 0)
                {
                    string text = string.Empty;
                    if (Privonex.Platform.Domain.ApiErrors.ErrorManager.Sogou.ExistErrorCode(response.failures[0].code))
                    {
                        text = Privonex.Platform.Domain.ApiErrors.ErrorManager.Sogou.GetErrorMessage(response.failures[0].code);
                    }
                    else
                    {
                        text = response.failures[0].message;
                    }
                    if (!string.IsNullOrEmpty(response.failures[0].message))
                    {
                        text = text + StringTable.NbTTnDndkmR(140664) + response.failures[0].message + StringTable.NbTTnDndkmR(140672);
                    }
                    result = text;
                }
                else
                {
                    result = string.Empty;
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(140846), exception);
                result = string.Empty;
            }
            return result;
        }
    }
}

namespace App.Reports
{
    internal class ReportDownloader
    {
        /// <summary>
        /// Both fields are set once in the static constructor and read by ParseReportFile to split
        /// the downloaded report.
        /// </summary>
        private static string CsvDelimiter;

        private static Encoding FileEncoding;

        /// <summary>
        /// Checks the account with AccountGate before any network call and returns Failed when the
        /// check is false. Both dates use the same format string from the table. With no plans, the
        /// request carries statRange 2 and no ids. Otherwise it carries statRange 3 and every
        /// plan's PlanID, so plans 11 and 12 give statIds [11, 12]. A null account throws inside
        /// the try and ends as Failed.
        /// </summary>
        internal static Privonex.Platform.Domain.Enums.EDownloadReportStatus DownloadReport(Privonex.MainSDK.V2.MyModels.User.ResAccList account, List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans, DateTime startDate, DateTime endDate, out List<Privonex.Platform.Domain.Models.Report.MPlanReportData> reports, bool deleteTempFile = true)
        {
            // Cleared first so that every failure path, including an exception, leaves the out
            // list null.
            reports = null;
            Privonex.Platform.Domain.Enums.EDownloadReportStatus result;
            try
            {
                if (!AccountGate.BWMIZSdJhpE(Jw.Common.EPlatform.Velsalix, account.Aid))
                {
                    result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
                }
                else
                {
                    Jw.SDK.Velsalix.Api.ReportService.getReportRequest getReportRequest = new Jw.SDK.Velsalix.Api.ReportService.getReportRequest();
                    getReportRequest.startDate = startDate.ToString(StringTable.NbTTnDndkmR(31998));
                    getReportRequest.endDate = endDate.ToString(StringTable.NbTTnDndkmR(31998));
                    getReportRequest.idOnly = true;
                    getReportRequest.levelOfDetails = 3;
                    getReportRequest.reportType = 10;
                    getReportRequest.unitOfTime = 5;
                    if (plans == null || plans.Count == 0)
                    {
                        getReportRequest.statRange = 2;
                    }
                    else
                    {
                        getReportRequest.statRange = 3;
                        getReportRequest.statIds = plans.Select(plan => plan.PlanID).ToArray<long>();
                    }
                    result = ReportDownloader.DownloadAndParse(account, getReportRequest, out reports, deleteTempFile);
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(74614), exception);
                result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
            }
            return result;
        }

        /// <summary>
        /// Passes any non-Success status from RequestReportFile through unchanged. It treats a
        /// missing or empty path as Failed, then parses the file. A parse failure returns null, and
        /// a file with no rows returns an empty list; both map to SuccessAndNotData, not Failed.
        /// Only a non-empty list gives Success.
        /// </summary>
        private static Privonex.Platform.Domain.Enums.EDownloadReportStatus DownloadAndParse(Privonex.MainSDK.V2.MyModels.User.ResAccList account, Jw.SDK.Velsalix.Api.ReportService.getReportRequest request, out List<Privonex.Platform.Domain.Models.Report.MPlanReportData> reports, bool deleteTempFile = true)
        {
            reports = null;
            Privonex.Platform.Domain.Enums.EDownloadReportStatus result;
            try
            {
                string savePath;
                Privonex.Platform.Domain.Enums.EDownloadReportStatus edownloadReportStatus = ReportDownloader.RequestReportFile(account, request, out savePath);
                if (edownloadReportStatus != Privonex.Platform.Domain.Enums.EDownloadReportStatus.Success)
                {
                    result = edownloadReportStatus;
                }
                else if (string.IsNullOrEmpty(savePath) || !File.Exists(savePath))
                {
                    result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
                }
                else
                {
                    reports = ReportDownloader.ParseReportFile(savePath, account);
                    if (deleteTempFile)
                    {
                        // Deletion runs on a pool worker after a 20 ms sleep, so the caller does
                        // not wait on the file system. ParseReportFile has already disposed its
                        // readers by this point, so the file is closed before the delete is
                        // queued.
                        Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(new Action(() =>
                        {
                            Thread.Sleep(20);
                            Jw.Common.FileHelper.DeleteFile(savePath, 1);
                        }), "");
                    }
                    if (reports == null || reports.Count == 0)
                    {
                        result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.SuccessAndNotData;
                    }
                    else
                    {
                        result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Success;
                    }
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(150390), exception);
                result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
            }
            return result;
        }

        /// <summary>
        /// Requests the report task, waits for it to finish, downloads the result and returns the
        /// local path through savePath. savePath is set only after the file is fully written. Every
        /// Failed result, whether returned early or from the catch, leaves it null.
        /// </summary>
        private static Privonex.Platform.Domain.Enums.EDownloadReportStatus RequestReportFile(Privonex.MainSDK.V2.MyModels.User.ResAccList account, Jw.SDK.Velsalix.Api.ReportService.getReportRequest request, out string savePath)
        {
            savePath = null;
            Privonex.Platform.Domain.Enums.EDownloadReportStatus result;
            try
            {
                Jw.SDK.Velsalix.AuthHeader authHeader = AuthHeaderFactory.tlvTUaTwKTa(account);
                Jw.SDK.Velsalix.Api.ReportService reportService = new Jw.SDK.Velsalix.Api.ReportService();
                Jw.SDK.Velsalix.Result<Jw.SDK.Velsalix.Api.ReportService.getReportResponse> report = reportService.getReport(authHeader, request);
                if (report.status != Jw.SDK.Velsalix.ResultStatus.Ok)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151102) + App.ErrorMessages.ErrorFormatter.FormatVelsalixError(report.header));
                    return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
                }
                // The response body is cast to TaskStateType to read the task id. A body of any
                // other type throws InvalidCastException, which the catch turns into Failed.
                long taskId = ((Jw.SDK.Velsalix.Api.ReportService.TaskStateType)report.body).taskId;
                Jw.SDK.Velsalix.Result<Jw.SDK.Velsalix.Api.TaskService.getTaskStateResponse> taskState = new Jw.SDK.Velsalix.Result<Jw.SDK.Velsalix.Api.TaskService.getTaskStateResponse>();
                Jw.SDK.Velsalix.Api.TaskService taskService = new Jw.SDK.Velsalix.Api.TaskService();
                // The loop ends only when the state equals one of the two compared table strings
                // or a getTaskState call returns a non-Ok status. There is no attempt limit, so
                // the calling thread blocks, sleeping 1000 ms between polls, for as long as the
                // task reports any other state.
                while (true)
                {
                    taskState = taskService.getTaskState(authHeader, taskId);
                    if (taskState.status != Jw.SDK.Velsalix.ResultStatus.Ok)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151156) + App.ErrorMessages.ErrorFormatter.FormatVelsalixError(taskState.header));
                        return Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
                    }
                    if (((Jw.SDK.Velsalix.Api.TaskService.getAllObjectsResponse)taskState.body).status == StringTable.NbTTnDndkmR(151216) || ((Jw.SDK.Velsalix.Api.TaskService.getAllObjectsResponse)taskState.body).status == StringTable.NbTTnDndkmR(151236))
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                // Of the two end states that stop the loop, only the first compared string counts
                // as finished. The other is logged together with the raw state text and returns
                // Failed without downloading.
                if (((Jw.SDK.Velsalix.Api.TaskService.getAllObjectsResponse)taskState.body).status != StringTable.NbTTnDndkmR(151216))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151156) + ((Jw.SDK.Velsalix.Api.TaskService.getAllObjectsResponse)taskState.body).status);
                    result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
                }
                else
                {
                    // The temp path is built before any download bytes are fetched. An empty
                    // string from BuildTempFilePath means the directory or name step threw, and
                    // the method stops there.
                    string text = ReportDownloader.BuildTempFilePath(request);
                    if (string.IsNullOrEmpty(text))
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151252));
                        result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
                    }
                    else
                    {
                        string text2 = string.Empty;
                        // getDownloadHeaderInfo returns the POST body and fills text2 through ref.
                        // The filled value becomes the target of the following POST request, so
                        // text2 must be set by that call before the request is built.
                        byte[] downloadHeaderInfo = taskService.getDownloadHeaderInfo(authHeader, taskId, ref text2);
                        Pro.Custom.HttpRequest.RequestParament requestParament = new Pro.Custom.HttpRequest.RequestParament(text2, Pro.Custom.HttpRequest.Enum.RequestMethod.POST);
                        requestParament.TimeOut = 360000;
                        requestParament.Headers.Set(StringTable.NbTTnDndkmR(150626), StringTable.NbTTnDndkmR(151330));
                        requestParament.KeepAlive = true;
                        requestParament.HttpwebVersion = System.Net.HttpVersion.Version10;
                        requestParament.ContentType = StringTable.NbTTnDndkmR(151366);
                        requestParament.Expect100Continue = true;
                        requestParament.Data = downloadHeaderInfo;
                        // Copies the response into the temp file in 1024-byte chunks until Read
                        // returns 0 at end of stream. If each read fills the buffer, a 2500-byte
                        // body is written as 1024, 1024 and 452 bytes. FileMode.Create truncates
                        // any existing file at that path.
                        using (System.Net.HttpWebResponse httpWebResponse = (System.Net.HttpWebResponse)Pro.Custom.HttpRequest.HttpRequestBase.GetHttpRequest(requestParament).GetResponse())
                        {
                            using (Stream responseStream = httpWebResponse.GetResponseStream())
                            {
                                using (FileStream fileStream = new FileStream(text, FileMode.Create))
                                {
                                    byte[] array = new byte[1024];
                                    int num = 0;
                                    num = responseStream.Read(array, 0, 1024);
                                    while (num > 0)
                                    {
                                        fileStream.Write(array, 0, num);
                                        num = responseStream.Read(array, 0, 1024);
                                    }
                                }
                            }
                            httpWebResponse.Close();
                        }
                        // Reached only after the using blocks have closed the response and file
                        // streams, so the caller gets a path to a complete, closed file.
                        savePath = text;
                        result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Success;
                    }
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151430), exception);
                result = Privonex.Platform.Domain.Enums.EDownloadReportStatus.Failed;
            }
            return result;
        }

        /// <summary>
        /// Creates the configured temp report directory when it is missing. It names the file with
        /// a table prefix followed by a new GUID, so concurrent downloads get different paths. Any
        /// exception, such as a failed CreateDirectory, is logged and returns "", which
        /// RequestReportFile treats as Failed.
        /// </summary>
        private static string BuildTempFilePath(Jw.SDK.Velsalix.Api.ReportService.getReportRequest request)
        {
            string result;
            try
            {
                string tempReportPath = Privonex.Platform.Client.Common.Config.PathConfig.ParentDomain.TempReportPath;
                if (!Directory.Exists(tempReportPath))
                {
                    Directory.CreateDirectory(tempReportPath);
                }
                string text = StringTable.NbTTnDndkmR(151470) + Jw.Common.MyGuid.NewGuid();
                result = Path.Combine(tempReportPath, text);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(150968), exception);
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Registered as CsvHelper's reading-exception callback and only logs the exception with a
        /// table message.
        /// </summary>
        private static void OnCsvReadingError(Exception exception, CsvHelper.ICsvReader reader)
        {
            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151002), exception);
        }

        /// <summary>
        /// Maps each CSV data row by position. Field 0 is the date, 2 the plan id, 3 impressions, 4
        /// clicks (read through ToInt, then widened to long), 5 cost, 6 the CTR percentage and 7
        /// the CPC. Field 1 is not read. Every row also gets the account's Aid and Plat and the Pc
        /// device type. It returns null on a missing header or any exception, and an empty list
        /// when there are no data rows.
        /// </summary>
        private static List<Privonex.Platform.Domain.Models.Report.MPlanReportData> ParseReportFile(string filePath, Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            List<Privonex.Platform.Domain.Models.Report.MPlanReportData> result;
            try
            {
                List<Privonex.Platform.Domain.Models.Report.MPlanReportData> list = new List<Privonex.Platform.Domain.Models.Report.MPlanReportData>();
                using (StreamReader streamReader = new StreamReader(filePath, ReportDownloader.FileEncoding))
                {
                    using (CsvHelper.CsvReader csvReader = new CsvHelper.CsvReader(streamReader))
                    {
                        csvReader.Configuration.ReadingExceptionCallback = new Action<Exception, CsvHelper.ICsvReader>(ReportDownloader.OnCsvReadingError);
                        csvReader.Configuration.Delimiter = ReportDownloader.CsvDelimiter;
                        // ReadHeader consumes the first line so the Read loop starts at data rows.
                        // A file whose header yields no field names is rejected with null.
                        csvReader.ReadHeader();
                        string[] fieldHeaders = csvReader.FieldHeaders;
                        if (fieldHeaders == null || fieldHeaders.Length == 0)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(151054));
                            return null;
                        }
                        while (csvReader.Read())
                        {
                            Privonex.Platform.Domain.Models.Report.MPlanReportData mplanReportData = new Privonex.Platform.Domain.Models.Report.MPlanReportData();
                            mplanReportData.Aid = account.Aid;
                            mplanReportData.Pt = account.Plat;
                            mplanReportData.Dev = Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Pc;
                            mplanReportData.Dt = Jw.Common.MyConvert.ToDateTime(csvReader.GetField(0));
                            mplanReportData.Pid = Jw.Common.MyConvert.ToLong(csvReader.GetField(2), 0L);
                            mplanReportData.Imp = Jw.Common.MyConvert.ToLong(csvReader.GetField(3), 0L);
                            mplanReportData.Click = (long)Jw.Common.MyConvert.ToInt(csvReader.GetField(4), 0);
                            mplanReportData.Cost = Jw.Common.MyConvert.ToDouble(csvReader.GetField(5), 0.0);
                            string text = csvReader.GetField(6);
                            if (!string.IsNullOrEmpty(text))
                            {
                                // Trim removes '%' from both ends only. The value is then divided
                                // by 100, so "2.5%" becomes 2.5 and then 0.025 before SetCtr.
                                text = text.Trim(new char[]
                                {
                                    '%'
                                });
                            }
                            mplanReportData.SetCtr(Jw.Common.MyConvert.ToDouble(text, 0.0) / 100.0);
                            mplanReportData.SetCpc(Jw.Common.MyConvert.ToDouble(csvReader.GetField(7), 0.0));
                            list.Add(mplanReportData);
                        }
                        // Returning from inside the using blocks disposes the CsvReader and
                        // StreamReader first, which releases the file before DownloadAndParse
                        // queues its deletion.
                        return list;
                    }
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.NbTTnDndkmR(39960), exception);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// The delimiter comes from the string table and the encoding is UTF-8. ParseReportFile
        /// applies both to every downloaded report.
        /// </summary>
        static ReportDownloader()
        {
            ReportDownloader.CsvDelimiter = StringTable.NbTTnDndkmR(118144);
            ReportDownloader.FileEncoding = Encoding.UTF8;
        }
    }
}
