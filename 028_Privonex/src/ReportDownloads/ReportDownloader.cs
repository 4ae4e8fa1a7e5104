/*
 * Downloads Baidu plan-level daily reports for an account and parses them into MPlanReportData
 * rows. FetchPlanReport builds the request and hands it to DownloadAndParseReport. That method
 * calls DownloadReportFile, which submits the report, polls its state once a second, fetches the
 * file URL and streams the file into the temporary report folder under a GUID name.
 * ParseReportFile then reads the file as tab-delimited text with Chinese column headers. Each
 * download and parse method catches exceptions, logs them and returns Failure, or null from the
 * parser.
 */
namespace ReportDownloads
{
    using AuthHeaders;
    using CsvHelper;
    using Jw.Common;
    using Pro.Custom.HttpRequest;
    using Jw.SDK.Baidu;
    using static Jw.SDK.Baidu.Api.ReportService;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client.Common.Config;
    using Privonex.Platform.Domain.Common;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Models.Controls;
    using Privonex.Platform.Domain.Models.Report;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;

    internal class ReportDownloader
    {
        /// <summary>
        /// The delimiter and encoding are shared by every parse. Encoding.Default depends on the
        /// runtime and system, but the reader still honours a byte order mark because
        /// byte-order-mark detection is enabled.
        /// </summary>
        private static string csvDelimiter = "\t";
        private static Encoding fileEncoding = Encoding.Default;

        /// <summary>
        /// Adds only a platform check before FetchPlanReport, which repeats the check. s is passed
        /// down to decide whether the temporary file is deleted after parsing.
        /// </summary>
        internal static EDownloadReportStatus DownloadPlanReport(ResAccList b, List<MPlanBase> c, DateTime d, DateTime e, EReportDeviceType i, out List<MPlanReportData> o, bool s = true)
        {
            o = null;
            try
            {
                if (!AccessGuard.LoginStatusReporter.IsPlatEnabled(Jw.Common.EPlatform.Baidu, b.Aid))
                {
                    return EDownloadReportStatus.Failure;
                }

                return FetchPlanReport(b, c, d, e, i, out o, s);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                return EDownloadReportStatus.Failure;
            }
        }

        /// <summary>
        /// 指定下载的分析维度为：第一、只能是推广计划；第二、只能是PC或mobile
        /// </summary>
        internal static EDownloadReportStatus FetchPlanReport(ResAccList b, List<MPlanBase> c, DateTime d, DateTime e, EReportDeviceType i, out List<MPlanReportData> o, bool s = true)
        {
            o = null;
            try
            {
                if (!AccessGuard.LoginStatusReporter.IsPlatEnabled(Jw.Common.EPlatform.Baidu, b.Aid))
                {
                    return EDownloadReportStatus.Failure;
                }

                var request = new ReportRequestType();
                request.startDate = d.ToString("yyyy-MM-dd");
                request.endDate = e.ToString("yyyy-MM-dd");
                request.idOnly = true; //仅返回id，不返回名称
                request.levelOfDetails = 3; //推广计划
                request.reportType = 10;//普通报表
                request.unitOfTime = 5;//日
                // A null or empty plan list requests whole-account figures. Otherwise the plan IDs
                // are deduplicated, so plans with IDs 5, 5 and 7 give statIds [5, 7].
                if (c == null || c.Count == 0)
                {
                    request.statRange = 2;//账户
                }
                else
                {
                    request.statRange = 3;//特定推广计划
                    request.statIds = c.Select(x => x.PlanID).Distinct().ToArray();
                }


                // Device types other than PC and App leave request.device unset.
                // DownloadAndParseReport then matches neither case 1 nor case 2, so a successful
                // download yields Empty.
                switch (i)
                {
                    case EReportDeviceType.PC:
                        request.device = 1;
                        break;
                    case EReportDeviceType.App:
                        request.device = 2;
                        break;
                }

                // The parser reads columns by their Chinese header names, not by these keys. A
                // metric added here therefore also needs a matching GetField in ParseReportFile.
                request.performanceData = new string[] {
                    "cost",//花费
                    "click",//点击量
                    "impression",//展现量
                    "ctr",//CTR	点击率 = 点击量/展现量
                    "cpc",//CPC平均点击价格 = 花费/点击数
                    "cpm"//CPM = cost/impression*1000
                };

                return DownloadAndParseReport(b, request, out o, s);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                return EDownloadReportStatus.Failure;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EDownloadReportStatus DownloadAndParseReport(ResAccList b, ReportRequestType c, out List<MPlanReportData> d, bool e = true)
        {
            d = null;
            try
            {
                var oSavePath = string.Empty;
                var aresult = DownloadReportFile(b, c, out oSavePath);
                // A non-OK download status such as Failure is returned unchanged, and d stays
                // null.
                if (aresult != EDownloadReportStatus.OK)
                {
                    return aresult;
                }

                if (string.IsNullOrEmpty(oSavePath) || !File.Exists(oSavePath))
                {
                    return EDownloadReportStatus.Failure;
                }
                // The device code from the request decides which EReportDeviceType is stamped on
                // every parsed row.
                switch (c.device)
                {
                    case 1:
                        d = ParseReportFile(oSavePath, b, EReportDeviceType.PC);
                        break;
                    case 2:
                        d = ParseReportFile(oSavePath, b, EReportDeviceType.App);
                        break;
                }

                // Parsing is synchronous and its reader is disposed before this point. With e
                // false, the file is kept in the temporary report folder.
                if (e)
                {
                    //删除临时文件，稍作延迟后执行，以防读取文件失败
                    ThreadWorkHelper.Pool(() =>
                    {
                        Thread.Sleep(20);
                        FileHelper.DeleteFile(oSavePath, 1);
                    }, "");
                }

                // A null result from the parser, caused by a missing header or an exception, is
                // reported as Empty rather than Failure.
                if (d == null || d.Count == 0)
                {
                    return EDownloadReportStatus.Empty;
                }
                return EDownloadReportStatus.OK;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取历史报表，失败。", ex);
                return EDownloadReportStatus.Failure;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EDownloadReportStatus DownloadReportFile(ResAccList b, ReportRequestType c, out string d)
        {
            // d receives the saved file path only when the method returns OK. On any failure it
            // stays null.
            d = null;
            try
            {
                var acount = AuthHeaderFactory.CreateBaiduAuthHeader(b);
                var service = new Jw.SDK.Baidu.Api.ReportService();

                //第一步 生成请求报表
                var rsresult = service.getProfessionalReportId(acount, c);
                if (rsresult.status != ResultStatus.OK)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取百度历史报表，第一步“提交报表请求”，失败。" + DiagnosticFormatter.GlobalUtility.GetResultHeader(rsresult.header));
                    return EDownloadReportStatus.Failure;
                }
                // Only the first data entry is read, both here and in the later steps.
                var reportid = rsresult.body.data[0].reportId;

                //第二步 检查报表是否生成成功
                var rsresult2 = new Result<getReportStateResponse>();
                // Polls once a second until isGenerated is 3 or 0, or until a state call itself
                // fails.
                while (true)
                {
                    rsresult2 = service.getReportState(acount, reportid);
                    if (rsresult2.status != ResultStatus.OK)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取百度历史报表，第二步“检查报表是否生成”，失败。" + DiagnosticFormatter.GlobalUtility.GetResultHeader(rsresult2.header));
                        return EDownloadReportStatus.Failure;
                    }
                    if (rsresult2.body.data[0].isGenerated == 3 || rsresult2.body.data[0].isGenerated == 0)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                // State 0 ends the polling but still counts as failure here. Only state 3 goes on
                // to the download step.
                if (rsresult2.body.data[0].isGenerated != 3)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取百度历史报表，第二步“检查报表是否生成”，失败。" + rsresult2.body.data[0].isGenerated);
                    return EDownloadReportStatus.Failure;
                }

                //第三步 获取并下载报表
                var rsresult3 = service.getReportFileUrl(acount, reportid);
                // Step three also fails when the status is OK but the header carries one or more
                // failures.
                if (rsresult3.status != ResultStatus.OK || (rsresult3.header.failures != null && rsresult3.header.failures.Length > 0))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取百度历史报表，第三步“获取并下载报表”，失败。" + DiagnosticFormatter.GlobalUtility.GetResultHeader(rsresult3.header));
                    return EDownloadReportStatus.Failure;
                }

                var savePath = string.Empty;
                // BuildSavePath returns an empty string if it throws, which the next check turns
                // into Failure.
                savePath = BuildSavePath(c);
                if (string.IsNullOrEmpty(savePath))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取百度历史报表，第三步“获取并下载报表”，失败。文件保存路径为空。");
                    return EDownloadReportStatus.Failure;
                }
                //开始下载
                var httpRequest = (HttpWebRequest)WebRequest.Create(rsresult3.body.data[0].reportFilePath);
                // With the proxy setting off, setting Proxy to null bypasses the default system
                // proxy. With it on, the default proxy stays in place.
                if (!HttpRequestConfig.IsProxyOpen)
                {
                    httpRequest.Proxy = null;
                }
                httpRequest.Headers.Set("Pragma", "no-cache");
                using (HttpWebResponse response = (HttpWebResponse)httpRequest.GetResponse())
                {
                    using (var str1 = response.GetResponseStream())
                    {
                        // FileMode.Create overwrites any existing file at the path, and the GUID
                        // file name keeps paths distinct between downloads.
                        using (var str2 = new FileStream(savePath, System.IO.FileMode.Create))
                        {
                            // Copies the stream in 512-byte chunks until Read returns 0 at the end
                            // of the stream.
                            var aBtes = new byte[512];
                            var size = 0;
                            size = str1.Read(aBtes, 0, 512);
                            while (size > 0)
                            {
                                str2.Write(aBtes, 0, size);
                                size = str1.Read(aBtes, 0, 512);
                            }
                        }
                    }
                    response.Close();

                }
                // The path is handed out only after the file streams are closed, so the parser
                // opens a complete file.
                d = savePath;
                return EDownloadReportStatus.OK;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取历史报表，失败。", ex);
                return EDownloadReportStatus.Failure;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildSavePath(ReportRequestType b)
        {
            try
            {
                // Creates the temporary report directory if it is missing. The file name is
                // "Data_day_" plus a new GUID, with no extension.
                var parentDir = PathConfig.ParentDomain.TempReportPath;
                if (!Directory.Exists(parentDir))
                {
                    Directory.CreateDirectory(parentDir);
                }

                var sFileName = "Data_day_" + Jw.Common.MyGuid.NewGuid();
                return Path.Combine(parentDir, sFileName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnCsvReadingException(Exception b, ICsvReader c)
        {
            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<MPlanReportData> ParseReportFile(string b, ResAccList c, EReportDeviceType d)
        {
            try
            { //读文件，解析数据
                // Returns null when the header row is missing or any exception occurs. A file with
                // a header but no data rows returns an empty list.
                var r = new List<MPlanReportData>();
                using (StreamReader sr = new StreamReader(b, fileEncoding, true))
                {
                    using (var csv = new CsvReader(sr))
                    {
                        csv.Configuration.ReadingExceptionCallback = OnCsvReadingException;
                        csv.Configuration.Delimiter = csvDelimiter;
                        // The header is read first so that GetField can look up each column by its
                        // Chinese name on every row.
                        csv.ReadHeader();
                        var heads = csv.FieldHeaders;
                        if (heads == null || heads.Length == 0)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解析百度历史报表，失败。");
                            return null;
                        }

                        while (csv.Read())
                        {
                            var item = new MPlanReportData();
                            item.Aid = c.Aid;
                            item.Pt = c.Plat;
                            item.Dev = d;//点击或展现设备：PC、App
                            item.Dt = MyConvert.ToDateTime(csv.GetField("日期"));//日期
                            item.Pid = MyConvert.ToLong(csv.GetField("推广计划ID"));//推广计划ID
                            item.Cost = MyConvert.ToDouble(csv.GetField("消费"));//消费
                            item.Click = MyConvert.ToLong(csv.GetField("点击量"));//点击量
                            item.Imp = MyConvert.ToLong(csv.GetField("展现量"));//展现量
                            // The click rate comes as percentage text. For example, "2.5%" is
                            // trimmed to "2.5" and stored as 0.025; empty text is left as it is
                            // for MyConvert.
                            var ctr = csv.GetField("点击率");
                            if (!string.IsNullOrEmpty(ctr))
                            {
                                ctr = ctr.Trim(new char[] { '%' });
                            }
                            item.SetCtr(MyConvert.ToDouble(ctr) / 100);//点击率
                            // Average click price and average cost per thousand impressions are
                            // taken as the report gives them, not computed from cost, clicks and
                            // impressions.
                            item.SetCpc(MyConvert.ToDouble(csv.GetField("平均点击价格")));
                            item.SetCpm(MyConvert.ToDouble(csv.GetField("平均千次展现价格")));
                            r.Add(item);
                        }
                        return r;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                return null;
            }
        }
    }

}
