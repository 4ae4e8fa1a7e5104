using System;
using System.Collections.Generic;
using AppLogging;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.AccountWarning.Client.BLL.Baidu
{
    /// <summary>
    /// 百度账户分时数据（实时报告：账户层级，按小时）
    /// </summary>
    public class BaiduReportHelper
    {
        //所需指标，顺序即返回 kpis 的顺序
        private static readonly List<string> sPerformance = new List<string> { "impression", "click", "cost" };

        public List<WarnAlertRptHourItem> GetAccountDaily(ApiHeader aApiHeader, string aStartDate, string aEndDate)
        {
            try
            {
                if (aApiHeader == null)
                {
                    return null;
                }
                var request = new RealTimeRequestType
                {
                    performanceData = sPerformance,
                    startDate = aStartDate,
                    endDate = aEndDate,
                    levelOfDetails = 2, //账户
                    reportType = 2,     //账户报告
                    unitOfTime = 7,     //小时
                    device = 0,         //全部设备
                };
                var result = new ReportService(aApiHeader).getRealTimeData(request);
                if (result.status != ResultStatus.Success || result.body?.data == null)
                {
                    return null;
                }
                var list = new List<WarnAlertRptHourItem>();
                foreach (var row in result.body.data)
                {
                    //date 为“日期 小时”，如 "2026-12-13 09"
                    string[] l_Datetime = row.date.Split(' ');
                    list.Add(new WarnAlertRptHourItem
                    {
                        rptdate = DateTime.Parse(l_Datetime[0]),
                        hour = l_Datetime.Length > 1 ? int.Parse(l_Datetime[1].Substring(0, 2)) : 0,
                        display = (long)double.Parse(row.kpis[0]),
                        click = (long)double.Parse(row.kpis[1]),
                        cost = double.Parse(row.kpis[2]),
                    });
                }
                return list;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("百度账户小时数据", ex);
                return null;
            }
        }
    }
}
