/*
 * Downloads a Velsalix account performance report and parses it into hourly rows. GetAccountDaily
 * puts the requested dates into the shared static request. DownloadCustom creates the report task,
 * polls its state, then saves the file through VelsalixDownloadFileHelper.Download. Load reads the
 * CSV with CsvHelper and maps each row through GetDaiyItemObject. The file, named by
 * GetDownloadFileName, is removed by DeleteFile after parsing. A failure at any stage becomes a
 * null list or an ApiResult carrying the upstream status and header.
 */
using AppLogging;
using CsvHelper;
using Privonex.AccountWarning.Client.Common.Config;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Api;
using Privonex.shenmaapi.Const;
using Privonex.shenmaapi.Model;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Privonex.AccountWarning.Client.BLL.Velsalix
{
    /// <summary>
    /// The CSV settings are per instance, but the request template is static. Dates written by
    /// GetAccountDaily are therefore seen by every instance and stay set between calls.
    /// </summary>
    public class VelsalixReportHelper
    {
        /// <summary>
        /// This is passed to CsvConfig.GetConfig when reading, and is also used as the log text
        /// when a row fails to map.
        /// </summary>
        private string csvFileHeaderName = Pro.Common.Resources._key10954;
        private Encoding defaultEncoding = Encoding.UTF8;

        /// <summary>
        /// This is the template for the account daily request. DownloadCustom and
        /// GetDownloadFileName take a parameter with the same name that hides this field, so only
        /// GetAccountDaily uses the field directly.
        /// </summary>
        private static ReportRequestType aRequestType = new ReportRequestType()
        {
            idOnly = true,
            levelOfDetails = 2,
            reportType = REPORT_TYPE.ACCOUNT_PERFORMANCE_REPORT,
            unitOfTime = 7,
            statRange = 2,
            format = 2
        };

        /// <summary>
        /// 自定义请求
        /// </summary>
        /// <param name="aApiHeader"></param>
        /// <param name="aRequestType">请求参数</param>
        /// <returns></returns>
        public ApiResult<object> DownloadCustom(ApiHeader aApiHeader, ReportRequestType aRequestType)
        {
            ApiResult<object> rstCtrl = new ApiResult<object>();
            try
            {
                ReportingService service = new ReportingService(aApiHeader);
                // getReport only creates a server-side task. Its taskId is both the id polled
                // below and the file id later passed to Download.
                ApiResult<GetReportResponseType> createReportContext = service.getReport(aRequestType);
                if (createReportContext.status != ResultStatus.Success)
                {
                    rstCtrl.status = createReportContext.status;
                    rstCtrl.header = createReportContext.header;
                    return rstCtrl;
                }
                long creatObjId = createReportContext.body.taskId;

                ApiResult<getTaskStateResponse> aStateCtx = new ApiResult<getTaskStateResponse>();
                // Polls every 500 ms with no limit on attempts. The loop ends only on a
                // non-success call, the failed status (returned as Fail) or the finished status.
                while (true)
                {
                    aStateCtx = service.getTaskState(creatObjId);
                    if (aStateCtx.status != ResultStatus.Success)
                    {
                        return new ApiResult<object>()
                        {
                            status = aStateCtx.status,
                            header = aStateCtx.header
                        };
                    }
                    if (aStateCtx.body.status == ReportTaskState.FAILED)
                    {
                        return new ApiResult<object>()
                        {
                            status = ResultStatus.Fail,
                            header = aStateCtx.header
                        };
                    }
                    if (aStateCtx.body.status == Pro.Common.Resources._key8688)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                }

                if (aStateCtx.status != ResultStatus.Success)
                {
                    rstCtrl.status = aStateCtx.status;
                    rstCtrl.header = aStateCtx.header;
                    return rstCtrl;
                }
                string savePath = GetDownloadFileName(aRequestType);
                // The null command means this transfer cannot be cancelled, and no progress
                // callback is given.
                ApiResult<object> downRes = VelsalixDownloadFileHelper.Download(
                    null, aApiHeader, creatObjId, savePath, "");
                if (downRes.status != ResultStatus.Success)
                {
                    rstCtrl.status = downRes.status;
                    rstCtrl.header = downRes.header;
                    return rstCtrl;
                }
                rstCtrl.status = ResultStatus.Success;
                // body carries the saved file path, which GetAccountDaily reads back with
                // ToString.
                rstCtrl.body = savePath;


                return rstCtrl;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("DownloadTest报告出错", ex);
                rstCtrl.status = ResultStatus.Error;
                rstCtrl.header = VelsalixAPIFailureHelper.GetSystemFailure(ex.Message);
                return rstCtrl;
            }
        }

        /// <summary>
        /// 获取账户日报
        /// </summary>
        /// <param name="aApiHeader"></param>
        /// <returns></returns>
        public List<WarnAlertRptHourItem> GetAccountDaily(ApiHeader aApiHeader, string aStartDate, string aEndDate)
        {
            try
            {
                if (aApiHeader == null)
                {
                    return null;
                }
                // The dates are stored on the static template and remain there after this call
                // returns.
                aRequestType.startDate = aStartDate;
                aRequestType.endDate = aEndDate;
                ApiResult<object> downCtx = DownloadCustom(aApiHeader, aRequestType);
                List<WarnAlertRptHourItem> rstList = new List<WarnAlertRptHourItem>();
                // Any download failure returns null rather than an empty list. On success the file
                // is parsed and then deleted, and the result can still be null if Load failed.
                if (downCtx.status == ResultStatus.Success && downCtx.body != null)
                {
                    rstList = Load(downCtx.body.ToString());
                    DeleteFile(downCtx.body.ToString());
                    return rstList;
                }
                return null;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private List<WarnAlertRptHourItem> Load(string a)
        {
            List<WarnAlertRptHourItem> rstList;
            try
            {
                rstList = new List<WarnAlertRptHourItem>();
                using (StreamReader sw = new StreamReader(a, defaultEncoding))
                {
                    using (CsvReader csvReader = new CsvReader(sw, CsvConfig.GetConfig(csvFileHeaderName)))
                    {
                        // The first Read moves CsvHelper onto the first record so ReadHeader can
                        // take it as the header row. A missing or empty header stops with null.
                        csvReader.Read();
                        csvReader.ReadHeader();
                        string[] values = csvReader.HeaderRecord;
                        if (values == null || values.Length == 0)
                        {
                            AppLog.Log.Print.Error("账户日报表头不存在");
                            return null;
                        }
                        while (csvReader.Read())
                        {
                            // A row that fails to map yields null, which is still added, so the
                            // list can contain null entries.
                            WarnAlertRptHourItem item = GetDaiyItemObject(csvReader);
                            rstList.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                rstList = null;
            }
            return rstList;
        }

        /// <summary>
        /// 获取账户日报数据
        /// </summary>
        /// <param name="csv"></param>
        /// <returns></returns>
        private WarnAlertRptHourItem GetDaiyItemObject(CsvReader csv)
        {
            WarnAlertRptHourItem item;
            try
            {
                // Column 0 holds a timestamp: characters 0 to 9 are the date and characters 11 to
                // 12 are the hour. For a value shaped yyyy-MM-dd HH:mm:ss, Substring(0, 10) gives
                // yyyy-MM-dd and Substring(11, 2) gives HH. Column 1 is skipped, and columns 2 to
                // 4 fill display, click and cost. A value shorter than 13 characters throws, and
                // the row becomes null.
                item = new WarnAlertRptHourItem()
                {
                    rptdate = MyConvert.ToDateTime(csv.GetField<string>(0).Substring(0, 10), ""),
                    display = csv.GetField<long>(2),
                    click = csv.GetField<long>(3),
                    cost = csv.GetField<double>(4),
                    hour = MyConvert.ToInt(csv.GetField<string>(0).Substring(11, 2))
                };
                return item;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(Pro.Common.Resources._key10954, ex);
                return null;
            }
        }

        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="aRequestType"></param>
        /// <returns></returns>
        public string GetDownloadFileName(ReportRequestType aRequestType)
        {
            string rstfile = "";
            string dt_path = PathConfig.DownloadReportPath;

            // The name combines a resource prefix, the report type and the current time in a
            // resource format. Calls that fall in the same formatted instant therefore get the
            // same path.
            string file = Pro.Common.Resources._key10955 + aRequestType.reportType.ToString() + DateTime.Now.ToString(Pro.Common.Resources._key2734);
            if (!Directory.Exists(dt_path))
            {
                Directory.CreateDirectory(dt_path);
            }
            rstfile = Path.Combine(dt_path, file) + Pro.Common.Resources._key10956;
            // An existing file with this name is deleted before the path is returned. A failed
            // delete is only logged, and the path is still returned.
            if (File.Exists(rstfile))
            {
                try
                {
                    File.Delete(rstfile);
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(ex);
                }
            }
            return rstfile;
        }


        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="aFilePath"></param>
        public void DeleteFile(string aFilePath)
        {
            try
            {
                if (File.Exists(aFilePath))
                {
                    // The delete is retried exactly once. The first IOException waits 100 ms and
                    // loops again. A second IOException or any other exception ends the loop
                    // without logging and leaves the file in place.
                    bool first = true;
                    while (true)
                    {
                        try
                        {
                            if (File.Exists(aFilePath))
                            {
                                File.Delete(aFilePath);
                            }
                            break;
                        }
                        catch (Exception ex)
                        {
                            if (ex is IOException)
                            {
                                if (first)
                                {
                                    Thread.Sleep(100);
                                    first = false;
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only errors from the outer existence check reach this log, because delete errors
                // are handled inside the loop.
                AppLog.Log.Print.Error(Pro.Common.Resources._key10957, ex);
            }
        }



    }
}
