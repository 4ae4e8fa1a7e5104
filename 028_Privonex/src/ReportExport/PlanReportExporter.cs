/*
 * Downloads campaign report rows for a 360 account and returns them with a status of Success,
 * NoData or Error. ExportPlanReports picks the source by date: a range ending on any day but today
 * goes wholly to the offline page fetch, a range of only today goes to the online exporter, and a
 * range ending today but starting earlier joins online rows for today with offline rows up to
 * yesterday. FetchCampaignReport first asks for the row and page counts, then fetches pages in
 * parallel, keeping only campaigns in the filter list when one is given. Both methods check the
 * account's download switch first, and both log an exception and return Error.
 */
using AuthHeaderProvider;
using Diagnostics;
using ErrorMessages;
using FeatureGate;
using Jw.Common;
using Jw.Common.Extensions;
using Jw.SDK.QH360;
using Jw.SDK.QH360.Api;
using static Jw.SDK.QH360.Api.ReportService;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using OnlineReportExport;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ReportExport
{
    /// <summary>
    /// Has only static methods and no fields, so calls for different accounts share no lists or
    /// flags.
    /// </summary>
    internal class PlanReportExporter
    {
        /// <summary>
        /// 360下载账户数据
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="reportDevice"></param>
        /// <param name="reportData"></param>
        /// <returns></returns>
        internal static EDownloadReportStatus ExportPlanReports(ResAccList acc, List<MPlanBase> filterPlanIDs, DateTime startDate, DateTime endDate, EReportDeviceType reportDevice, out List<MPlanReportData>? reportData)
        {
            // Cleared first so that the early Error returns and the NoData returns give the caller
            // no list.
            reportData = null;
            EDownloadReportStatus _Status;
            try
            {
                // A closed switch returns Error rather than NoData, so the caller cannot tell it
                // apart from a failed download.
                if (!MyConstant.OpenDownloadReport(EPlatform._360, acc.Aid)) return EDownloadReportStatus.Error;
                //1、如果begin, end 全为不是今天，根据新的取数规则，直接全部统一取离线数据
                if (endDate.Date != DateTime.Today.Date)
                {
                    // Only endDate is compared with today, so a range ending tomorrow also lands
                    // here. For example, a range from three days ago to yesterday is fetched whole
                    // from the offline report.
                    _Status = FetchCampaignReport(acc, filterPlanIDs, startDate, endDate, reportDevice, out reportData);
                    return _Status;
                }
                // 2、 nd , ed 全为今天，则取在线数据
                if (startDate.Date == DateTime.Today.Date)
                {
                    // Only today's rows are asked for here, so startDate and endDate are not
                    // passed on.
                    EDownloadReportStatus _onlineStatus = OnlineReportExporter.Download360OnlineReport(acc, filterPlanIDs, reportDevice, out List<MPlanReportData>? _onlineReportData);

                    // On NoData or Error the online status is returned as is and reportData stays
                    // null.
                    if (_onlineStatus == EDownloadReportStatus.Success && _onlineReportData != null)
                    {
                        reportData = _onlineReportData;
                    }
                    _Status = _onlineStatus;
                }
                // 3、nd 不是今天， ed 是今天，取在线数据 + 离线数据 (ed - 1, ed - 1)
                else
                {
                    //1、先取在线数据，在线数据下载失败就不取离线数据了
                    if (OnlineReportExporter.Download360OnlineReport(acc, filterPlanIDs, reportDevice, out List<MPlanReportData>? _onlineReportData) == EDownloadReportStatus.Error) return EDownloadReportStatus.Error;
                    // An online NoData does not stop the merge; only Error does, and an empty
                    // online list is still added.
                    if (_onlineReportData != null)
                    {
                        if (reportData == null) reportData = new List<MPlanReportData>();
                        reportData.AddRange(_onlineReportData);
                    }
                    // The offline range ends at yesterday, so today comes only from the online
                    // rows and no day is counted twice. With a range from two days ago to today,
                    // the online fetch gives today and this fetch covers two days ago through
                    // yesterday. If this returns Error, reportData still holds the online rows
                    // already added.
                    if (FetchCampaignReport(acc, filterPlanIDs, startDate, endDate.AddDays(-1), reportDevice, out List<MPlanReportData>? _offlineReportData) == EDownloadReportStatus.Error) return EDownloadReportStatus.Error;
                    if (_offlineReportData != null && _offlineReportData.Count > 0)
                    {
                        if (reportData == null) reportData = new List<MPlanReportData>();
                        reportData.AddRange(_offlineReportData);
                    }
                    // NoData only when neither source added a row.
                    if (reportData == null || reportData.Count == 0) return EDownloadReportStatus.NoData;
                    _Status = EDownloadReportStatus.Success;
                }
            }
            catch (Exception ex)
            {
                // A throw after rows were added leaves them in reportData while the status is
                // Error.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MyConvert.ToString(-400000 + 140), ex);
                _Status = EDownloadReportStatus.Error;
            }
            return _Status;

        }


        /// <summary>
        /// 下载360离线数据
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="filterPlanIDs"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="reportDevice"></param>
        /// <param name="reportData"></param>
        /// <returns></returns>
        internal static EDownloadReportStatus FetchCampaignReport(ResAccList acc, List<MPlanBase> filterPlanIDs, DateTime startDate, DateTime endDate, EReportDeviceType reportDevice, out List<MPlanReportData>? reportData)
        {
            reportData = null;
            EDownloadReportStatus _Status;
            try
            {
                // Checked again here because this method is also called on its own.
                if (!MyConstant.OpenDownloadReport(EPlatform._360, acc.Aid)) return EDownloadReportStatus.Error;
                // The one header is used by the count request and by every page request.
                AuthHeader _AuthHeader = SDK360API.GetAuthHeader(acc);
                //1、查询总的物料数量
                Jw.SDK.QH360.Api.ReportService.reportCampaignCountRequest reportDataCountRequest = new Jw.SDK.QH360.Api.ReportService.reportCampaignCountRequest();
                // The time of day is dropped, and the page requests format the dates the same way.
                reportDataCountRequest.startDate = startDate.ToString("yyyy-MM-dd");
                reportDataCountRequest.endDate = endDate.ToString("yyyy-MM-dd");
                // Any other device value leaves type unset, so the request carries no device type.
                switch (reportDevice)
                {
                    case EReportDeviceType.PC:
                        reportDataCountRequest.type = "pc";
                        break;
                    case EReportDeviceType.Mobile:
                        reportDataCountRequest.type = "mobile";
                        break;
                }

                ReportService _Service = new ReportService();
                // The same service object serves the count call and all the parallel page calls.
                Result<reportCountResponse> counResult = _Service.campaignCount(_AuthHeader, reportDataCountRequest);
                if (counResult.status != Jw.SDK.QH360.ResultStatus.success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("360下载物料报表：下载物料数量失败：" + ErrorFormatter.FormatFailures(counResult.failures));
                    _Status = EDownloadReportStatus.Error;
                    return _Status;
                }
                // A total of zero returns NoData without asking for any page; the filter is not
                // applied yet.
                if (counResult.body == null || counResult.body.totalNumber == 0)
                {
                    _Status = EDownloadReportStatus.NoData;
                    return _Status;
                }
                //2、开启多线程下载
                bool _Filter = false;
                // Keyed by PlanID, so a duplicate ID keeps the last entry and each row needs one
                // lookup; a null or empty list turns filtering off.
                Dictionary<long, MPlanBase> _DicFilterPlanId = new Dictionary<long, MPlanBase>();
                if (filterPlanIDs != null && filterPlanIDs.Count > 0)
                {
                    _Filter = true;
                    foreach (MPlanBase _planId in filterPlanIDs)
                    {
                        _DicFilterPlanId[_planId.PlanID] = _planId;
                    }
                }
                List<int> _listPage = new List<int>();
                // Pages run from 1 to totalPage inclusive; a totalPage of zero makes no requests
                // and ends in NoData below.
                for (int _Page = 1; _Page <= counResult.body.totalPage; _Page++)
                {
                    _listPage.Add(_Page);
                }
                List<MPlanReportData> _ReportData = new List<MPlanReportData>();
                object _ReportLock = MyGuid.NewGuid();
                bool _PageFailed = false;
                // At most four pages are fetched at once, and rows land in finishing order, not
                // page order.
                Parallel.ForEach(_listPage, new ParallelOptions() { MaxDegreeOfParallelism = 4 }, __page =>
                {
                    try
                    {
                        Jw.SDK.QH360.Api.ReportService.reportCampaignRequest _reportDataRequest = new Jw.SDK.QH360.Api.ReportService.reportCampaignRequest();
                        _reportDataRequest.startDate = startDate.ToString("yyyy-MM-dd");
                        _reportDataRequest.endDate = endDate.ToString("yyyy-MM-dd");
                        switch (reportDevice)
                        {
                            case EReportDeviceType.PC:
                                _reportDataRequest.type = "pc";
                                break;
                            case EReportDeviceType.Mobile:
                                _reportDataRequest.type = "mobile";
                                break;
                        }
                        // The page number is the only field that differs between page requests.
                        _reportDataRequest.page = __page;
                        Result<reportCampaignResponse> _results = _Service.campaign(_AuthHeader, _reportDataRequest);
                        // A page whose status is not success adds no rows, is not logged and
                        // marks the fetch failed.
                        if (_results.status == Jw.SDK.QH360.ResultStatus.success && _results.body != null)
                        {
                            reportCampaignResponse _datas = _results.body;
                            if (_datas.campaignList != null && _datas.campaignList.Count > 0)
                            {
                                // Rows are gathered in a local list and added under the lock once
                                // per page, so the lock is held briefly.
                                List<MPlanReportData> _lstAccReport = new List<MPlanReportData>();
                                foreach (reportCampaignInfo s in _datas.campaignList)
                                {
                                    //过滤
                                    if (!_Filter || _DicFilterPlanId.ContainsKey(s.campaignId))
                                    {
                                        MPlanReportData _MPlanReportData = new MPlanReportData();
                                        _MPlanReportData.Aid = acc.Aid;
                                        _MPlanReportData.Pt = acc.Plat;
                                        _MPlanReportData.Dev = reportDevice;
                                        _MPlanReportData.Dt = s.date;
                                        _MPlanReportData.Pid = s.campaignId;
                                        // Cost goes through its string form and falls back to 0
                                        // when it cannot be parsed.
                                        _MPlanReportData.Cost = MyConvert.ToDouble(s.totalCost.ToString(), 0);
                                        _MPlanReportData.Click = s.clicks;
                                        _MPlanReportData.Imp = s.views;
                                        // These derive values from Cost, Click and Imp, so they
                                        // must run after those are set.
                                        _MPlanReportData.SetCpc();
                                        _MPlanReportData.SetCtr();
                                        _MPlanReportData.SetCpm();
                                        _lstAccReport.Add(_MPlanReportData);
                                    }
                                }
                                // The shared list is not thread-safe, so every AddRange from the
                                // parallel pages goes through this lock.
                                lock (_ReportLock)
                                {
                                    _ReportData.AddRange(_lstAccReport);
                                }
                            }
                        }
                        else if (_results.status != Jw.SDK.QH360.ResultStatus.success)
                        {
                            // A success result with a null body takes neither branch, so it counts
                            // as an empty page and not as a failure.
                            _PageFailed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing page is logged and marks the fetch failed, so the status is
                        // not Success without that page's rows.
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                        _PageFailed = true;
                    }

                });
                // One failed page makes the whole fetch Error, since its rows would be missing.
                if (_PageFailed)
                {
                    // Rows from the pages that did succeed are dropped and reportData stays null.
                    _Status = EDownloadReportStatus.Error;
                    return _Status;
                }
                // NoData here also covers the case where every row was filtered out.
                if (_ReportData == null || _ReportData.Count == 0)
                {
                    _Status = EDownloadReportStatus.NoData;
                    return _Status;
                }
                //--处理数据汇总
                reportData = _ReportData;
                _Status = EDownloadReportStatus.Success;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MyConvert.ToString(-400000 + 140), ex);
                _Status = EDownloadReportStatus.Error;
            }
            return _Status;
        }
    }
}
