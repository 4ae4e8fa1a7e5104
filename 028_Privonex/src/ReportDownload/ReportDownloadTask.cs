/*
 * Fills gaps in locally stored plan report data by downloading the missing date ranges on worker
 * threads. The constructor snapshots the controller's TaskTag and the total item count. Execute
 * shuffles the work list, reports initial progress and hands each item to MultiThreadHelper, which
 * runs ProcessPlanData. Each worker stops when the application is exiting or the controller's
 * TaskTag no longer matches the snapshot. Work is serialized per account-and-platform key through
 * a static lock map that every instance shares. For each date pair, a worker downloads the report
 * through a platform-specific loader, saves conversion data (and, for SuperBrand, Jimuyu data),
 * raises planDataEvent, and finally advances the progress count.
 */
namespace ReportDownload
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    using Jw.Common;
    using Prilarix.Control;

    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client.Bll.Report;
    using Privonex.Platform.Client.Manager;
    using Privonex.Platform.Client.Manager.Report;
    using Privonex.Platform.Domain.Common;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Models;
    using Privonex.Platform.Domain.Models.Controls;
    using Privonex.Platform.Domain.Models.Report;
    using Privonex.TrackingReportSDK.Model.Response;

    using ReportDownloads;

    /// <summary>
    /// 부족한 보고서 트래킹보고서 계형보고서 체크 매니져
    /// </summary>
    internal class ReportDownloadTask
    {
        /// <summary>
        /// 재사용 방지용 랜덤값. 블럭 처리
        /// </summary>
        private static readonly ConcurrentDictionary<decimal, object> _sharedBlock = new ConcurrentDictionary<decimal, object>();

        /// <summary>
        /// Guards the get-or-add on _sharedBlock, so two threads asking for the same key always
        /// receive the same lock object. Because it is static, it is shared by every instance.
        /// </summary>
        private static readonly object _lock = MyGuid.NewGuid();

        /// <summary>
        /// 작업 이벤트
        /// </summary>
        private ReportDataCallback planDataEvent;

        /// <summary>
        /// 작업 컨트롤러
        /// </summary>
        private MTaskController taskController;

        /// <summary>
        /// 작업 리스트
        /// </summary>
        private List<MPlanReportMissData> planReportMissDataList;

        /// <summary>
        /// 이벤트 작업
        /// </summary>
        private Action<int, int> ReportResultEvent { get; set; }

        /// <summary>
        /// 작업 진행 숫자
        /// </summary>
        private int runningTaskCount;

        /// <summary>
        /// 작업 할당 숫자
        /// </summary>
        private int runningTotalCount;

        /// <summary>
        /// 작업 식별자
        /// </summary>
        private int taskTag;

        /// <summary>
        /// 클래스 생성자
        /// </summary>
        /// <param name="taskController">작업 컨트롤러</param>
        /// <param name="planReportMissDataList">작업 리스트</param>
        /// <param name="planDataEvent">작업 이벤트</param>
        /// <param name="reportResultEvent">보고서 처리 이벤트</param>
        public ReportDownloadTask(MTaskController taskController, List<MPlanReportMissData> planReportMissDataList, ReportDataCallback planDataEvent, Action<int, int> reportResultEvent)
        {
            // 작업 컨트롤러
            this.taskController = taskController;
            // This snapshot is compared with the controller's current TaskTag throughout. Once
            // they differ, this task cancels its workers and stops reporting progress.
            this.taskTag = taskController.TaskTag;

            this.planReportMissDataList = planReportMissDataList;
            this.planDataEvent = planDataEvent;

            this.ReportResultEvent = reportResultEvent;

            this.runningTaskCount = 0;
            // The total is fixed here. The shuffle in Execute only reorders the list, so progress
            // runs from 0 up to this count.
            this.runningTotalCount = planReportMissDataList.Count;
        }

        /// <summary>
        /// 보고서 처리 이벤트
        /// </summary>
        internal delegate void ReportDataCallback(ResAccList aAcc, List<MPlanBase> aPlanList, EReportDeviceType aDeviceType, DateTime aStartDate, DateTime aEndDate, EDownloadReportStatus aResultStatus, List<MPlanReportData> aReportDataList);

        /// <summary>
        /// 자료 검사 및 로딩
        /// </summary>
        /// <param name="threadNumber">스레드 수</param>
        /// <returns>자료 검사 및 로딩</returns>
        public bool Execute(int threadNumber = 2)
        {
            try
            {
                // The controller has already moved to another tag, so nothing is started.
                if (this.taskTag != this.taskController.TaskTag)
                {
                    return false;
                }

                if (this.planReportMissDataList == null || this.planReportMissDataList.Count == 0)
                {
                    return false;
                }

                // Shuffle permutes the list in place and returns the same reference, so only the
                // processing order changes.
                this.planReportMissDataList = this.Shuffle(this.planReportMissDataList);

                // Reports (0, total) before any worker runs, so the first progress callback always
                // starts from zero.
                this.ReportResultEvent?.Invoke(this.runningTaskCount, this.runningTotalCount);

                // 실행 작업
                new MultiThreadHelper<MPlanReportMissData>(this.ProcessPlanData, threadNumber)
                    .Work(this.planReportMissDataList);

                // True only means the items were passed to Work. Results for each item arrive
                // through planDataEvent and ReportResultEvent.
                return true;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PlanReportMissCheckManager.WtCheckReportDataStartTask", e);
                return false;
            }
        }

        /// <summary>
        /// 계정 판매정보 작업
        /// </summary>
        /// <param name="planReportMissData">판매계획 보고서 부족정보</param>
        /// <param name="state">상태 정보</param>
        private void ProcessPlanData(MPlanReportMissData planReportMissData, MultiThreadTaskState state)
        {
            try
            {
                // 취소
                if (RuntimeManager.Exiting)
                {
                    // Sets Cancel on the state object supplied by MultiThreadHelper and abandons
                    // this item. The finally block below still runs.
                    state.Cancel = true;
                    return;
                }

                // 취소
                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                {
                    state.Cancel = true;
                    return;
                }

                // Items with no dates are skipped before any lock is taken, but they still count
                // toward progress in finally.
                if (planReportMissData.DateList == null || planReportMissData.DateList.Count == 0)
                {
                    return;
                }

                // 동시에 너무많은 요청
                decimal accSecondId = GetPlanId(planReportMissData);

                // Get-or-add for the per-key lock object. If two threads arrive with the same key,
                // the first creates the entry and the second finds it inside _lock.
                object lck = null;

                lock (_lock)
                {
                    // 같은계정 한번에 하나만 처리
                    if (!_sharedBlock.TryGetValue(accSecondId, out lck))
                    {
                        lck = MyGuid.NewGuid();
                        _sharedBlock[accSecondId] = lck;
                    }
                }

                // The per-key lock is held for the whole item, across every date. Items with
                // different keys run in parallel, while items with the same account and platform
                // wait for one another.
                lock (lck)
                {
                    // 계정 정보를 다시 가져와야 변동사항이 있어도 처리됨.
                    planReportMissData = PlanReportSourceManager.GetPlanReportMissData(planReportMissData.Acc, planReportMissData.PlanList, planReportMissData.StartDate, planReportMissData.EndDate, planReportMissData.Device);

                    // 부족한 자료 없음
                    if (planReportMissData == null || planReportMissData.DateList == null || planReportMissData.DateList.Count == 0)
                    {
                        // If the refreshed data shows no missing dates, the item ends here;
                        // finally still counts it as done.
                        return;
                    }

                    // Platforms without a case below do no work, but the item still counts as done
                    // in finally.
                    switch (planReportMissData.Acc.Plat)
                    {
                        // 슈퍼브랜드
                        case EPlatform.SuperBrand:

                            // Each DateList entry is a start/end pair. Taking .Date drops the
                            // time, so a key at 15:30 becomes midnight of the same day.
                            foreach (KeyValuePair<DateTime, DateTime> day in planReportMissData.DateList)
                            {
                                DateTime startDate = day.Key.Date;
                                DateTime endDate = day.Value.Date;

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    // Cancellation is checked before and after each download, so a
                                    // changed tag or an exit stops the loop before anything is
                                    // saved or raised.
                                    state.Cancel = true;
                                    return;
                                }

                                // SuperBrand downloads through ReportDownloader with the trailing
                                // flag set to true.
                                EDownloadReportStatus statusReport = ReportDownloader.DownloadingReportSourceData(planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<MPlanReportData> planReportList, true);

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }

                                // Conversion items for the same account, plans, range and device
                                // are loaded and then saved together with the downloaded report
                                // list.
                                ConvItemService.LoadingConvFrom360(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<ResConvItem> convlist);
                                ConvItemService.SaveConv360List(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportList, convlist);

                                // Only the SuperBrand branch also loads Jimuyu data from the
                                // server and stores it beside the report list.
                                BJimuyuReport.LoadJimuyuReportFromServer(
                                    RuntimeManager.CurrrentUser.UMid
                                   , RuntimeManager.CurrrentUser.Uid
                                   , planReportMissData.Acc
                                   , planReportMissData.PlanList
                                   , startDate
                                   , endDate
                                   , planReportMissData.Device, out List<MPlanJimuyuData> jimuyuDataList);

                                BJimuyuReport.SaveJimuyuDataToLocalDB(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportList, jimuyuDataList);

                                // The callback fires for every date with whatever status and list
                                // the download returned, not only on success.
                                this.planDataEvent?.Invoke(planReportMissData.Acc, planReportMissData.PlanList, planReportMissData.Device, startDate, endDate, statusReport, planReportList);

                                // DoEvent runs once per date, after all of that date's loading and
                                // saving.
                                DoEventHelper.DoEvent();
                            }

                            break;

                        // 바이두
                        case EPlatform.Baidu:

                            foreach (KeyValuePair<DateTime, DateTime> day in planReportMissData.DateList)
                            {
                                DateTime startDate = day.Key.Date;
                                DateTime endDate = day.Value.Date;

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }

                                // The Baidu branch downloads through PlanReportLoader, which takes
                                // no trailing flag.
                                EDownloadReportStatus statusReport = PlanReportLoader.DownloadingReportSourceData(planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<MPlanReportData> planReportList);

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }

                                ConvItemService.LoadingConvFrom360(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<ResConvItem> convlist);
                                ConvItemService.SaveConv360List(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportList, convlist);

                                this.planDataEvent?.Invoke(planReportMissData.Acc, planReportMissData.PlanList, planReportMissData.Device, startDate, endDate, statusReport, planReportList);

                                DoEventHelper.DoEvent();
                            }

                            break;

                        // qh360
                        case EPlatform.QH360:

                            foreach (KeyValuePair<DateTime, DateTime> day in planReportMissData.DateList)
                            {
                                DateTime startDate = day.Key.Date;
                                DateTime endDate = day.Value.Date;

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }

                                // The QH360 branch downloads through IosPlanReportLoader with the
                                // trailing flag set to true.
                                EDownloadReportStatus statusReport = IosPlanReportLoader.DownloadingReportSourceData(planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<MPlanReportData> planReportList, true);

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }

                                ConvItemService.LoadingConvFrom360(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<ResConvItem> convlist);
                                ConvItemService.SaveConv360List(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportList, convlist);

                                this.planDataEvent?.Invoke(planReportMissData.Acc, planReportMissData.PlanList, planReportMissData.Device, startDate, endDate, statusReport, planReportList);

                                DoEventHelper.DoEvent();
                            }

                            break;

                        // 텐센트
                        case EPlatform.Tencent:

                            foreach (KeyValuePair<DateTime, DateTime> day in planReportMissData.DateList)
                            {
                                DateTime startDate = day.Key.Date;
                                DateTime endDate = day.Value.Date;

                                // 취소
                                if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }

                                // Only the Mobile device downloads anything for Tencent. For other
                                // devices, the loop just checks for cancellation and calls
                                // DoEvent, raising no callback.
                                if (planReportMissData.Device == EReportDeviceType.Mobile)
                                {
                                    // MobilePlanReportLoader takes no device argument, unlike the
                                    // other loaders.
                                    EDownloadReportStatus statusReport = MobilePlanReportLoader.DownloadingReportSourceData(planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, out List<MPlanReportData> planReportList, true);

                                    // 취소
                                    if (this.taskTag != this.taskController.TaskTag || RuntimeManager.Exiting)
                                    {
                                        state.Cancel = true;
                                        return;
                                    }

                                    ConvItemService.LoadingConvFrom360(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportMissData.Acc, planReportMissData.PlanList, startDate, endDate, planReportMissData.Device, out List<ResConvItem> convlist);
                                    ConvItemService.SaveConv360List(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, planReportList, convlist);

                                    this.planDataEvent?.Invoke(planReportMissData.Acc, planReportMissData.PlanList, planReportMissData.Device, startDate, endDate, statusReport, planReportList);
                                }

                                DoEventHelper.DoEvent();
                            }

                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any error is only logged, and the finally block still advances progress for this
                // item.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PlanReportMissCheckManager.ThreadTask", e);
            }
            finally
            {
                // 번호가 같을때만 올납
                if (this.taskTag == this.taskController.TaskTag)
                {
                    // Interlocked keeps concurrent workers from losing increments. With a total of
                    // 4, the worker finishing the third item reports (3, 4). Once the tag has
                    // changed, progress stops advancing.
                    Interlocked.Increment(ref this.runningTaskCount);
                    this.ReportResultEvent?.Invoke(this.runningTaskCount, this.runningTotalCount);
                }
            }
        }

        /// <summary>
        /// 셔플
        /// </summary>
        /// <param name="list">셔플대상</param>
        /// <returns>셔플결과</returns>
        private List<MPlanReportMissData> Shuffle(List<MPlanReportMissData> list)
        {
            try
            {
                // Fisher–Yates shuffle: n walks down from Count-1 to 1, and each step swaps
                // position n with a random k in [0, n]. For 3 items, k is drawn from 0..2 and then
                // from 0..1. A list of 0 or 1 items is returned unchanged.
                int n = list.Count;

                while (n > 1)
                {
                    n--;
                    // ThreadSafeRandom supplies the random index.
                    int k = ThreadSafeRandom.ThreadsRandom.Next(n + 1);

                    MPlanReportMissData value = list[k];

                    list[k] = list[n];
                    list[n] = value;
                }

                return list;
            }
            catch (Exception e)
            {
                // If the shuffle fails, the list is returned in whatever partly shuffled order it
                // reached.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PlanReportMissCheckManager.Shuffle", e);
                return list;
            }
        }

        /// <summary>
        /// 계정과 플랫폼으로 블럭 키 생성
        /// </summary>
        /// <param name="planReportMissData">판매계획 보고서 부족정보</param>
        /// <returns>블럭 키</returns>
        private static decimal GetPlanId(MPlanReportMissData planReportMissData)
        {
            try
            {
                // The key is built by formatting the account's Aid and the numeric platform value
                // into a resource format string, then parsing the result as a decimal. The same
                // account on the same platform always maps to the same lock.
                return Convert.ToDecimal(string.Format(ResourceStrings.GetString(3856), planReportMissData.Acc.Aid, (int)planReportMissData.Acc.Plat));
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.GetString(149858), e);
                // If the key cannot be built, the method returns -1. All such items then share one
                // key and run one at a time.
                return decimal.MinusOne;
            }
        }
    }
}
