/*
 * Downloads daily account totals from the platform report service and turns them into MReportData
 * rows for a single device type. FetchAccountDailyReport checks the account's access permission,
 * builds an auth header through AuthHeaderFactory, sends the date range and device type to the
 * service, and then computes click-through rate and cost per click for each day. The status it
 * returns tells callers whether to read the out list: Sucess fills it, while Null means the
 * service answered with no days. PadingList can afterwards expand a list so that every calendar
 * day in a range has a row.
 */
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model.MReportInfo;
using AccountState;
using Authentication;
using ErrorHandling;
using Logging;
using ResourceStrings;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;
using EReportDeviceType = Privonex.MainSDK.V2.MyEnums.EReportDeviceType;

namespace Reporting
{
    class ReportDownloader
    {
        #region 表格数据
        /// <summary>
        /// 360API 服务请求 
        /// </summary>
        /// <returns></returns>
        internal static EDownloadReportStatus FetchAccountDailyReport(ResAccList resAccList, DateTime dtStart, DateTime dtEnd, EReportDeviceType dev, out List<MReportData> mReportDatas)
        {
            // The out list starts as null, so every early return before the loop hands callers a
            // null list.
            mReportDatas = null;
            try
            {
                // When the permission store refuses this account id, the method returns Failure
                // without calling the report service.
                if (!AccountStateStore.GetAccessPermissionByID(EPlatform.Baidu, resAccList.Aid))
                {
                    return EDownloadReportStatus.Failure;
                }
               var apiHeader = AuthHeaderFactory.CreateQh360Header(resAccList);


                var req = new reportAccountDailyReq();
                // Both dates are formatted with the same pattern taken from the string table, so
                // the service receives matching date strings.
                req.startDate = dtStart.ToString(StringTable.GetMessageById(19816));
                req.endDate = dtEnd.ToString(StringTable.GetMessageById(19816));
                // Only WindowsPC and MobilePhones set req.type, and any other device value sends
                // the request with type left unset.
                switch (dev)
                {
                    case EReportDeviceType.WindowsPC:
                        req.type = Privonex.zenriria.Common.ReportDeviceType.pc.ToString();
                        break;
                    case EReportDeviceType.MobilePhones:
                        req.type = Privonex.zenriria.Common.ReportDeviceType.wap.ToString();
                        break;
                } 

                
                var resultReport = new ReportService(apiHeader).accountDaily(req);
                // A non-success result logs the service's failure list through ErrorFormatter
                // before returning Failure.
                if (resultReport.status != ResultStatus.SUCCESS)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(89480) + ErrorFormatter.FormatFailures(resultReport.failures));
                    return EDownloadReportStatus.Failure;
                }
                // A missing body, a missing list and an empty list all map to Null rather than
                // Failure, and mReportDatas stays null in each case.
                if (resultReport.body == null || resultReport.body.dailyList == null || resultReport.body.dailyList.Count == 0)
                {
                    return EDownloadReportStatus.Null;
                }
                mReportDatas = new List<MReportData>();
                foreach (var dailyitem in resultReport.body.dailyList)
                {
                    var system = new MReportData();
                    system.Aid = resAccList.Aid;
                    system.Pt = resAccList.Plat;
                    system.Dev = dev;
                    system.Dt = dailyitem.date;
                    // The total cost goes through its string form before MyConvert turns it into a
                    // double.
                    system.Cost = MyConvert.ToDouble(dailyitem.totalCost.ToString());
                    system.Click = dailyitem.clicks;
                    system.Imp = dailyitem.views;
                    // CTR is clicks divided by impressions, for example 5 clicks over 200 views
                    // gives 0.025, and a zero on either side yields 0.
                    if (system.Click == 0 || system.Imp == 0)
                    {
                        system.Ctr = 0;
                    }
                    else
                    {
                        system.Ctr = (double)system.Click / (double)system.Imp;
                    }

                    // CPC is cost divided by clicks, for example a cost of 10 over 5 clicks gives
                    // 2, and a zero click or cost count yields 0 instead of dividing.
                    if (system.Click == 0 || system.Cost == 0)
                    {
                        system.Cpc = 0;
                    }
                    else
                    {
                        system.Cpc = (double)system.Cost / (double)system.Click;
                    }

                    mReportDatas.Add(system);
                }

                return EDownloadReportStatus.Sucess;
            }
            catch (Exception ex)
            {
                // An exception thrown inside the loop still returns Failure, but mReportDatas
                // keeps whatever rows were added before the exception.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(88762), ex);
            }


            return EDownloadReportStatus.Failure;
        }


      
   
   

        /// <summary>
        /// pading 数据，确保数据每天都有数据。
        /// </summary>
        /// <param name="mReportDatas"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="resAccList"></param>
        /// <param name="dev"></param>
        static void PadingList(ref List<MReportData> mReportDatas, DateTime dtStart, DateTime dtEnd, ResAccList resAccList, EReportDeviceType dev)
        {
            try
            {

                // Keys are dates with the time part removed, so at most one row is kept for each
                // calendar day.
                Dictionary<DateTime, MReportData> dict = new Dictionary<DateTime, MReportData>();
                // The range includes both ends, so the 1st through the 3rd gives three empty rows,
                // and when dtStart is after dtEnd no rows are added.
                for (DateTime dtime = dtStart.Date; dtime.Date <= dtEnd.Date; dtime = dtime.AddDays(1).Date)
                {
                    var reportData = new MReportData();
                    reportData.Aid = resAccList.Aid;
                    reportData.Pt = resAccList.Plat;
                    reportData.Dt = dtime.Date;
                    reportData.Dev = dev;
                    dict[dtime.Date] = reportData;
                }

                if (mReportDatas != null && mReportDatas.Count > 0)
                {
                    // Each real row replaces the empty row for its date, and when two rows share a
                    // date the later one in the list wins.
                    foreach (var itmelist in mReportDatas)
                    {
                        dict[itmelist.Dt.Date] = itmelist;
                    }
                }
                // The list is replaced only at this point, so if anything above throws, the
                // caller's list stays unchanged.
                mReportDatas = dict.Values.ToList();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(89444), ex);
            }
        }
        #endregion
    }
}
