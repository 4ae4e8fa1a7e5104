/*
 * Downloads Sogou plan-level performance reports for an account and turns them into
 * MPlanReportData rows. DownloadPlanReport splits the date range: today's figures come from
 * ReportFetcher.GetPlanReportDataForToday, and earlier days go through RequestPlanReport, which
 * builds a report request and passes it to GetPlanReportData. That method calls GetReport, which
 * queues the report, polls its state once a second, downloads the gzipped file into the temporary
 * report folder and decompresses it. GetPlanReportForPC then parses the CSV, and the file is
 * deleted in the background. Each step reports through EDownloadReportStatus and logs, then
 * returns Faile, on any exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Jw.Common;
using Jw.SDK.Sogou;
using Jw.SDK.Sogou.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using CsvHelper;
using CsvHelper.Configuration;
using Authentication;
using Diagnostics;
using Permissions;

namespace SogouPlanReports
{
    /// <summary>
    /// 报表
    /// </summary>
    internal class BsReport
    {
        /// <summary>
        /// 获取执行计划的报表数据
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="plans">执行计划ID集合</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="device">设备推广设备类型</param>
        /// <param name="outputData">返回报表数据</param>
        /// <param name="autoDel">是否自动删除填充报表的文件</param>
        /// <returns>执行结果</returns>
        internal static EDownloadReportStatus DownloadPlanReport(ResAccList account,
            List<MPlanBase> plans, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MPlanReportData> outputData,
            bool autoDel = true)
        {
            // Out parameters must be assigned before any return; the access-check return below
            // leaves it null.
            outputData = null;
            try
            {
                // A false result from AccessChecker.IsNotAdcode ends the call as Faile before any
                // request is made.
                if (!AccessChecker.IsNotAdcode(EPlatform.Sogou, account.Aid)) return EDownloadReportStatus.Faile;
                // Any end date other than today, earlier or later, sends the whole range to
                // RequestPlanReport unchanged; only a range that ends today needs the same-day
                // fetch.
                if (endDate.Date != DateTime.Today.Date) //结束日期不是今天
                {
                    var v = RequestPlanReport(account, plans, startDate, endDate, device, out outputData, autoDel);
                    return v;
                }
                else //结束日期是今天
                {
                    //开始日期是今天
                    if (startDate.Date == DateTime.Today.Date)
                    {
                        List<MPlanReportData> v1;
                        // A range that covers only today is served entirely by the same-day fetch.
                        // Its status is returned as is, and its rows are kept only when that
                        // status is Success.
                        var v = ReportFetcher.GetPlanReportDataForToday(account, plans, device, out v1, true);
                        if (v == EDownloadReportStatus.Success && v1 != null)
                        {
                            outputData = v1;
                        }

                        return v;
                    }

                    //今天的数据
                    List<MPlanReportData> v4;
                    // For a range ending today but starting earlier, for example three days ago
                    // through today, today's rows are fetched here and the earlier days, through
                    // yesterday, are requested below. Only Faile aborts; Nodata for today still
                    // lets the historical part run.
                    if (ReportFetcher.GetPlanReportDataForToday(account, plans, device, out v4, true) == EDownloadReportStatus.Faile)
                    {
                        return EDownloadReportStatus.Faile;
                    }

                    if (v4 != null)
                    {
                        if (outputData == null) outputData = new List<MPlanReportData>();
                        outputData.AddRange(v4);
                    }

                    //不是今天的数据
                    List<MPlanReportData> v2;
                    // endDate.AddDays(-1) keeps today out of the historical request, so today's
                    // rows are not fetched twice.
                    if (RequestPlanReport(account, plans, startDate, endDate.AddDays(-1), device, out v2, autoDel) ==
                        EDownloadReportStatus.Faile)
                    {
                        return EDownloadReportStatus.Faile;
                    }

                    if (v2 != null && v2.Count > 0)
                    {
                        if (outputData == null) outputData = new List<MPlanReportData>();
                        outputData.AddRange(v2);
                    }

                    // In the combined result, today's rows come first, then the earlier days; the
                    // status is Nodata only when both parts were empty.
                    if (outputData == null || outputData.Count == 0)
                        return EDownloadReportStatus.Nodata;
                    return EDownloadReportStatus.Success;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BsRp3168"), ex);
                return EDownloadReportStatus.Faile;
            }
        }

        /// <summary>
        /// 获取执行计划的报表数据
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="plans">执行计划ID集合</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="device">设备推广设备类型</param>
        /// <param name="outputData">返回报表数据</param>
        /// <param name="autoDel">是否自动删除填充报表的文件</param>
        /// <returns>执行结果</returns>
        internal static EDownloadReportStatus RequestPlanReport(ResAccList account,
            List<MPlanBase> plans, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MPlanReportData> outputData,
            bool autoDel = true)
        {
            outputData = null;
            try
            {
                if (!AccessChecker.IsNotAdcode(EPlatform.Sogou, account.Aid)) return EDownloadReportStatus.Faile;
                // Dates are converted by ReportDateHelper into the request's start and end form;
                // the remaining fields fix a plan-level, daily report.
                var m = new ReportService.getReportIdRequest();
                m.StartDate = ReportDateHelper.GetStartDate(startDate);
                m.EndDate = ReportDateHelper.GetEndDate(endDate);
                m.idOnly = true;
                m.levelOfDetails = 1; //1：计划，2：推广组，3：关键词，4：创意，5：单元，6：物料单元
                m.reportType = 2; //2：效果，5：地域，6：受众，7：时段，8：对比，9：搜索词，10：询帐户，11：询计划，13：流量来源，15：搜索意图，16：转化渠道
                m.unitOfTime = 1;
                //1：日汇总，2：周汇总，3：月度汇总，6：天合计，7：总计
                if (plans == null || plans.Count == 0)
                {
                    // A null or empty plan list makes the report cover the whole account rather
                    // than chosen plans.
                    m.statRange = 1; //1：账户，2：渠道，3：渠道分类，4：资源位，5：资源位分类
                }
                else
                {
                    m.statRange = 2;
                    // Duplicates are removed, so a plan that appears twice in the list is sent
                    // once.
                    m.statIds = plans.Select(f => f.PlanID).Distinct().ToArray();
                }

                // Only PC and Mobie map to a platform value. Any other device leaves platform at
                // its default, GetPlanReportData then parses nothing for it, and such a request
                // ends as Nodata once the download succeeds.
                switch (device)
                {
                    case EReportDeviceType.PC:
                        m.platform = 1;
                        break;
                    case EReportDeviceType.Mobie:
                        m.platform = 2;
                        break;
                }

                // GetPlanReportForPC reads columns 4 to 8 as cost, CPC, clicks, impressions and
                // CTR, matching the order of this list.
                m.performanceData = new[]
                {
                    "cost",
                    "cpc",
                    "click",
                    "impression",
                    "ctr"
                };
                // GetPlanReportData executes and parses the request; its status and rows are
                // passed straight back.
                var v = GetPlanReportData(account, m, out outputData, autoDel);
                return v;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BsRp3168"), ex);
                return EDownloadReportStatus.Faile;
            }
        }

        /// <summary>
        /// 获取当前账户的计划报表
        /// </summary>
        private static EDownloadReportStatus GetPlanReportData(ResAccList pam, ReportService.getReportIdRequest reqq,
            out List<MPlanReportData> outputData, bool autoDel = true)
        {
            outputData = null;
            try
            {
                // GetReport must succeed and leave an existing file before parsing starts; a
                // non-Success status from it, Faile or Nodata, is returned unchanged.
                var v = GetReport(pam, reqq, out var filePath);
                if (v != EDownloadReportStatus.Success) return v;
                if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                {
                    return EDownloadReportStatus.Faile;
                }

                // The request's platform picks the device tag written into each row; both cases
                // use the same CSV parser.
                switch (reqq.platform)
                {
                    case 1:
                        outputData = GetPlanReportForPC(filePath, pam, EReportDeviceType.PC);
                        break;
                    case 2:
                        outputData = GetPlanReportForPC(filePath, pam, EReportDeviceType.Mobie);
                        break;
                }

                // Deletion runs on a pool thread after a 20 ms pause so this call returns without
                // waiting; by then the parser has already read and closed the file. With autoDel
                // false, the decompressed file stays in the temporary folder.
                if (autoDel)
                {
                    ThreadWorkHelper.Pool(() =>
                    {
                        Thread.Sleep(20);
                        FileHelper.DeleteFile(filePath);
                    });
                }

                // A null or empty parse result, including a file with no header, is reported as
                // Nodata rather than Faile.
                if (outputData == null || outputData.Count == 0) return EDownloadReportStatus.Nodata;
                return EDownloadReportStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BsRp3184"), ex);
                return EDownloadReportStatus.Faile;
            }
        }

        /// <summary>
        /// 获取当前账户的计划报表
        /// </summary>
        private static EDownloadReportStatus GetReport(ResAccList pam, ReportService.getReportIdRequest req, out string outputPath)
        {
            outputPath = null;
            try
            {
                // The account is converted into the Sogou SDK credential used by all three service
                // calls below.
                var pam1 = AuthHeaderFactory.GetSogouAccount(pam);
                var sp = new ReportService();
                var getReportIdResult = sp.getReportId(pam1, req); //将报表生成请求加入报表生成队列，获取reportId
                if (getReportIdResult.status != ResultStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BRP3288") + ResultFormatter.GetError(getReportIdResult));
                    return EDownloadReportStatus.Faile;
                }

                var reportId = getReportIdResult.data.reportId;
                Result<ReportService.getReportStateResponse> getReportStateResult;
                //根据返回的reportId查询对应报表的生成状态
                while (true)
                {
                    // Polls once per second. Each pass returns on a failed state call, breaks when
                    // isGenerated is -1 or 1, or sleeps and asks again.
                    getReportStateResult = sp.getReportState(pam1, reportId);
                    if (getReportStateResult.status != ResultStatus.Success)
                    {
                        if (getReportStateResult != null && getReportStateResult.failures != null &&
                            getReportStateResult.failures.Length > 0)
                        {
                            // A failure whose first code is 1025009 is returned as Nodata instead
                            // of Faile and is not logged.
                            if (getReportStateResult.failures[0].code == 1025009) //队列中
                            {
                                return EDownloadReportStatus.Nodata;
                            }
                        }

                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BRP3314") + ResultFormatter.GetError(getReportStateResult));
                        return EDownloadReportStatus.Faile;
                    }

                    if (getReportStateResult.data.isGenerated == -1) //报表生成失败
                    {
                        break;
                    }
                    else if (getReportStateResult.data.isGenerated == 1)
                    {
                        //报表已生成
                        break;
                    }

                    Thread.Sleep(1000);
                }

                // After the loop, isGenerated is either -1 or 1, so this branch handles the
                // generation failure and logs the state value.
                if (getReportStateResult.data.isGenerated != 1)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BRP3314") + getReportStateResult.data.isGenerated);
                    return EDownloadReportStatus.Faile;
                }

                //根据返回的reportId，该接口可返回报表下载地址
                var getReportPathResult = sp.getReportPath(pam1, reportId);
                // The path call counts as failed if its status is not Success or any failure
                // entries are present.
                if (getReportPathResult.status != ResultStatus.Success ||
                    getReportPathResult.failures != null && getReportPathResult.failures.Length != 0)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BRP3328") + ResultFormatter.GetError(getReportPathResult));
                    return EDownloadReportStatus.Faile;
                }

                var str = getReportPathResult.data.reportPath;

                //下载压缩挂哦文件到本地
                var tempFileName = GetTempReportFilePath(req);
                var thisFileName = tempFileName + ".gz";
                var httpWebRequest = (HttpWebRequest) WebRequest.Create(str);
                httpWebRequest.Proxy = null;
                // 6 * 60 * 1000 = 360000 ms, a six-minute timeout for the download request.
                httpWebRequest.Timeout = 6 * 60 * 1000;
                httpWebRequest.Headers.Set("Pragma", "no-cache");
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                httpWebRequest.ServicePoint.Expect100Continue = true;
                httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
                httpWebRequest.KeepAlive = false;
                // HTTP/1.0 with KeepAlive off means the connection is not reused after this
                // download.
                httpWebRequest.ProtocolVersion = HttpVersion.Version10;

                using (var myHttpWebResponse = (HttpWebResponse) httpWebRequest.GetResponse())
                using (var responseStream = myHttpWebResponse.GetResponseStream()) //得到网络流
                using (var stream = new FileStream(thisFileName, FileMode.Create))
                {
                    // Copies the response into the .gz file in 512-byte chunks until Read returns
                    // 0 at the end of the stream; each pass writes only the bytes actually read.
                    var bArr = new byte[512];
                    var iTotalSpace = 0;
                    iTotalSpace = responseStream.Read(bArr, 0, 512);
                    while (iTotalSpace > 0) // 向文件写入读到的内容
                    {
                        stream.Write(bArr, 0, iTotalSpace);
                        iTotalSpace = responseStream.Read(bArr, 0, 512);
                    }
                }

                //解压下载文件
                var jz = MyCompression.UnMakeGZipFile(thisFileName, tempFileName);
                // If decompression fails, the .gz file is left on disk and its path is logged.
                if (!jz)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BsRp3223") + thisFileName);
                    return EDownloadReportStatus.Faile;
                }

                // The compressed copy is removed only after a successful decompression.
                FileHelper.DeleteFile(thisFileName);
                outputPath = tempFileName;
                return EDownloadReportStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("BsRp3238"), ex);
                return EDownloadReportStatus.Faile;
            }
        }

        /// <summary>
        /// 报表本地临时保存地址
        /// </summary>
        private static string GetTempReportFilePath(ReportService.getReportIdRequest req)
        {
            try
            {
                // The temporary report folder is created on first use. Each call returns a fresh
                // path named report_ plus a new GUID, with no extension, so separate downloads
                // write separate files.
                var dName = PathConfig.ParentDomain.TempReportPath;
                if (!Directory.Exists(dName))
                {
                    Directory.CreateDirectory(dName);
                }

                var name = string.Concat("report_", MyGuid.NewGuid());

                return Path.Combine(dName, name);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF3411"), ex);
                // On any error, an empty string is returned after logging.
                return string.Empty;
            }
        }

        /// <summary>
        /// 填充完数据的回调
        /// </summary>
        private static void CsvOnException(Exception arg1, ICsvReader arg2)
        {
            // Registered below as the CsvReader's reading-exception callback; it only logs the
            // exception.
            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF3427"), arg1);
        }

        /// <summary>
        /// 填充报表数据
        /// </summary>
        private static List<MPlanReportData> GetPlanReportForPC(string filePath, ResAccList pam, EReportDeviceType device)
        {
            // Parses the decompressed report for either device; the device argument only tags the
            // rows.
            try
            {
                var ds = new List<MPlanReportData>();
                using (var sr = new StreamReader(filePath, code))
                using (var reader = new CsvReader(sr))
                {
                    reader.Configuration.ReadingExceptionCallback = CsvOnException;
                    reader.Configuration.Delimiter = split;
                    // Without a header row the file is treated as unusable and null is returned
                    // after logging.
                    reader.ReadHeader();
                    if (reader.FieldHeaders == null || reader.FieldHeaders.Length == 0)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4809"));
                        return null;
                    }

                    // The first record after the header is read and discarded before the loop, so
                    // rows are built from the second data line onward.
                    reader.Read();
                    while (reader.Read())
                    {
                        var r = new MPlanReportData();
                        // Account ID and platform come from the account, not the file; columns 0
                        // and 2 are not read.
                        r.Aid = pam.Aid;
                        r.Pt = pam.Plat;
                        r.Dev = device;
                        r.Dt = reader.GetField(1).ToDateTime();
                        r.Pid = reader.GetField(3).ToLong();
                        r.Cost = reader.GetField(4).ToDouble();
                        r.SetCpc(reader.GetField(5).ToDouble());
                        r.Click = reader.GetField(6).ToInt();
                        r.Imp = reader.GetField(7).ToLong();
                        var ctr = reader.GetField(8);
                        if (!string.IsNullOrEmpty(ctr)) ctr = ctr.Trim('%');
                        // CTR arrives as text such as 2.5%; the percent sign is trimmed and the
                        // value divided by 100, so 2.5% is stored as 0.025.
                        r.SetCtr(ctr.ToDouble() / 100);
                        ds.Add(r);
                    }

                    return ds;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CRP4821"), ex);
                return null;
            }
        }

        /// <summary>
        /// Field delimiter handed to CsvReader.
        /// </summary>
        private const string split = ",";

        /// <summary>
        /// Encoding used to read the report file: the platform's default, not a fixed one such as
        /// UTF-8.
        /// </summary>
        private static Encoding code = Encoding.Default;
    }
}
