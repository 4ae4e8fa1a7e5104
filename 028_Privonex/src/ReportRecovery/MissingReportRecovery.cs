/*
 * Re-downloads report data for date ranges that a report task found missing, and spreads the work
 * over worker threads. The constructor captures the task controller's TaskTag, the list of missing
 * entries and two callbacks. StartRecovery shuffles the list, reports zero progress and hands each
 * entry to RecoverAccount through MultiThreadHelper. RecoverAccount takes a per-account lock from
 * a static map that every instance shares, re-reads the missing ranges and then, for each range,
 * downloads the data, enriches it, passes it to the report callback and queues an upload. At each
 * stage it compares the saved tag with the controller's current TaskTag and checks
 * RuntimeManager.Exiting to tell whether the run should stop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Bll.Report;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Report;
using Pro.Common;

namespace ReportRecovery
{
    /// <summary>
    /// The done counter starts at zero only in the constructor, and progress is measured against
    /// the entry count taken there.
    /// </summary>
    internal class MissingReportRecovery
    {
        /// <summary>
        /// Called once per date range that gets downloaded, with every status including
        /// NoData. It runs inside the account lock, so a slow handler holds up other entries
        /// for the same account.
        /// </summary>
        internal delegate void ReportDataCallback(Privonex.MainSDK.V2.MyModels.User.ResAccList aAcc, Privonex.MainSDK.V2.MyEnums.EReportDeviceType aDeviceType, System.DateTime aStartDate, System.DateTime aEndDate, Privonex.Platform.Domain.Enums.EDownloadReportStatus aResultStatus, System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportData> aReportDataList);

        /// <summary>
        /// This map is static, so each account key has one lock object shared by every instance and
        /// thread in the process. Entries are added in RecoverAccount under _accountLocksSync and
        /// are never removed here.
        /// </summary>
        private static ConcurrentDictionary<decimal, object> _accountLocks;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal GetAccountKey(Privonex.Platform.Domain.Models.Report.MReportMissingData missData)
        {
            try
            {
                // The key is the decimal parse of a string formatted from the account's Aid and
                // the integer value of its Plat. Entries with the same Aid and platform therefore
                // map to the same key, and so to the same lock.
                return System.Convert.ToDecimal(String.Format(Resources.StringLookup.Get(3670), missData.Acc.Aid, (Int32)missData.Acc.Plat));
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources.StringLookup.Get(149448), ex);
                // A formatting or parse failure yields -1. Every entry whose key cannot be built
                // then shares the one lock stored under -1.
                return -1m;
            }
        }

        /// <summary>
        /// Guards the check-and-insert on _accountLocks, so two threads cannot each create a
        /// different lock object for the same key.
        /// </summary>
        private static Object _accountLocksSync;
        private MissingReportRecovery.ReportDataCallback _reportDataCallback;
        /// <summary>
        /// Snapshot of the controller's TaskTag, taken in the constructor. Any later mismatch with
        /// the controller's current tag is treated as this run being superseded.
        /// </summary>
        private Int32 _taskTag;
        private Privonex.Platform.Domain.Models.Report.MReportTaskController _taskController;
        private System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportMissingData> _missDataList;
        /// <summary>
        /// Called with (done, total): once with 0 before work starts, then once for each finished
        /// entry while the tag still matches.
        /// </summary>
        private System.Action<Int32, Int32> _progressCallback;
        private Int32 _totalCount;
        /// <summary>
        /// Several worker threads increment this through MyTools.CountIncrement in RecoverAccount's
        /// finally block.
        /// </summary>
        private Int32 _doneCount;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private MissingReportRecovery.ReportDataCallback GetReportDataCallback()
        {
            return _reportDataCallback;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private void SetReportDataCallback(MissingReportRecovery.ReportDataCallback callback)
        {
            _reportDataCallback = callback;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private Privonex.Platform.Domain.Models.Report.MReportTaskController GetTaskController()
        {
            return _taskController;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private void SetTaskController(Privonex.Platform.Domain.Models.Report.MReportTaskController taskController)
        {
            _taskController = taskController;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportMissingData> GetMissDataList()
        {
            return _missDataList;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private void SetMissDataList(System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportMissingData> missDataList)
        {
            _missDataList = missDataList;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private System.Action<System.Int32, System.Int32> GetProgressCallback()
        {
            return _progressCallback;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private void SetProgressCallback(System.Action<System.Int32, System.Int32> callback)
        {
            _progressCallback = callback;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MissingReportRecovery(Privonex.Platform.Domain.Models.Report.MReportTaskController taskController, System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportMissingData> missDataList, MissingReportRecovery.ReportDataCallback reportDataCallback, System.Action<System.Int32, System.Int32> progressCallback)
        {
            // The constructor dereferences taskController and missDataList directly, so both must
            // be non-null.
            SetTaskController(taskController);
            _taskTag = taskController.TaskTag;
            SetMissDataList(missDataList);
            SetReportDataCallback(reportDataCallback);
            SetProgressCallback(progressCallback);
            _doneCount = 0;
            // The total is fixed here. It includes entries that are later skipped for empty
            // ranges, unhandled platforms or errors, because those are still counted as done.
            _totalCount = missDataList.Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Boolean StartRecovery(System.Int32 threadCount = 2)
        {
            try
            {
                // Returns false without touching the list if the controller's TaskTag has changed
                // since this instance was built.
                if (_taskTag != GetTaskController().TaskTag)
                {
                    return false;
                }
                if (GetMissDataList() == null || GetMissDataList().Count == 0)
                {
                    return false;
                }
                // Shuffle reorders the list in place and returns the same object, so the caller's
                // list is reordered too.
                SetMissDataList(Shuffle(GetMissDataList()));
                // Reports 0 of _totalCount so the consumer sees the total before any worker
                // finishes.
                GetProgressCallback()?.Invoke(_doneCount, _totalCount);
                // RecoverAccount runs once per entry on threadCount workers. True is returned once
                // Work returns; an exception thrown out of the helper is logged and becomes false.
                new Privonex.Platform.Domain.Common.MultiThreadHelper<Privonex.Platform.Domain.Models.Report.MReportMissingData>(RecoverAccount, threadCount).Work(GetMissDataList());
                return true;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources.StringLookup.Get(149486), ex);
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RecoverAccount(Privonex.Platform.Domain.Models.Report.MReportMissingData missData, Privonex.Platform.Domain.Common.MultiThreadTaskState state)
        {
            try
            {
                // On shutdown this sets Cancel on the state the helper passes in and returns; the
                // finally block still runs.
                if (RuntimeManager.Exiting)
                {
                    state.Cancel = true;
                    return;
                }
                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                {
                    state.Cancel = true;
                    return;
                }
                // Entries with no ranges are skipped without taking any lock, but the finally
                // block still counts them as done.
                if (missData.DateList == null || missData.DateList.Count == 0)
                {
                    return;
                }
                decimal accountKey = GetAccountKey(missData);
                object accountLock = null;
                // TryGetValue and the insert both happen under the global sync. The first thread
                // for a key creates its lock and later threads reuse it, so different accounts run
                // in parallel while entries for one account run one at a time.
                lock (_accountLocksSync)
                {
                    if (!_accountLocks.TryGetValue(accountKey, out accountLock))
                    {
                        accountLock = MyTools.NewGuid();
                        _accountLocks[accountKey] = accountLock;
                    }
                }

                lock (accountLock)
                {
                    // Re-reads the missing ranges after the lock is held and replaces the queued
                    // entry. Work done by an earlier holder of the same lock is then seen before
                    // downloading, to the extent that FindMissingReport reflects it.
                    missData = ReportSourceManager.FindMissingReport(missData.Acc, missData.StartDate, missData.EndDate, missData.Device);
                    if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                    {
                        state.Cancel = true;
                        return;
                    }
                    // A null result or an empty range list means nothing is left to fetch for this
                    // entry.
                    if (missData == null || missData.DateList == null || missData.DateList.Count == 0)
                    {
                        return;
                    }
                    // Only the five platforms below are handled. Any other Plat value skips every
                    // download and is still counted as done.
                    switch (missData.Acc.Plat)
                    {
                        case Jw.Common.EPlatform.Baidu:
                            foreach (KeyValuePair<DateTime, DateTime> range in missData.DateList)
                            {
                                // .Date drops the time of day, so a range starting at 14:00 on day
                                // D is requested as starting at 00:00 on day D.
                                DateTime startDate = range.Key.Date;
                                DateTime endDate = range.Value.Date;
                                // Checking before each range lets a superseded run stop between
                                // ranges instead of working through the whole list.
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                Privonex.Platform.Domain.Enums.EDownloadReportStatus status;
                                System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportData> reportData;
                                status = ReportDownload.AccountReportDownloader.DownloadAccountReport(missData.Acc, startDate, endDate, missData.Device, out reportData, true);
                                // This second check, after the download, discards the result if
                                // the run was superseded or the app began exiting meanwhile.
                                // Neither the callback nor the upload queue then receives it.
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResListItem> convItems;
                                // Conversion figures for the same account, range and device are
                                // loaded and applied onto reportData before it is handed on. The
                                // callback and the upload therefore both see the merged values.
                                ReportSync.StatsReportLoader.TryLoadAccountStats(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, missData.Acc, startDate, endDate, missData.Device, true, out convItems);
                                ReportSync.StatsReportLoader.ApplyAccountConvertValues(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, reportData, convItems);
                                System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccJimuyuData> jimuyuData;
                                // Only the Baidu branch also downloads Jimuyu data and merges it
                                // into reportData, after the conversion values are applied.
                                Privonex.Platform.Client.Bll.Report.BJimuyuReport.DownloadJimuyuData(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, missData.Acc, startDate, endDate, missData.Device, true, out jimuyuData);
                                Privonex.Platform.Client.Bll.Report.BJimuyuReport.MergeJimuyuData(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, reportData, jimuyuData);
                                GetReportDataCallback()?.Invoke(missData.Acc, missData.Device, startDate, endDate, status, reportData);
                                // NoData results still reach the callback but are not stored.
                                if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.NoData)
                                {
                                    ReportUpload.ReportUploadManager.QueueReportUpload(Jw.Common.EPlatform.Baidu, missData.Acc, startDate, endDate, missData.Device, reportData);
                                }
                                // DoEventAsync runs after every range, whether or not the data was
                                // queued for upload.
                                Privonex.Platform.Domain.Common.DoEventHelper.DoEventAsync();
                            }
                            break;
                        case Jw.Common.EPlatform.QH360:
                            foreach (KeyValuePair<DateTime, DateTime> range in missData.DateList)
                            {
                                DateTime startDate = range.Key.Date;
                                DateTime endDate = range.Value.Date;
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                Privonex.Platform.Domain.Enums.EDownloadReportStatus status;
                                System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportData> reportData;
                                // QH360 uses its daily report downloader, called without the
                                // trailing boolean passed in the Baidu and Velsalix branches. The
                                // remaining steps match Baidu except for the Jimuyu merge.
                                status = AccountReports.AccountDailyReportDownloader.GetAccountReport(missData.Acc, startDate, endDate, missData.Device, out reportData);
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResListItem> convItems;
                                ReportSync.StatsReportLoader.TryLoadAccountStats(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, missData.Acc, startDate, endDate, missData.Device, true, out convItems);
                                ReportSync.StatsReportLoader.ApplyAccountConvertValues(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, reportData, convItems);
                                GetReportDataCallback()?.Invoke(missData.Acc, missData.Device, startDate, endDate, status, reportData);
                                if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.NoData)
                                {
                                    ReportUpload.ReportUploadManager.QueueReportUpload(Jw.Common.EPlatform.QH360, missData.Acc, startDate, endDate, missData.Device, reportData);
                                }
                                Privonex.Platform.Domain.Common.DoEventHelper.DoEventAsync();
                            }
                            break;
                        case Jw.Common.EPlatform.Velsalix:
                            foreach (KeyValuePair<DateTime, DateTime> range in missData.DateList)
                            {
                                DateTime startDate = range.Key.Date;
                                DateTime endDate = range.Value.Date;
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                Privonex.Platform.Domain.Enums.EDownloadReportStatus status;
                                System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportData> reportData;
                                // Velsalix follows the same steps as QH360 but downloads through
                                // ReportSourceFetcher.
                                status = ReportSourceServices.ReportSourceFetcher.DownloadReport(missData.Acc, startDate, endDate, missData.Device, out reportData, true);
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResListItem> convItems;
                                ReportSync.StatsReportLoader.TryLoadAccountStats(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, missData.Acc, startDate, endDate, missData.Device, true, out convItems);
                                ReportSync.StatsReportLoader.ApplyAccountConvertValues(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, reportData, convItems);
                                GetReportDataCallback()?.Invoke(missData.Acc, missData.Device, startDate, endDate, status, reportData);
                                if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.NoData)
                                {
                                    ReportUpload.ReportUploadManager.QueueReportUpload(Jw.Common.EPlatform.Velsalix, missData.Acc, startDate, endDate, missData.Device, reportData);
                                }
                                Privonex.Platform.Domain.Common.DoEventHelper.DoEventAsync();
                            }
                            break;
                        case Jw.Common.EPlatform.Sogou:
                            foreach (KeyValuePair<DateTime, DateTime> range in missData.DateList)
                            {
                                DateTime startDate = range.Key.Date;
                                DateTime endDate = range.Value.Date;
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                // Sogou ranges are fetched only for the Mobile device. For any
                                // other device, each range passes with no download, callback or
                                // upload, yet the entry still counts as done.
                                if (missData.Device == Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile)
                                {
                                    Privonex.Platform.Domain.Enums.EDownloadReportStatus status;
                                    System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportData> reportData;
                                    status = App.Reports.ReportDownloader.DownloadReport(missData.Acc, startDate, endDate, missData.Device, out reportData, true);
                                    if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                    {
                                        state.Cancel = true;
                                        return;
                                    }
                                    System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResListItem> convItems;
                                    ReportSync.StatsReportLoader.TryLoadAccountStats(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, missData.Acc, startDate, endDate, missData.Device, true, out convItems);
                                    ReportSync.StatsReportLoader.ApplyAccountConvertValues(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, reportData, convItems);
                                    GetReportDataCallback()?.Invoke(missData.Acc, missData.Device, startDate, endDate, status, reportData);
                                    if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.NoData)
                                    {
                                        ReportUpload.ReportUploadManager.QueueReportUpload(Jw.Common.EPlatform.Sogou, missData.Acc, startDate, endDate, missData.Device, reportData);
                                    }
                                }
                                // DoEventAsync still runs for each range even when the device
                                // check skipped the download.
                                Privonex.Platform.Domain.Common.DoEventHelper.DoEventAsync();
                            }
                            break;
                        case Jw.Common.EPlatform.Tencent:
                            foreach (KeyValuePair<DateTime, DateTime> range in missData.DateList)
                            {
                                DateTime startDate = range.Key.Date;
                                DateTime endDate = range.Value.Date;
                                if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                {
                                    state.Cancel = true;
                                    return;
                                }
                                if (missData.Device == Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile)
                                {
                                    Privonex.Platform.Domain.Enums.EDownloadReportStatus status;
                                    System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportData> reportData;
                                    // The Tencent downloader is not given the device, so the
                                    // Mobile check above is the only device handling in this
                                    // branch.
                                    status = ReportDownload.ReportDownloader.DownloadAccountReport(missData.Acc, startDate, endDate, out reportData);
                                    if (_taskTag != GetTaskController().TaskTag || RuntimeManager.Exiting)
                                    {
                                        state.Cancel = true;
                                        return;
                                    }
                                    System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResListItem> convItems;
                                    ReportSync.StatsReportLoader.TryLoadAccountStats(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, missData.Acc, startDate, endDate, missData.Device, true, out convItems);
                                    ReportSync.StatsReportLoader.ApplyAccountConvertValues(RuntimeManager.CurrrentUser.UMid, RuntimeManager.CurrrentUser.Uid, reportData, convItems);
                                    GetReportDataCallback()?.Invoke(missData.Acc, missData.Device, startDate, endDate, status, reportData);
                                    if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.NoData)
                                    {
                                        ReportUpload.ReportUploadManager.QueueReportUpload(Jw.Common.EPlatform.Tencent, missData.Acc, startDate, endDate, missData.Device, reportData);
                                    }
                                }
                                Privonex.Platform.Domain.Common.DoEventHelper.DoEventAsync();
                            }
                            break;
                    }
                }
                // Reached after the switch completes or when the platform has no case. The lock on
                // accountLock has already been released at this point.
                return;
            }
            catch (System.Exception ex)
            {
                // An exception from any download, merge, callback or upload step ends this entry,
                // and its remaining ranges are not attempted. The finally block still counts the
                // entry as done.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources.StringLookup.Get(149510), ex);
                return;
            }
            finally
            {
                // Progress advances only while the tag still matches, so a superseded run stops
                // moving the counter. This holds for normal returns, early returns and caught
                // exceptions alike.
                if (_taskTag == GetTaskController().TaskTag)
                {
                    Pro.Common.MyTools.CountIncrement(ref _doneCount);
                    // The value passed is read after the increment, so three entries produce
                    // reports of 1, 2 and 3 against a total of 3. Reports from different workers
                    // can arrive in any order.
                    GetProgressCallback()?.Invoke(_doneCount, _totalCount);
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportMissingData> Shuffle(System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MReportMissingData> list)
        {
            try
            {
                // Walks from the last slot down to slot 1 and swaps each slot with the one chosen
                // by ThreadsRandom.Next(index + 1). For three items, index becomes 2 and then 1,
                // and the loop ends before slot 0. Lists of zero or one item are returned
                // unchanged.
                int index = list.Count;
                while (index > 1)
                {
                    index--;
                    int swapIndex = ThreadSafeRandom.ThreadsRandom.Next(index + 1);
                    Privonex.Platform.Domain.Models.Report.MReportMissingData item = list[swapIndex];
                    list[swapIndex] = list[index];
                    list[index] = item;
                }
                return list;
            }
            catch (System.Exception ex)
            {
                // After an exception, the list is returned in whatever partly shuffled order it
                // had reached, and recovery still proceeds with it.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources.StringLookup.Get(98918), ex);
                return list;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MissingReportRecovery()
        {
            // The static constructor runs once before first use, so every instance shares this one
            // lock map and sync object.
            _accountLocks = new ConcurrentDictionary<decimal, object>();
            _accountLocksSync = Pro.Common.MyTools.NewGuid();
        }
    }
}
