/*
 * Builds the figures for the today and cumulative report views. Refresh_TodayReport fetches
 * today's per-account figures and keeps only rows whose platform has config and whose account
 * appears in RuntimeManager.CurrrentAccountList, which Refresh_Account fills, so it yields an
 * empty list until accounts have been refreshed. Refresh_TotalReport fetches last month's totals
 * and derives cost per click and click-through rate as display strings. Both return null on a
 * failed query or any exception.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Plugins;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Enums;

using Pro.Common;

using Privonex.Platform.Client.Common.Util;
using Privonex.Platform.Client.Common.Config;
using Privonex.IPC.SDK;
using Privonex.Login;
using Privonex.Platform.Client.Controls;

using Privonex.MQSDK;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Manager
{
    public partial class DataRefreshFactory
    {
        public class Plugins
        {
            #region 今日数据表

            /// <summary>
            /// 刷新:今日数据表
            /// </summary>
            /// <returns></returns>
            public static List<MTodayReportItem> Refresh_TodayReport(object obj)
            {
                try
                {
                    var oData = new List<AccTodayReportItem>();
                    string errMsg;
                    var svrResult = ServiceManager.AccTodayReport(50, true, out oData, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    // Unlike the module refreshes, an empty reply returns null rather than an
                    // empty list.
                    if (oData == null || oData.Count == 0)
                    {
                        return null;
                    }

                    var outList = new List<MTodayReportItem>();
                    foreach (var item in oData)
                    {
                        var platInfo = PlatformItemConfig.GetPlatformInfo(item.plat);

                        // A row is dropped when its platform has no config, when the shared
                        // account list has not been built, or when no cached account matches both
                        // platform and account id.
                        if (platInfo != null && RuntimeManager.CurrrentAccountList != null)
                        {
                            var acc = RuntimeManager.CurrrentAccountList.Find(
                                c =>
                                {
                                    return c.Plat == item.plat && c.Aid == item.aid;
                                }
                            );
                            if (acc != null)
                            {
                                var reportItem = new MTodayReportItem();
                                reportItem.AccountName = item.aname;
                                reportItem.Click = item.click.ToString();
                                // Cost is formatted with two decimals, e.g. 12.3 becomes "12.30";
                                // clicks and impressions use default formatting.
                                reportItem.Cost = item.cost.ToString("0.00");
                                reportItem.Impression = item.impression.ToString();
                                reportItem.Platform = item.plat;
                                reportItem.PlatformLogo = platInfo.Logo_16;
                                // AccountName is assigned twice, and this value from the cached
                                // account is the one the item keeps.
                                reportItem.AccountName = acc.AName;
                                outList.Add(reportItem);
                            }
                        }
                    }
                    return outList;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_TodayReport", e);
                    return null;
                }
            }

            #endregion

            #region 累计数据表

            /// <summary>
            /// 刷新:累计数据表
            /// </summary>
            /// <returns></returns>
            public static MTotalReportItem Refresh_TotalReport(object obj)
            {
                // Derives CPC and CTR from the click, impression and cost totals for
                // EHistoryReportType.LastMonth. Example: 200 clicks, cost 150.5 and 8000 impressions
                // give Cpc "0.75" (0.7525 rounded) and Ctr "2.5%".
                try
                {
                    var oData = new ResHistoryReport();
                    string errMsg;
                    var svrResult = ServiceManager.HistoryReport(EHistoryReportType.LastMonth, out oData, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    // MyConvert turns the reply fields into numbers before any division.
                    var click = MyConvert.ToLong(oData.click);
                    var imp = MyConvert.ToLong(oData.impression);
                    var cost = MyConvert.ToDouble(oData.cost);

                    double cpc = 0;
                    double ctr = 0;
                    // Zero clicks or zero cost give a CPC of 0 instead of a division by zero.
                    if (click == 0 || cost == 0)
                        cpc = 0;
                    else
                        cpc = (double)cost / (double)click;

                    // Zero clicks or zero impressions give a CTR of 0, which is shown as "0.00%"
                    // below.
                    if (click == 0 || imp == 0)
                        ctr = 0;
                    else
                        ctr = (double)click / (double)imp;

                    var report = new MTotalReportItem();
                    report.Click = click.ToString();
                    report.Cost = cost.ToString("0.00");
                    report.Impression = imp.ToString();
                    report.Cpc = cpc.ToString("0.00");
                    if (ctr == 0)
                    {
                        report.Ctr = "0.00%";
                    }
                    else
                    {
                        var pctr = ctr * 100;
                        // Rates below one hundredth of a percent are shown as text; e.g. 3 clicks
                        // over 100000 impressions is 0.003% and shows "小于0.01%".
                        if (pctr < 0.01)
                        {
                            report.Ctr = "小于0.01%";
                        }
                        else
                        {
                            // Rounds to two decimals by formatting and parsing back, then caps at
                            // 100 when clicks exceed impressions. Default double formatting drops
                            // trailing zeros, so 2.50 is shown as "2.5%".
                            pctr = MyConvert.ToDouble(pctr.ToString("0.00"));
                            if (pctr > 100)
                                pctr = 100;
                            report.Ctr = pctr + "%";
                        }
                    }
                    return report;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_TotalReport", e);
                    return null;
                }
            }

            #endregion
        }
    }
}
