using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Models.Report;

namespace Privonex.Platform.Client.Bll.Report
{
    /// <summary>
    /// Landing-page (Jimuyu) figures of an account, loaded from the product server and joined onto
    /// the account's report rows by account, device and day.
    /// </summary>
    internal class BJimuyuReport
    {
        internal static bool DownloadJimuyuData(long umainid, long uid, ResAccList acc, DateTime dt1, DateTime dt2, EReportDeviceType device, bool bCheckAccRight, out List<MAccJimuyuData> lstData)
        {
            lstData = null;
            try
            {
                if (bCheckAccRight && !ReportSync.AccountAccessGuard.HasAccess(umainid, uid, acc.Plat, acc.Aid))
                {
                    return false;
                }
                Result<List<MReportAccountJimuyuItemRsp>> result = new AccService().ReportAccJimuyu(new MReportAccountJimuyuReq { id = acc.Aid, type = device, bdate = dt1.Date, edate = dt2.Date });
                if (result.status != ResutStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取落地页报表失败：" + (result.head?.des ?? ""));
                    return false;
                }
                lstData = (result.body ?? new List<MReportAccountJimuyuItemRsp>()).Select(c => new MAccJimuyuData { Aid = c.Raid, Dev = c.Type, Dt = c.Report_date.Date, Pv = c.Pv, Uv = c.Uv }).ToList();
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取落地页报表异常", ex);
                return false;
            }
        }

        internal static void MergeJimuyuData(long umainid, long uid, List<MReportData> accData, List<MAccJimuyuData> lstData)
        {
            try
            {
                if (accData == null || accData.Count == 0)
                {
                    return;
                }
                Dictionary<string, MAccJimuyuData> dicValue = new Dictionary<string, MAccJimuyuData>();
                foreach (MAccJimuyuData x in lstData ?? new List<MAccJimuyuData>())
                {
                    dicValue[x.Aid + "|" + (int)x.Dev + "|" + x.Dt.Date.ToString("yyyyMMdd")] = x;
                }
                foreach (MReportData row in accData)
                {
                    MAccJimuyuData value;
                    // Rows of accounts the user may no longer see, or with no figures for the day, are cleared.
                    if (ReportSync.AccountAccessGuard.HasAccess(umainid, uid, row.Pt, row.Aid) && dicValue.TryGetValue(row.Aid + "|" + (int)row.Dev + "|" + row.Dt.Date.ToString("yyyyMMdd"), out value))
                    {
                        row.JimuyuPv = value.Pv;
                        row.JimuyuUv = value.Uv;
                    }
                    else
                    {
                        row.JimuyuPv = 0;
                        row.JimuyuUv = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("合并落地页报表异常", ex);
            }
        }
    }
}
