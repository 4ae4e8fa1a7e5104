/*
 * Downloads a Sogou plan-level cost report for one account and device, and turns it into one
 * MPlanReportData per plan. DownloadPlanReport builds the report request and hands it to
 * EDownloadReportPlan. EDownloadReportPlan calls GetAllPlanReport to request, poll for, download
 * and unzip the report into a temp file, then parses that file with GetAllOneDayPlanReport and
 * schedules the file's deletion. The CSV delimiter and file encoding are static fields shared by
 * the parser. Each step logs errors and reports Failed, and NoData is passed up when the API or
 * the parsed file yields nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using AccountGuards;
using ApiHeaderFactories;
using CsvHelper;
using CsvHelper.Configuration;
using Diagnostics2;
using ErrorFormatter;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.BaseClass;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using Pro.Common;
using Jw.Common;
using MyCompression = Pro.Common.MyCompression;

namespace PlanReports
{
    class PlanReportDownloader
    {
        /// <summary>
        /// Delimiter and encoding used to read the unzipped report; Encoding.Default is the
        /// platform's default encoding, so text in the file decodes as intended only if the report
        /// uses that encoding.
        /// </summary>
        private static string mCsvSplit = ",";
        private static Encoding mFileEncoding = Encoding.Default;

        #region ==下载账户现消费==

        /// <summary>
        /// 下载账户消费
        /// </summary>
        /// <param name="account"></param>
        /// <param name="plans"></param>
        /// <param name="deviceType"></param>
        /// <param name="reportList"></param>
        /// <param name="deleteTempFile"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static EDownloadReportStatus DownloadPlanReport(ResAccList account, List<MPlanBase> plans, EReportDeviceType deviceType, out List<MPlanReportData> reportList, bool deleteTempFile = true)
        {
            reportList = null;
            try
            {
                if (!AccountStateSync.GetDefine(EPlatform.Sogou, account.Aid))
                {
                    return EDownloadReportStatus.失败;
                }

                /*下载历史消费*/
                var request = new reportGetReportIdReq();
                // Start and end dates both come from the current time through ReportDateHelper, so
                // the range is set by the helper, not by the caller.
                request.startDate = ReportDateHelper.GetStartDate(System.DateTime.Now);
                request.endDate = ReportDateHelper.GetEndDate(DateTime.Now);
                // idOnly asks getReportId for just a report ID; the data itself is fetched later
                // from a generated file.
                request.idOnly = true;
                request.levelOfDetails = Privonex.sogouapi.MyEnum.ELevelOfDetails.计划报告;
                request.reportType = Privonex.sogouapi.MyEnum.EGenReportType.按日分类下载;
                request.unitOfTime = Privonex.sogouapi.MyEnum.EUnitOfTime.按天;
                // No plans, or an empty list, means the whole account; otherwise only the listed
                // plans are requested with duplicates removed, so plans with IDs 5, 5 and 7 send
                // [5, 7].
                if (null == plans || plans.Count == 0)
                {
                    request.statRange = Privonex.sogouapi.MyEnum.EGenStatRange.所有;
                }
                else
                {
                    request.statRange = Privonex.sogouapi.MyEnum.EGenStatRange.按照推广计划;
                    request.statIds = plans.Select((plan) => plan.PlanID).Distinct().ToList();
                }

                // Device types other than PC and Mobile leave platform unset; if it then matches
                // neither case in EDownloadReportPlan, no rows are parsed and the result is
                // NoData.
                switch (deviceType)
                {
                    case EReportDeviceType.PC:
                        request.platform = Privonex.sogouapi.MyEnum.ESogouPlatform.PC端;
                        break;
                    case EReportDeviceType.Mobile:
                        request.platform = Privonex.sogouapi.MyEnum.ESogouPlatform.移动端;
                        break;
                }

                // These metric names choose the report columns, while GetAllOneDayPlanReport reads
                // columns by fixed position (3, 4 and 6), so this list and those indexes have to
                // stay in step.
                request.performanceData = new List<string>
                {
                    "impression",
                    "click",
                    "cost",
                    "ctr",
                    "cpc"
                };
                return EDownloadReportPlan(account, request, out reportList, deleteTempFile);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DownloadReport_Pc", ex);
            }

            return EDownloadReportStatus.失败;
        }

        /// <summary>
        /// 下载报表
        /// </summary>
        /// <param name="account">账户信</param>
        /// <param name="request">下载条件</param>
        /// <param name="reportList">报表数据列表</param>
        /// <param name="deleteTempFile">是否删除临时文件</param>
        /// <returns>下载状态</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EDownloadReportStatus EDownloadReportPlan(ResAccList account, reportGetReportIdReq request, out List<MPlanReportData> reportList, bool deleteTempFile = true)
        {
            reportList = null;
            try
            {
                string oSavePath;
                // Any status other than Success from the download, including NoData, is returned
                // unchanged with reportList null.
                var status = GetAllPlanReport(account, request, out oSavePath);
                if (status != EDownloadReportStatus.成功)
                {
                    return status;
                }
                // Success with no file on disk still counts as Failed, since there is nothing to
                // parse.
                if (string.IsNullOrEmpty(oSavePath) || !File.Exists(oSavePath))
                {
                    return EDownloadReportStatus.失败;
                }

                // The device stamped on each row comes from the request's platform, not from the
                // caller's deviceType, which is not passed to this method.
                switch (request.platform)
                {
                    case Privonex.sogouapi.MyEnum.ESogouPlatform.PC端:
                        reportList = GetAllOneDayPlanReport(oSavePath, account, EReportDeviceType.PC);
                        break;
                    case Privonex.sogouapi.MyEnum.ESogouPlatform.移动端:
                        reportList = GetAllOneDayPlanReport(oSavePath, account, EReportDeviceType.Mobile);
                        break;
                }

                // Deletion runs on a pool thread after a 20 ms pause, so it does not hold up the
                // return; parsing has already finished and closed the file by then. With
                // deleteTempFile false the unzipped file stays in the temp report folder.
                if (deleteTempFile)
                {
                    ThreadWorkHelper.Pool(
                ()=>
                {
                    Thread.Sleep(20);
                    FileHelper.DeleteFile(oSavePath, 1);
                }
                        , "");
                }

                // A null list (missing header, parse error or unmatched platform) and an empty one
                // both give NoData.
                if (null == reportList || reportList.Count == 0)
                {
                    return EDownloadReportStatus.无数据;
                }
                return EDownloadReportStatus.成功;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("EDownloadReportPlan", ex);
                return EDownloadReportStatus.失败;
            }
        }

        /// <summary>
        /// 下载所有的推广计划报表
        /// </summary>
        /// <param name="account"></param>
        /// <param name="request"></param>
        /// <param name="oSavePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EDownloadReportStatus GetAllPlanReport(ResAccList account, reportGetReportIdReq request, out string oSavePath)
        {
            // oSavePath stays null on every path except full success.
            oSavePath = null;
            try
            {
                var service = new ReportService(ApiHeaderFactory.CreateSogouHeader(account));
                // The report is produced in three API steps on one ReportService: getReportId,
                // then getReportState until generation finishes, then getReportPath for a download
                // URL.
                var idResult = service.getReportId(request);
                if (idResult.status != Privonex.sogouapi.MyEnum.ResultStatus.操作成功)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SoGou_getReportId_PC:" + ApiErrorFormatter.FormatResult(idResult));
                    return EDownloadReportStatus.失败;
                }

                var reportId = idResult.body.reportId;
                var stateResult = new ApiResult<reportGetReportStateRsp>();
                // Polls once a second with no limit on attempts; the loop ends only when
                // generation succeeds or fails, or when a state call returns an error.
                while (true)
                {
                    stateResult = service.getReportState(new reportGetReportStateReq { reportId = reportId });
                    if (stateResult.status != Privonex.sogouapi.MyEnum.ResultStatus.操作成功)
                    {
                        // That one failure code, checked only on the first failure entry, maps to
                        // NoData; every other state error is logged and returned as Failed.
                        if (stateResult != null && stateResult.failures != null && stateResult.failures.Count > 0 && stateResult.failures[0].code == 1025009)
                        {
                            /*没有数据*/
                            return EDownloadReportStatus.无数据;
                        }
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SoGou_getReportState_PC:" + ApiErrorFormatter.FormatResult(stateResult));
                        return EDownloadReportStatus.失败;
                    }

                    if (stateResult.body.isGenerated == Privonex.sogouapi.MyEnum.EGeneratedStaus.失败)
                    {
                        break;
                    }
                    else if (stateResult.body.isGenerated == Privonex.sogouapi.MyEnum.EGeneratedStaus.成功)
                    {
                        break;
                    }

                    Thread.Sleep(1000);
                }

                // A failed generation breaks the loop just as success does, and is turned into
                // Failed here.
                if (stateResult.body.isGenerated != Privonex.sogouapi.MyEnum.EGeneratedStaus.成功)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SoGou_getReportState_PC:" + stateResult.body.isGenerated);
                    return EDownloadReportStatus.失败;
                }

                var pathResult = service.getReportPath(new reportGetReportPathReq { reportId = reportId });
                // The path call counts as failed if the status is not success, or if failure
                // entries came back despite a success status.
                if (pathResult.status != Privonex.sogouapi.MyEnum.ResultStatus.操作成功 || (pathResult.failures != null && pathResult.failures.Count > 0))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SoGou_getReportPath_PC:" + ApiErrorFormatter.FormatResult(pathResult));
                    return EDownloadReportStatus.失败;
                }

                var reportUrl = pathResult.body.reportPath;
                // The download lands in a .gz file beside the final temp path, and the unzipped
                // content goes to the path without the suffix.
                var tempFile = GetTempFile(request);
                var gzFile = tempFile + ".gz";
                var webRequest = (HttpWebRequest)HttpWebRequest.Create(reportUrl);
                // This single file fetch uses no proxy, a 360000 ms (six-minute) timeout, HTTP/1.0
                // and no keep-alive.
                webRequest.Proxy = null;
                webRequest.Timeout = 360000;
                webRequest.Headers.Set("Pragma", "no-cache");
                webRequest.ContentType = "text/xml;charset=UTF-8";
                webRequest.ServicePoint.Expect100Continue = true;
                webRequest.ServicePoint.ConnectionLimit = Int32.MaxValue;
                webRequest.KeepAlive = false;
                webRequest.ProtocolVersion = HttpVersion.Version10;
                using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
                {
                    //Get stream objects from the response object related to the desired URL
                    using (Stream inputStream = response.GetResponseStream())
                    {
                        //Open the output file where this method will save the response content to the disk
                        using (FileStream outputFileStream = new FileStream(gzFile, FileMode.Create))
                        {
                            // Copies the body in 512-byte blocks until Read returns 0 at end of
                            // stream.
                            byte[] bytesStream = new byte[512];
                            int numBytesRead = 0; //To keep track Number of Bytes Read

                            numBytesRead = inputStream.Read(bytesStream, 0, 512);

                            while (numBytesRead > 0)
                            {
                                //Save the bytes into the Hard Disk
                                //Notice that we are forcing to put exactly the number of bytes readed
                                outputFileStream.Write(bytesStream, 0, numBytesRead);
                                numBytesRead = inputStream.Read(bytesStream, 0, 512);
                            }
                        }
                    }
                    response.Close();
                }
                // If UnMakeGZipFile returns false, the result is Failed with oSavePath left null.
                if (!MyCompression.UnMakeGZipFile(gzFile, tempFile))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAllDayDataInPlanByCond--解压文件失败:" + gzFile);
                    return EDownloadReportStatus.失败;
                }

                // Only the compressed copy is removed here; the unzipped file is left for
                // EDownloadReportPlan, which parses it and schedules its deletion.
                FileHelper.DeleteFile(gzFile, 1);
                oSavePath = tempFile;
                return EDownloadReportStatus.成功;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("重新下载出错!", ex);
                return EDownloadReportStatus.失败;
            }
        }

        /// <summary>
        /// 生成临时文件名
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetTempFile(reportGetReportIdReq request)
        {
            try
            {
                // Creates the temp report folder on first use, then names the file with a Sogou_
                // prefix and a new GUID so separate downloads get distinct paths; on any error it
                // logs and returns an empty string.
                var folder = PathConfig.ParentDomain.TempReportPath;
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                var fileName = "Sogou_" + MyTools.NewGuid();
                return Path.Combine(folder, fileName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("收集数据记录出错", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 文件数据读取失败
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="reader"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnReadingException(Exception ex, ICsvReader reader)
        {
            // Registered as the CsvReader's reading-exception callback; it only logs the error.
            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("OnReadingException", ex);
        }

        /// <summary>
        /// 处理当日数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="account"></param>
        /// <param name="deviceType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<MPlanReportData> GetAllOneDayPlanReport(string filePath, ResAccList account, EReportDeviceType deviceType)
        {
            try
            {
                // Opens the unzipped report with the shared encoding and comma delimiter, and
                // reads each row by field index through CsvHelper.
                using (var streamReader = new StreamReader(filePath, mFileEncoding))
                {
                    using (var reader = new CsvReader(streamReader))
                    {
                        reader.Configuration.ReadingExceptionCallback = OnReadingException;
                        reader.Configuration.Delimiter = mCsvSplit;
                        // The header row is required; if it is missing or empty the method returns
                        // null and the caller reports NoData.
                        reader.ReadHeader();
                        string[] heads = reader.FieldHeaders;
                        if (heads == null || heads.Length == 0)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取到的文件第一行为空");
                            return null;
                        }

                        // One record after the header is read and dropped before the loop, so the
                        // first data line is never added to any plan's totals.
                        reader.Read();
                        // Rows are grouped by plan ID (field 3), so several daily rows for one
                        // plan fold into a single record.
                        var dicFeedID = new Dictionary<Int64, MPlanReportData>();
                        while (reader.Read())
                        {
                            var planID = reader.GetField(3).ToLong();
                            MPlanReportData curDataBase;
                            if (!dicFeedID.TryGetValue(planID, out curDataBase))
                            {
                                curDataBase = new MPlanReportData();
                                curDataBase.Aid = account.Aid;
                                curDataBase.Pt = account.Plat;
                                curDataBase.Dev = deviceType;
                                // Every record is dated today, whichever days the rows cover,
                                // because the per-day rows are summed into one total.
                                curDataBase.Dt = System.DateTime.Now.Date;
                                curDataBase.Pid = planID;
                                dicFeedID[planID] = curDataBase;
                            }

                            // Cost is field 4 and clicks field 6; impressions are not read, so Imp
                            // keeps its default. Example: two rows for plan 7 with costs 1.5 and
                            // 2.0 and clicks 3 and 4 give one record with cost 3.5 and 7 clicks.
                            var tempCost = reader.GetField(4).ToDouble();
                            var tempClick = reader.GetField(6).ToInt();
                            curDataBase.Cost += tempCost;
                            curDataBase.Click += tempClick;
                        }

                        var result = dicFeedID.Values.ToList();
                        foreach (var feed in result)
                        {
                            // CPC and CTR are set once per plan after all rows are summed, so they
                            // reflect the totals rather than a single day.
                            feed.SetCpc();
                            feed.SetCtr();
                        }

                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any read or parse error returns null, which the caller treats as NoData.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取关键词详细出错", ex);
                return null;
            }
        }

        #endregion
    }
}
