/*
 * Builds campaign performance rows for an So360 account over a date range, merging a realtime
 * fetch for today with a paged historical fetch for earlier days. GetReportForRange decides from
 * the two dates which source or sources to call and combines their rows and statuses.
 * FetchCampaignReport first asks for a row count and page count, then fetches every page in
 * parallel through a shared CampaignPageState. All page threads write into one list under a lock
 * and flag any failed page on that state. Both entry points report their outcome as a status and
 * hand rows back through an out list that stays null unless rows were produced.
 */
namespace CampaignReports
{
    using AccountGuards;
    using ApiHeaderFactories;
    using Diagnostics2;
    using ErrorFormatter;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Models.Controls;
    using Privonex.Platform.Domain.Models.Report;
    using Privonex.zenriria.Api;
    using Privonex.zenriria.Common;
    using Privonex.zenriria.Model.MReportInfo;
    using Pro.Common;
    using ReportRouter;
    using StringTable;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
using Jw.Common;

    internal class CampaignReportLoader
    {
        /// <summary>
        /// Routes by date: a range that does not end today goes wholly to FetchCampaignReport, a
        /// range that is only today goes wholly to the realtime fetch, and a range that ends today
        /// is split into a realtime part and a historical part. Returns Error when the account
        /// check fails or any exception is thrown.
        /// </summary>
        internal static EDownloadReportStatus GetReportForRange(ResAccList account, List<MPlanBase> plans, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MPlanReportData> reportData)
        {
            List<MPlanReportData> todayData;
            List<MPlanReportData> history;
            reportData = null;
            try
            {
                EDownloadReportStatus status;
                if (AccountStateSync.CheckAccount(EPlatform.So360, account.Aid))
                {
                    // Comparing only the date parts means the time of day on either argument never
                    // changes the route taken.
                    if (endDate.Date != DateTime.Today.Date)
                    {
                        return FetchCampaignReport(account, plans, startDate, endDate, device, out reportData);
                    }
                    // Here both dates are today. The realtime status is passed through unchanged,
                    // and reportData is filled only on Success with a non-null list, so Empty or
                    // Error leaves it null.
                    if (startDate.Date == DateTime.Today.Date)
                    {
                        status = ReportFetcher.FetchRealtimeReport(account, plans, device, out todayData);
                        if ((status == EDownloadReportStatus.Success) && (todayData != null))
                        {
                            reportData = todayData;
                        }
                        return status;
                    }
                    // The range starts before today and ends today. Today's rows come from the
                    // realtime fetch and are added first, then the rows for the earlier days are
                    // appended.
                    status = ReportFetcher.FetchRealtimeReport(account, plans, device, out todayData);
                    // Only Error aborts the split fetch. Empty from the realtime part still lets
                    // the historical part run.
                    if (status == EDownloadReportStatus.Error)
                    {
                        return EDownloadReportStatus.Error;
                    }
                    if (todayData != null)
                    {
                        if (reportData == null)
                        {
                            reportData = new List<MPlanReportData>();
                        }
                        reportData.AddRange(todayData);
                    }
                    // The historical part stops one day early so that today is not fetched twice.
                    // For example, start = three days ago and end = today asks for start through
                    // yesterday.
                    if (FetchCampaignReport(account, plans, startDate, endDate.AddDays(-1.0), device, out history) == EDownloadReportStatus.Error)
                    {
                        return EDownloadReportStatus.Error;
                    }
                    if ((history != null) && (history.Count > 0))
                    {
                        if (reportData == null)
                        {
                            reportData = new List<MPlanReportData>();
                        }
                        reportData.AddRange(history);
                    }
                    // Empty is returned only when neither part added a row. One non-empty part is
                    // enough for Success.
                    if ((reportData == null) || (reportData.Count == 0))
                    {
                        return EDownloadReportStatus.Empty;
                    }
                    return EDownloadReportStatus.Success;
                }
                // Reached only when the account check fails, so no fetch is attempted.
                status = EDownloadReportStatus.Error;
                return status;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(74350), exception);
                return EDownloadReportStatus.Error;
            }
        }

        /// <summary>
        /// Shared by the parallel page fetches; only _ReportData (under _ReportLock) and
        /// _PageFailed (only ever set to true) are written concurrently, and all other fields are
        /// set before the loop starts.
        /// </summary>
        private sealed class CampaignPageState
        {
            public DateTime aStartDate;
            public DateTime aEndDate;
            public EReportDeviceType aReportDevice;
            public ResAccList Account;
            public ReportService _Service;
            /// <summary>
            /// When false, every returned row is kept. When true, only rows whose campaignId is a
            /// key of _DicFilterPlanId are kept.
            /// </summary>
            public bool _Filter;
            public Dictionary<long, MPlanBase> _DicFilterPlanId;
            public object _ReportLock;
            public List<MPlanReportData> _ReportData;
            public bool _PageFailed;

            /// <summary>
            /// Fetches one page and appends its matching rows; a failed call or exception sets
            /// _PageFailed, so the fetch is not reported as Success without that page's rows.
            /// </summary>
            internal void FetchPage(int _page)
            {
                try
                {
                    // A new request is built for each page, so concurrent calls share only the
                    // service and the state fields.
                    reportCampaignReq req = new reportCampaignReq();
                    req.startDate = this.aStartDate.ToString(StringTable.Get(31666));
                    req.endDate = this.aEndDate.ToString(StringTable.Get(31666));
                    // Each device value is sent as its own platform type; the same mapping is
                    // used in the count request, so the two stay in step. Any other device sends
                    // no type.
                    switch (this.aReportDevice)
                    {
                        case EReportDeviceType.PC:
                            req.type = ReportDeviceType.computer.ToString();
                            break;

                        case EReportDeviceType.Mobile:
                            req.type = ReportDeviceType.mobile.ToString();
                            break;
                    }
                    // Page numbers come from the 1-based list built in FetchCampaignReport.
                    req.page = _page;
                    APIResult<reportCampaignRsp> result = this._Service.campaign(req);
                    // A successful call with a null body or an empty campaign list adds nothing
                    // and does not mark the fetch as failed.
                    if ((result.status == ResultStatus.Success) && (result.body != null))
                    {
                        reportCampaignRsp body = result.body;
                        if ((body.campaignList != null) && (body.campaignList.Count > 0))
                        {
                            // Matching rows are gathered in a local list first, so the shared lock
                            // is taken once per page rather than once per row.
                            List<MPlanReportData> collection = new List<MPlanReportData>();
                            foreach (reportCampaignItem item in body.campaignList)
                            {
                                if (!this._Filter || this._DicFilterPlanId.ContainsKey(item.campaignId))
                                {
                                    MPlanReportData data = new MPlanReportData();
                                    data.Aid = this.Account.Aid;
                                    data.Pt = this.Account.Plat;
                                    data.Dev = this.aReportDevice;
                                    data.Dt = item.date;
                                    data.Pid = item.campaignId;
                                    data.Cost = item.totalCost.ToString().ToDouble();
                                    data.Click = item.clicks;
                                    data.Imp = item.views;
                                    // The three rate setters are called only after Cost, Click and
                                    // Imp are assigned on this row.
                                    data.SetCpc();
                                    data.SetCtr();
                                    data.SetCpm();
                                    collection.Add(data);
                                }
                            }
                            lock (this._ReportLock)
                            {
                                this._ReportData.AddRange(collection);
                            }
                        }
                    }
                    else if (result.status != ResultStatus.Success)
                    {
                        this._PageFailed = true;
                    }
                }
                catch (Exception exception)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
                    this._PageFailed = true;
                }
            }
        }

        /// <summary>
        /// Runs a count request and then the page requests against one service instance. It returns
        /// Error on a failed account check, a failed count call, any failed page or an exception.
        /// It returns Empty when the count is zero or no row survives the plan filter.
        /// </summary>
        internal static EDownloadReportStatus FetchCampaignReport(ResAccList account, List<MPlanBase> plans, DateTime startDate, DateTime endDate, EReportDeviceType device, out List<MPlanReportData> reportData)
        {
            CampaignPageState pageState = new CampaignPageState();
            pageState.aStartDate = startDate;
            pageState.aEndDate = endDate;
            pageState.aReportDevice = device;
            pageState.Account = account;
            reportData = null;
            try
            {
                if (!AccountStateSync.CheckAccount(EPlatform.So360, pageState.Account.Aid))
                {
                    return EDownloadReportStatus.Error;
                }
                // One header and service are built here and reused by every page call through
                // pageState._Service.
                APIAuthHeader header = ApiHeaderFactory.CreateQh360Header(pageState.Account);
                reportCampaignCountReq req = new reportCampaignCountReq();
                // Both dates use the same format string as the page requests, so the count and the
                // pages cover the same range.
                req.startDate = pageState.aStartDate.ToString(StringTable.Get(31666));
                req.endDate = pageState.aEndDate.ToString(StringTable.Get(31666));
                switch (pageState.aReportDevice)
                {
                    case EReportDeviceType.PC:
                        req.type = ReportDeviceType.computer.ToString();
                        break;

                    case EReportDeviceType.Mobile:
                        req.type = ReportDeviceType.mobile.ToString();
                        break;
                }
                pageState._Service = new ReportService(header);
                // The count call supplies totalNumber, which decides Empty, and totalPage, which
                // decides how many page calls are made.
                APIResult<reportReportCountRsp> result = pageState._Service.campaignCount(req);
                if (result.status != ResultStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(151134) + ApiErrorFormatter.FormatFailures(result.failures));
                    return EDownloadReportStatus.Error;
                }
                // A zero or missing count returns Empty without making any page call.
                if ((result.body == null) || (result.body.totalNumber == 0))
                {
                    return EDownloadReportStatus.Empty;
                }
                pageState._Filter = false;
                // The dictionary is always created so FetchPage never reads a null map. It uses
                // the indexer, so duplicate PlanIDs overwrite each other instead of throwing.
                pageState._DicFilterPlanId = new Dictionary<long, MPlanBase>();
                if ((plans != null) && (plans.Count > 0))
                {
                    pageState._Filter = true;
                    foreach (MPlanBase plan in plans)
                    {
                        pageState._DicFilterPlanId[plan.PlanID] = plan;
                    }
                }
                List<int> source = new List<int>();
                // Builds the page list 1..totalPage. For example, totalPage = 3 gives [1, 2, 3]. A
                // totalPage of 0 gives no page calls, and the result is Empty.
                for (int j = 1; j <= result.body.totalPage; j++)
                {
                    source.Add(j);
                }
                // The result list and the lock object are created before the loop, because every
                // page thread uses them.
                pageState._ReportData = new List<MPlanReportData>();
                pageState._ReportLock = MyTools.NewGuid();
                // At most four pages are fetched at once, and ForEach returns only after every
                // page has finished. Rows land in the order pages complete, not in page order.
                Parallel.ForEach<int>(source, new ParallelOptions { MaxDegreeOfParallelism = 4 }, new Action<int>(pageState.FetchPage));
                // One failed page makes the whole fetch Error, since its rows would be missing.
                if (pageState._PageFailed)
                {
                    return EDownloadReportStatus.Error;
                }
                if ((pageState._ReportData == null) || (pageState._ReportData.Count == 0))
                {
                    return EDownloadReportStatus.Empty;
                }
                // reportData is assigned only on this Success path. Every other return leaves it
                // null.
                reportData = pageState._ReportData;
                return EDownloadReportStatus.Success;
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(74350), exception);
                return EDownloadReportStatus.Error;
            }
        }
    }
}
