/*
 * Requests a custom Sogou report, waits until it is generated, downloads and unpacks it, and
 * parses its CSV rows into hourly account items. GetAccountDaily builds a CSV account-report
 * request for a date range and calls DownloadCustom. DownloadCustom obtains a report id, polls the
 * report's state every two seconds, then passes the id to SogouDownloadFileHelper.Download using
 * file names from GetDownloadFileName. ReadCsvHourFile reads the unpacked file, mapping each row
 * through WarnTaskBarHelper_GetReport_Hour, and the file is then deleted. Failures are logged and
 * returned as a non-success ApiResult or a null list rather than as an exception.
 */
using MyEnum = Privonex.sogouapi.MyEnum;
using AppLogging;
using CsvHelper;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Pro.Common;
using Privonex.AccountWarning.Client.Common.Config;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.AccountWarning.Client.BLL.Sogou
{
    /// <summary>
    /// 搜狗报表客户端
    /// </summary>
    public class SogouReportHelper
    {
        #region 成员变量        
        //配置文件
        private string csvConfig = "siteStats";

        //编码
        private Encoding encoding = Encoding.Default;

        //所需的头部标题
        private static List<string> sHeaders = new List<string> { "rptTime", "flightId", "adgroupId", "cost", "impression" };

        #endregion

        #region 报表方法

        #region 自定义报表下载

        /// <summary>
        /// 自定义报表下载
        /// </summary>
        /// <param name="aApiHeader">接口头信息</param>
        /// <param name="aRequestType">下载枚举</param>
        /// <returns>下载报表</returns>
        public ApiResult<object> DownloadCustom(ApiHeader aApiHeader, reportGetReportIdReq aRequestType)
        {
            var i_ApiResult = new ApiResult<object>();

            try
            {
                // One ReportService serves all three steps: getting the report id, polling its
                // state and, through the download helper, getting its address.
                var l_ReportService = new ReportService(aApiHeader);

                //获取查询报表
                string l_FileId = string.Empty;

                //获取到报表ID结果：reportId
                var i_Result = l_ReportService.getReportId(aRequestType);
                // A non-success result from getReportId ends the call with that status and no
                // body.
                if (i_Result.status != Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    if (i_Result != null)
                    {
                        i_ApiResult.status = i_Result.status;
                    }
                    return i_ApiResult;
                }
                l_FileId = i_Result.body.reportId;

                //隔一段时间查询一次，搜狗定时生成报表，查询到成功为止
                var i_GetReportState = new ApiResult<reportGetReportStateRsp>();
                // Polling has no attempt limit. It ends only on a non-success status or when
                // isGenerated is finish or erro, and it sleeps two seconds on the calling thread
                // between queries.
                while (true)
                {
                    //参考文档上面的说明
                    //轮询探测报表状态，观察报表生成是否完成。
                    //当报表生成完成，可以通过下载链接获取报表详细内容。
                    //探测结果：isGenerated：
                    //  -1，报表生成错误
                    //  0，未生成，需继续探测
                    //  1，已生成，可以下载
                    i_GetReportState = l_ReportService.getReportState(new reportGetReportStateReq { reportId = l_FileId });
                    if (i_GetReportState.status != Privonex.sogouapi.MyEnum.ResultStatus.Success)
                    {
                        // Returns a new result carrying the state response body, not i_ApiResult.
                        return new ApiResult<object> { status = i_GetReportState.status, body = i_GetReportState.body };
                    }

                    if (i_GetReportState.body.isGenerated == sogouapi.MyEnum.EGeneratedStaus.finish || i_GetReportState.body.isGenerated == sogouapi.MyEnum.EGeneratedStaus.erro)
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(2000);
                }

                if (i_GetReportState.status != Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    i_ApiResult.status = i_GetReportState.status;
                    i_ApiResult.body = i_GetReportState.body;
                    return i_ApiResult;
                }

                //文件下载路径
                string fileName = GetDownloadFileName(aRequestType);
                // Example: a path ending in '.zip' becomes the same path ending in '.gz'. The gzip
                // download is saved under the '.gz' name and unpacked to the '.zip' name, which is
                // the file later read as CSV.
                string zipFileName = fileName.Replace(".zip", ".gz");

                //下载文件
                var l_Download = SogouDownloadFileHelper.Download(null, aApiHeader, l_FileId, fileName, zipFileName);

                if (l_Download.status != Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    i_ApiResult.status = l_Download.status;
                    i_ApiResult.body = l_Download.body;
                    return i_ApiResult;
                }

                i_ApiResult.status = sogouapi.MyEnum.ResultStatus.Success;
                // On success, body holds the path of the unpacked report file.
                i_ApiResult.body = fileName;
                return i_ApiResult;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("搜狗下载文件报错！！！", ex);
                i_ApiResult.status = Privonex.sogouapi.MyEnum.ResultStatus.Fail;
                // The body carries a failure entry built from the exception message, so callers
                // reading failures see why the call failed.
                i_ApiResult.body = SogouAPIFailureHelper.GetSystemFailure(ex.Message);
                return i_ApiResult;
            }
        }
        #endregion

        #region 账户小时
        /// <summary>
        /// 账户小时
        /// </summary>
        /// <param name="aApiHeader">接口头信息</param>
        /// <param name="aStartDate">开始日期</param>
        /// <param name="aEndDate">结束日期</param>
        /// <returns>账户小时数据</returns>
        public List<WarnAlertRptHourItem> GetAccountDaily(ApiHeader aApiHeader, string aStartDate, string aEndDate)
        {
            try
            {
                // A null header returns null before any request is made, just like every other
                // failure path in this method.
                if (aApiHeader == null)
                {
                    return null;
                }

                //实例化
                reportGetReportIdReq l_Model = new reportGetReportIdReq();

                // Start and end dates later than today are replaced with today's yyyy-MM-dd text,
                // where today is parsed back from that text; earlier dates pass through unchanged.
                if (aStartDate.ToDateTime() > DateTime.Now.ToString("yyyy-MM-dd").ToDateTime())
                {
                    aStartDate = DateTime.Now.ToString("yyyy-MM-dd");
                }
                if (aEndDate.ToDateTime() > DateTime.Now.ToString("yyyy-MM-dd").ToDateTime())
                {
                    aEndDate = DateTime.Now.ToString("yyyy-MM-dd");
                }

                l_Model.startDate = aStartDate.ToDateTime();
                l_Model.endDate = aEndDate.ToDateTime();

                //仅导出报表ID：默认是false
                l_Model.idOnly = false;

                //数据组织格式
                l_Model.levelOfDetails = MyEnum.ELevelOfDetails.WholeOrAccount;

                //想要下载的报表种类
                l_Model.reportType = MyEnum.EGenReportType.AccountReport;

                //导出结果统计维度，不同的统计维度，返回的数据不一样。
                l_Model.unitOfTime = MyEnum.EUnitOfTime.MinuteReport;

                //报告的时间范围类型
                l_Model.statRange = MyEnum.EGenStatRange.Account;

                //报告文件格式
                l_Model.format = MyEnum.EFormat.Csv;

                //推广平台
                l_Model.platform = MyEnum.ESogouPlatform.Computer;

                //导出其他数据
                l_Model.performanceData = new string[] { "rptTime", "flightId", "adgroupId", "cost", "impression" }.ToList();

                // The request asks for an account-level CSV at minute granularity with the five
                // columns listed above.
                var i_Down = DownloadCustom(aApiHeader, l_Model);

                if (i_Down != null && i_Down.status == MyEnum.ResultStatus.Success)
                {
                    // Both lines below read body as a string path, which DownloadCustom sets to
                    // the unpacked file name on success.
                    if (i_Down.body != null)
                    {
                        //读取文件数据
                        var i_List = ReadCsvHourFile(i_Down.body.ToString());

                        //清除文件
                        DeleteFile(i_Down.body.ToString());

                        // The file is deleted after reading, even when ReadCsvHourFile returned
                        // null.
                        return i_List;
                    }
                    else
                    {
                        AppLog.Log.Print.Error("未下载成功！故不执行解压缩操作！");
                        return null;
                    }
                }
                else
                {
                    // Only the first failure's code and message are logged.
                    if (i_Down?.failures != null && i_Down.failures.Count > 0)
                    {
                        AppLog.Log.Print.Error("搜狗汇报错误代码：" + i_Down.failures[0].code + "  原因：" + i_Down.failures[0].message);
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception while building the request or downloading is logged, and the
                // caller gets null.
                AppLog.Log.Print.Error("获取Csv文件数据报错", ex);
                return null;
            }

        }

        #region 获取小时数据
        /// <summary>
        /// 读取Csv小时文件
        /// </summary>
        /// <param name="aFilePath">文件路径</param>
        /// <returns></returns>
        private List<WarnAlertRptHourItem> ReadCsvHourFile(string aFilePath)
        {
            try
            {
                List<WarnAlertRptHourItem> list = new List<WarnAlertRptHourItem>();

                // Uses the encoding field (Encoding.Default) and the CsvHelper configuration named
                // by csvConfig ('siteStats').
                using (StreamReader reader = new StreamReader(aFilePath, encoding))
                {
                    using (CsvReader csv = new CsvReader(reader, CsvConfig.GetConfig(csvConfig)))
                    {
                        //读取完整文件，包括标题
                        csv.Read();

                        //读取文件第一行标题
                        csv.ReadHeader();

                        //头部数组
                        string[] l_HeaderRecord = csv.HeaderRecord;
                        // A missing or empty header row is logged and returns null instead of a
                        // list.
                        if (l_HeaderRecord == null || l_HeaderRecord.Length == 0)
                        {
                            AppLog.Log.Print.Error("文件头为空");
                            return null;
                        }

                        //关键词日期是从第一行开始，往下遍历
                        csv.Read();
                        // The Read just above moves one row past the header before this loop
                        // starts, so the first item comes from the row after that one. A row that
                        // fails to parse adds null to the list rather than stopping the loop.
                        while (csv.Read())
                        {
                            //获取当前行分析
                            WarnAlertRptHourItem l_Item = WarnTaskBarHelper_GetReport_Hour(csv);
                            list.Add(l_Item);
                        }
                    }
                }

                // Null means a missing header or an exception; an empty list means a header was
                // read but no rows followed.
                return list;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取账户小时数据
        /// </summary>
        /// <param name="csvReader">CsvReader</param>
        /// <returns></returns>
        private WarnAlertRptHourItem WarnTaskBarHelper_GetReport_Hour(CsvReader csvReader)
        {
            try
            {
                var i_Item = new WarnAlertRptHourItem();
                // Field 1 is split on a space: the part before it becomes rptdate and the part
                // after it becomes hour. A value with no space throws on l_Datetime[1], and the
                // item is returned as null.
                string[] l_Datetime = csvReader.GetField<string>(1).Split(' ');
                i_Item.rptdate = l_Datetime[0].ToDateTime();
                i_Item.hour = l_Datetime[1].ToInt();
                // cost, click and display are taken from fields 3, 5 and 6 by position, not by
                // header name.
                i_Item.cost = csvReader.GetField<string>(3).ToDouble();
                i_Item.click = csvReader.GetField<string>(5).ToLong();
                i_Item.display = csvReader.GetField<string>(6).ToLong();
                return i_Item;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("账户小时数据", ex);
                // Any parse or field-access error is logged, and the caller adds a null item for
                // this row.
                return null;
            }
        }
        #endregion


        #region 生成指定目录文件
        /// <summary>
        /// 获取下载文件名
        /// </summary>
        /// <param name="aRequestType">申请报告类型</param>
        /// <returns></returns>
        public string GetDownloadFileName(reportGetReportIdReq aRequestType)
        {
            var l_FileName = "";
            // Files go under PathConfig.DownloadReportPath, which is created below when it does
            // not exist.
            var l_BasePath = PathConfig.DownloadReportPath;
            //文件名
            var l_FName = $"sogoupc_{aRequestType.reportType.ToString()}{DateTime.Now.ToString("yyyyMMddhhmmssff")}";

            //判断目录是否存在
            if (!Directory.Exists(l_BasePath))
            {
                Directory.CreateDirectory(l_BasePath);
            }

            // Example: report type AccountReport gives 'sogoupc_AccountReport' followed by the
            // timestamp digits and '.zip', inside the base folder.
            l_FileName = Path.Combine(l_BasePath, l_FName) + ".zip";

            //存在文件就删除
            if (File.Exists(l_FileName))
            {
                try
                {
                    // A leftover file with the same name is removed so the new download starts
                    // clean; a failed delete is only logged, and the name is still returned.
                    File.Delete(l_FileName);

                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(ex);
                }

            }
            return l_FileName;
        }

        /// <summary>
        /// 清理文件
        /// </summary>
        /// <param name="aFilePath">文件路径</param>
        public void DeleteFile(string aFilePath)
        {
            try
            {
                // A missing file is ignored, and delete errors are logged rather than thrown.
                if (File.Exists(aFilePath))
                {
                    File.Delete(aFilePath);
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("删除指定目录下文件异常", ex);

            }
        }
        #endregion
        #endregion

        #endregion
    }
}
