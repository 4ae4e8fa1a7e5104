using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Api;
using Privonex.shenmaapi.Const;
using Privonex.shenmaapi.Model;
using Pro.Common;

namespace ReportSourceServices
{
    /// <summary>
    /// Velsalix (Shenma) daily account report on 005's report service: create the task, poll it,
    /// download the file from the service's download address, then read the CSV rows.
    /// </summary>
    internal class ReportSourceFetcher
    {
        internal static EDownloadReportStatus DownloadReport(ResAccList acc, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MReportData> rsData, bool isDelTempFile = true)
        {
            rsData = null;
            string savePath = null;
            try
            {
                if (!AccountGuards.AccountStateSync.GetDefine(Jw.Common.EPlatform.Velsalix, acc.Aid))
                {
                    return EDownloadReportStatus.Failed;
                }
                ApiHeader header = Authentication.AuthHeaderFactory.CreateVelsalixHeader(acc);
                ReportingService service = new ReportingService(header);
                ApiResult<GetReportResponseType> task = service.getReport(new ReportRequestType
                {
                    startDate = startDate.ToString("yyyy-MM-dd"),
                    endDate = endDate.ToString("yyyy-MM-dd"),
                    idOnly = true,
                    levelOfDetails = 2,
                    reportType = REPORT_TYPE.ACCOUNT_PERFORMANCE_REPORT,
                    unitOfTime = 5,
                    statRange = 2,
                    format = 2
                });
                if (task.status != ResultStatus.Success)
                {
                    return EDownloadReportStatus.Failed;
                }
                while (true)
                {
                    ApiResult<getTaskStateResponse> state = service.getTaskState(task.body.taskId);
                    if (state.status != ResultStatus.Success || state.body.status == ReportTaskState.FAILED)
                    {
                        return EDownloadReportStatus.Failed;
                    }
                    if (state.body.status == ReportTaskState.FINISHED)
                    {
                        break;
                    }
                    Thread.Sleep(500);
                }
                string url = string.Empty;
                byte[] data = service.getDownloadHeaderInfo(task.body.taskId, ref url);
                savePath = Path.Combine(PathConfig.ParentDomain.TempReportPath, "temp_velsalix_report_" + MyTools.NewGuid());
                Directory.CreateDirectory(PathConfig.ParentDomain.TempReportPath);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.Proxy = null;
                request.Timeout = 360000;
                request.ContentType = "application/json";
                using (Stream body = request.GetRequestStream())
                {
                    body.Write(data, 0, data.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream output = new FileStream(savePath, FileMode.Create))
                {
                    stream.CopyTo(output);
                }
                rsData = new List<MReportData>();
                using (StreamReader reader = new StreamReader(savePath, Encoding.UTF8))
                using (CsvReader csv = new CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture)))
                {
                    csv.Read();
                    csv.ReadHeader();
                    // Columns follow 009's Shenma account report: time, account, impressions, clicks, cost.
                    while (csv.Read())
                    {
                        MReportData row = new MReportData { Aid = acc.Aid, Pt = acc.Plat, Dev = device };
                        row.Dt = MyConvert.ToDateTime(csv.GetField<string>(0).Substring(0, 10), "");
                        row.Imp = MyConvert.ToLong(csv.GetField(2));
                        row.Click = MyConvert.ToInt(csv.GetField(3));
                        row.Cost = MyConvert.ToDouble(csv.GetField(4));
                        row.SetCpc();
                        row.SetCtr();
                        row.SetCpm();
                        rsData.Add(row);
                    }
                }
                return rsData.Count == 0 ? EDownloadReportStatus.NoData : EDownloadReportStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("神马下载账户报表异常", ex);
                return EDownloadReportStatus.Failed;
            }
            finally
            {
                if (isDelTempFile && savePath != null)
                {
                    Privonex.Platform.Domain.Common.FileHelper.DeleteFile(savePath, 1);
                }
            }
        }
    }
}
