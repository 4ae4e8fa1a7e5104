/*
 * Fetches a Dianjing account's hourly report for a date range and device type, and maps each hour
 * row into a WarnAlertRptHourItem. The token is checked and an auth header built first, the report
 * request is then filled in and sent, and the response rows are copied one by one. Any failure
 * returns null rather than throwing: a missing auth header, an unsuccessful or empty response, or
 * an exception.
 */
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using static Privonex.zenriria.Model.MReportInfo;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Domain.Enums;
using AppLogging;
using Pro.Common;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.AccountWarning.Client.BLL.Dianjing
{
    public class DianjingDownloadFileHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<WarnAlertRptHourItem> GetDianjingTodayAccountReport(ResAccList aAccount, DateTime aStartDate, DateTime aEndDate, EDeviceType aDeviceType = EDeviceType.All)
        {
            try
            {
                // The token check runs before the auth header is built, so the header is built
                // from the account after that check.
                ServiceManager.CheckDjToken(aAccount);
                APIResult lErrorResult = new APIResult();
                APIAuthHeader lAuth = AuthHeaderManager.GetDianjingAuthHeader(aAccount);
                // Without an auth header no request is sent, and the caller gets null.
                if (lAuth == null)
                {
                    return null;
                }
                ReportService lReposrt = new ReportService(lAuth);
                reportHourListReq lRequst = new reportHourListReq();
                // Only the calendar date is sent in yyyy-MM-dd form, so any time of day on
                // aStartDate or aEndDate is dropped.
                lRequst.startDate = aStartDate.ToString("yyyy-MM-dd");
                lRequst.endDate = aEndDate.ToString("yyyy-MM-dd");
                // PC maps to the platform's computer type, and any unlisted value falls
                // back to all devices.
                switch (aDeviceType)
                {
                    case EDeviceType.All:
                        lRequst.type = ReportDeviceType.all.ToString();
                        break;
                    case EDeviceType.Mobile:
                        lRequst.type = ReportDeviceType.mobile.ToString();
                        break;
                    case EDeviceType.PC:
                        lRequst.type = ReportDeviceType.computer.ToString();
                        break;
                    default:
                        lRequst.type = ReportDeviceType.all.ToString();
                        break;
                }
                // Asking for hour grouping gives one list entry per reported hour, and each entry
                // carries its own hour value.
                lRequst.groupBy = "hour";
                APIResult<reportHourListRsp> lResult = lReposrt.hourList(lRequst);
                // An empty hour list also ends in null, so callers see the same result for "no
                // data" as for a failed call.
                if (lResult.status == ResultStatus.Success && lResult != null && lResult.body.hourList != null && lResult.body.hourList.Count > 0)
                {
                    List<WarnAlertRptHourItem> lHourList = new List<WarnAlertRptHourItem>();
                    foreach (reportHourListItem item in lResult.body.hourList)
                    {
                        WarnAlertRptHourItem hourItem = new WarnAlertRptHourItem();
                        hourItem.rptdate = MyConvert.ToDateTime(item.date, "");
                        // The platform's views, clicks and totalCost fields map to display, click
                        // and cost.
                        hourItem.display = item.views;
                        hourItem.click = item.clicks;
                        hourItem.cost = item.totalCost;
                        hourItem.hour = item.hour;
                        lHourList.Add(hourItem);
                    }
                    return lHourList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and the method still returns null.
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }
    }
}
