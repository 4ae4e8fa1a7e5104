/*
 * Downloads the current 360 campaign report for one account and device type and turns it into plan
 * report rows. A count request first gives the page total. Each page is then fetched in turn into
 * one list. Only after every page succeeds are the campaigns mapped to MPlanReportData, optionally
 * limited to the given plans. The result comes back as a status value plus the out list, which
 * stays null on every return before the rows are built.
 */
using System;
using System.Collections.Generic;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.Tools;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Common;
using Common = Privonex.zenriria.Common;
using zenriria = Privonex.zenriria;

namespace CampaignReports
{
    internal class CampaignReportFetcher
    {
        /// <summary>
        /// 下载360报表数据
        /// </summary>
        internal static EDownloadReportStatus FetchCampaignReport(ResAccList accModel, List<MPlanBase> platBaseList, EReportDeviceType deviceType, out List<MPlanReportData> datas)
        {
            // Assigned first so the out parameter is set even when a check below returns early.
            datas = null;
            try
            {
                // An account that fails the platform check returns DownFail before any service is
                // created or called.
                if (!PlatformAccessChecker.IsRightAccount(EPlatform.QH360, accModel.Aid))
                    return EDownloadReportStatus.DownFail;
                var authHeader = AuthHeaderFactory.GetAuthHeaderQH360(accModel);
                var services = new zenriria.Api.ReportService(authHeader);

                zenriria.Model.MReportInfo.reportCampaignNowCountReq req = new zenriria.Model.MReportInfo.reportCampaignNowCountReq();
                // Only PC and Mobile set a type; any other device value leaves req.type unset, and
                // it is sent that way.
                switch (deviceType)
                {
                    case EReportDeviceType.PC: req.type = zenriria.Common.ReportDeviceType.NATURE.ToString(); break;
                    case EReportDeviceType.Mobile: req.type = zenriria.Common.ReportDeviceType.MOBILE.ToString(); break;
                }
                var countRsp = services.campaignNowCount(req);
                if (countRsp.status != zenriria.Common.ResultStatus.OK)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("360报表请求下载数据总页数异常：" + FormatHelper.ToJson(countRsp.failures));
                    return EDownloadReportStatus.DownFail;
                }
                // Zero pages returns DownEmpty, which keeps an account with nothing to report
                // apart from a failed count request.
                if (countRsp.body.totalPage <= 0)
                {
                    return EDownloadReportStatus.DownEmpty;
                }
                List<zenriria.Model.MReportInfo.reportCampaignItem> tempCampaigns = new List<zenriria.Model.MReportInfo.reportCampaignItem>();
                // Pages are numbered from 1, so a totalPage of 3 fetches pages 1, 2 and 3.
                for (int i = 1; i <= countRsp.body.totalPage; i++)
                {
                    // A failing page ends the download as DownFail, since its campaigns would be
                    // missing from the result; an empty page is skipped.
                    try
                    {
                        var fetchReq = new zenriria.Model.MReportInfo.reportCampaignNowReq();
                        // Each page request reuses the device type chosen for the count, so the
                        // pages line up with the total.
                        fetchReq.type = req.type;
                        fetchReq.page = i;
                        var fetchRsp = services.campaignNow(fetchReq);
                        if (fetchRsp.status != zenriria.Common.ResultStatus.OK)
                        {
                            return EDownloadReportStatus.DownFail;
                        }
                        if (fetchRsp.body == null || fetchRsp.body.campaignList == null
                            || fetchRsp.body.campaignList.Count == 0)
                        {
                            continue;
                        }
                        foreach (var item in fetchRsp.body.campaignList)
                        {
                            tempCampaigns.Add(item);
                        }
                    }
                    catch (Exception ex1)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex1);
                        return EDownloadReportStatus.DownFail;
                    }
                }
                // Reached when every page held no campaigns.
                if (tempCampaigns == null || tempCampaigns.Count == 0)
                {
                    return EDownloadReportStatus.DownEmpty;
                }
                datas = new List<MPlanReportData>();
                bool isFilterPlanList = false;
                Dictionary<long, MPlanBase> filterPlanDic = new Dictionary<long, MPlanBase>();
                // A null or empty plan list turns filtering off and every campaign is kept; a
                // duplicate PlanID just overwrites its entry in the dictionary.
                if (platBaseList != null && platBaseList.Count > 0)
                {
                    isFilterPlanList = true;
                    foreach (var item in platBaseList)
                    {
                        filterPlanDic[item.PlanID] = item;
                    }
                }
                foreach (var f in tempCampaigns)
                {
                    // Campaign ids are matched against PlanID, so with a filter of plans 5 and 7,
                    // campaign 9 is dropped.
                    if (isFilterPlanList && !filterPlanDic.ContainsKey(f.campaignId))
                        continue;
                    MPlanReportData data = new MPlanReportData();
                    data.Aid = accModel.Aid;
                    data.Pt = accModel.Plat;
                    data.Dev = deviceType;
                    // Every row is stamped with the local date at download time, not with a date
                    // taken from the response.
                    data.Dt = DateTime.Now.Date;
                    data.Pid = f.campaignId;
                    data.Click = f.clicks;
                    data.Cost = f.totalCost;
                    data.Imp = f.views;//展现数
                    data.SetCtr();//计算点击率
                    data.SetCpc();//计算点击单价
                    data.SetCpm();//计算千次展现花费
                    datas.Add(data);
                }
                // DownSuccess is returned even when the filter drops every campaign, leaving datas
                // empty but not null.
                return EDownloadReportStatus.DownSuccess;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("_Down_360Report_Data ex", ex);
                return EDownloadReportStatus.DownFail;
            }
        }
    }
}
