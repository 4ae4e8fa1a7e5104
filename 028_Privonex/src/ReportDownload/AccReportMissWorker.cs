/*
 * Downloads missing account reports in parallel and passes each result to the caller, the progress
 * display and storage. The constructor captures the task controller's TaskTag, the list of
 * missing-report entries and two callbacks. Start shuffles the list and hands it to
 * MultiThreadHelper, which calls HandlePullAccountData for each entry. Each worker takes a
 * per-account lock from a static dictionary shared by all instances, refreshes the entry's date
 * ranges, then for each range downloads, merges tracking data, raises the completion callback and
 * saves. Each entry that finishes while the captured tag still matches advances the progress
 * counter.
 */
namespace ReportDownload
{

    /// <summary>
    /// finishedCount is set to zero only in the constructor, so calling Start again on the same
    /// instance continues counting from where the previous run stopped.
    /// </summary>
    internal class AccReportMissWorker
    {
        /// <summary>
        /// Runs once, before the type is first used, so the lock dictionary and its guard object
        /// exist before any worker reaches HandlePullAccountData; both are static, so workers from
        /// different instances and different runs still serialize on the same account.
        /// </summary>
        static AccReportMissWorker()
        {
            // Keyed by the decimal from BuildLockKey; each value is the monitor object for one
            // account and platform combination.
            accountLocks = new System.Collections.Concurrent.ConcurrentDictionary<decimal, object>();
            // Guards the look-up-then-insert on accountLocks in HandlePullAccountData; its value
            // is used only as a lock target.
            accountLocksSync = Jw.Common.MyGuid.NewGuid();
        }
        /// <summary>
        /// 账户报表缺失记录
        /// </summary>
        private System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportMissData> accMissList;
        /// <summary>
        /// 用于更新报表界面成功百分比
        /// </summary>
        private System.Action<int, int> actionProcessPercent;
        /// <summary>
        /// 拉取结果执行回调
        /// </summary>
        private AccReportMissWorker.ReportCompletedHandler callBack;
        /// <summary>
        /// 开始拉取任务标识
        /// </summary>
        private int taskTag;
        /// <summary>
        /// 缺失错误报表数量
        /// </summary>
        private int totalCount;
        /// <summary>
        /// 正确拉取报表个数
        /// </summary>
        private int finishedCount;
        /// <summary>
        /// 任务控制器
        /// </summary>
        private Privonex.Platform.Domain.Models.MTaskController taskController;

        /// <summary>
        /// These private properties only wrap their backing fields, with no checks or side effects,
        /// so the code reads and writes through either the property or the field with the same
        /// result.
        /// </summary>
        private AccReportMissWorker.ReportCompletedHandler CallBack
        {
            get { return callBack; }
            set { callBack = value; }
        }

        private Privonex.Platform.Domain.Models.MTaskController TaskController
        {
            get { return taskController; }
            set { taskController = value; }
        }

        private System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportMissData> AccMissList
        {
            get { return accMissList; }
            set { accMissList = value; }
        }

        private System.Action<int, int> ActionProcessPercent
        {
            get { return actionProcessPercent; }
            set { actionProcessPercent = value; }
        }
        /// <summary>
        /// 多账户报表结果处理回调函数
        /// </summary>
        /// <param name="aAcc"></param>
        /// <param name="aDeviceType"></param>
        /// <param name="aStartDate"></param>
        /// <param name="aEndDate"></param>
        /// <param name="aResultStatus"></param>
        /// <param name="aReportDataList"></param>
        internal delegate void ReportCompletedHandler(Jw.Login.V3.ResAccList aAcc, Jw.SDK.Ellanix.AccService.EReportDeviceType aDeviceType, System.DateTime aStartDate, System.DateTime aEndDate, Privonex.Platform.Domain.Enums.EDownloadReportStatus aResultStatus, System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> aReportDataList);
        /// <summary>
        /// 静态缓存账户下载锁(防止同账户多设备继续导致主键冲突)
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<decimal, object> accountLocks;
        /// <summary>
        /// One monitor for every insertion into accountLocks, so two threads asking for the same
        /// new key end up holding the same lock object rather than one each.
        /// </summary>
        private static object accountLocksSync;
        /// <summary>
        /// 根据账户aid和平台生成字典Key
        /// </summary>
        /// <param name="aAidPlat"></param>
        /// <returns></returns>
        private static decimal BuildLockKey(Privonex.Platform.Domain.Models.Report.MAccReportMissData aAidPlat)
        {
            try
            {
                // The key is built from the account's Aid and the platform's integer value, passed
                // to a catalog format string whose resulting text is parsed with
                // Convert.ToDecimal.
                return System.Convert.ToDecimal(string.Format(StringCatalog.LocalizedStrings.xouJqEv3mtR(3856), aAidPlat.Acc.Aid, (int)aAidPlat.Acc.Plat));
            }
            catch (System.Exception e)
            {
                // Any failure, such as text that does not parse as a decimal or a null Acc, is
                // logged and yields -1; every entry that fails this way maps to that one key and
                // so shares a single lock.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.xouJqEv3mtR(141266), e);
                return decimal.MinusOne;
            }
        }
        /// <summary>
        /// 构造器，初始化并
        /// </summary>
        /// <param name="aTaskController"></param>
        /// <param name="aAccList"></param>
        /// <param name="aCallback"></param>
        /// <param name="aActionProcessPercent"></param>
        public AccReportMissWorker(Privonex.Platform.Domain.Models.MTaskController aTaskController, System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportMissData> aAccList, AccReportMissWorker.ReportCompletedHandler aCallback, System.Action<int, int> aActionProcessPercent)
        {
            // aTaskController and aAccList must be non-null: TaskTag and Count are read right
            // here, so a null throws in the constructor rather than in Start.
            this.TaskController = aTaskController;
            // Snapshot of the controller's tag; every later comparison against
            // TaskController.TaskTag checks whether the controller now carries a different tag,
            // and once it does this run stops downloading and stops reporting progress.
            this.taskTag = aTaskController.TaskTag;
            this.AccMissList = aAccList;
            this.CallBack = aCallback;
            this.ActionProcessPercent = aActionProcessPercent;
            finishedCount = 0;
            // totalCount is fixed from the list size at construction; the shuffle in Start
            // reorders entries without adding or removing any, so this stays the denominator
            // passed to ActionProcessPercent.
            totalCount = this.AccMissList.Count;
        }
        /// <summary>
        /// 开始拉取账户报表
        /// </summary>
        /// <param name="aMaxParallelCount"></param>
        /// <returns></returns>
        public bool Start(int aMaxParallelCount = 2)
        {
            try
            {
                // A tag that already differs means the controller changed between construction and
                // Start; nothing is queued, no progress is reported and false is returned.
                if (this.taskTag != this.TaskController.TaskTag)
                {
                    return false;
                }
                // An empty list returns false without invoking the progress callback, so the
                // display is not reset to 0 of 0.
                if (this.AccMissList == null || this.AccMissList.Count == 0)
                {
                    return false;
                }
                // Randomizes which accounts are pulled first; ShuffleAccounts reorders the list in
                // place and returns the same list object.
                this.AccMissList = ShuffleAccounts(this.AccMissList);
                // Reports 0 of total before any worker runs, so the display starts from zero.
                this.ActionProcessPercent?.Invoke(finishedCount, totalCount);
                // Each list entry becomes one call to HandlePullAccountData together with its own
                // MultiThreadTaskState; aMaxParallelCount, 2 by default, is passed as the helper's
                // parallelism argument.
                Privonex.Platform.Domain.Common.MultiThreadHelper<Privonex.Platform.Domain.Models.Report.MAccReportMissData>
                    tmp = new Privonex.Platform.Domain.Common.MultiThreadHelper<Privonex.Platform.Domain.Models.Report.MAccReportMissData>(this.HandlePullAccountData, aMaxParallelCount);
                //启动多线程拉取不同账户报表
                tmp.Work(this.AccMissList);
                // true only means the entries were handed to the helper; per-entry results arrive
                // later through CallBack and ActionProcessPercent.
                return true;
            }
            catch (System.Exception e)
            {
                // Exceptions from shuffling, constructing the helper or Work are logged and
                // reported to the caller as false.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.xouJqEv3mtR(141304), e);
                return false;
            }
        }
        /// <summary>
        /// 处理拉取账户数据（多线程）
        /// </summary>
        /// <param name="aAccReportMissData">账户信息</param>
        /// <param name="aMultiThreadTaskState">线程池任务状态关联实体</param>
        /// <returns></returns>
        private void HandlePullAccountData(Privonex.Platform.Domain.Models.Report.MAccReportMissData aAccReportMissData, Privonex.Platform.Domain.Common.MultiThreadTaskState aMultiThreadTaskState)
        {
            // Runs on a helper thread once per entry. Every path leaves through finally, so each
            // entry counts once towards progress whether it downloads, is skipped, has no ranges
            // or throws, provided the tag still matches.
            try
            {
                //主窗口关闭取消任务
                if (Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                {
                    // Setting Cancel on the task state flags this helper task as cancelled; the
                    // entry is abandoned before any lock is taken.
                    aMultiThreadTaskState.Cancel = true;
                    return;
                }
                //执行线程时，如果任务操作已经被取消，则取消线程操作
                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                {
                    // This test recurs throughout: the controller's current TaskTag differs from
                    // the one captured at construction, or the application is exiting.
                    aMultiThreadTaskState.Cancel = true;
                    return;
                }
                if (aAccReportMissData.DateList == null || aAccReportMissData.DateList.Count == 0)
                {
                    // Entries without date ranges are skipped before any locking; they still count
                    // as finished in the finally block.
                    return;
                }
                // Device is not part of the key, so entries that differ only in device map to the
                // same key and run one after another.
                decimal lockKey = BuildLockKey(aAccReportMissData);
                object accountLock = null;
                //静态缓存账户下载锁
                lock (accountLocksSync)
                {
                    // TryGetValue and the insert must happen under one lock; otherwise two threads
                    // could each create an object for the same new key and each lock a different
                    // one.
                    if (!accountLocks.TryGetValue(lockKey, out accountLock))
                    {
                        // Created only when the key is absent; from then on every entry with this
                        // key receives this same object.
                        accountLock = Jw.Common.MyGuid.NewGuid();
                        accountLocks[lockKey] = accountLock;
                    }
                }
                // Held for the whole range loop of this entry, so a second entry for the same
                // account waits until every range of the first is done, while entries for other
                // accounts proceed in parallel.
                lock (accountLock)
                {
                    // The parameter is replaced by the result of FSB3tjc32T0 for the entry's
                    // account, start date, end date and device, so the ranges iterated below come
                    // from that call rather than from the list given to Start.
                    aAccReportMissData = Privonex.Platform.Client.Manager.Report.AccReportSourceManager.FSB3tjc32T0(aAccReportMissData.Acc, aAccReportMissData.StartDate, aAccReportMissData.EndDate, aAccReportMissData.Device);
                    //执行线程时，如果任务操作已经被取消，则取消线程操作
                    if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                    {
                        // This check lets a cancel that happened while the thread waited for the
                        // account lock or ran the refresh stop the entry before any download.
                        aMultiThreadTaskState.Cancel = true;
                        return;
                    }
                    // A null refresh result or an empty range list ends the entry without
                    // downloading; it still counts as finished.
                    if (aAccReportMissData == null || aAccReportMissData.DateList == null || aAccReportMissData.DateList.Count == 0)
                    {
                        return;
                    }

                    // Only the six platforms listed have cases; for any other platform the switch
                    // does nothing and the entry is simply counted as finished.
                    switch (aAccReportMissData.Acc.Plat)
                    {
                        // Same flow as Baidu below, plus two steps after the tracking merge:
                        // BJimuyuReport.GttJoBJ7Vu1 produces jimuyuData, and d3yJosJeBs0 receives
                        // it together with reportData.
                        case Jw.Common.EPlatform.Jimuyu:
                            foreach (System.Collections.Generic.KeyValuePair<System.DateTime, System.DateTime> dateRange in aAccReportMissData.DateList)
                            {
                                // Both ends are cut to midnight with .Date, so a start of 10:30 on
                                // some day becomes 00:00 of that day before being sent to every
                                // call below.
                                System.DateTime startDate = dateRange.Key.Date;
                                System.DateTime endDate = dateRange.Value.Date;
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }

                                // status decides what the callback reports and whether ReportSaver
                                // runs; reportData is passed on to the tracking merge, the Jimuyu
                                // merge, the callback and the saver.
                                Privonex.Platform.Domain.Enums.EDownloadReportStatus status = Privonex.Platform.Client.Bll.Report.ApiReport.BReport.F1jJWCsOPYi(
                                    aAccReportMissData.Acc,
                                    startDate,
                                    endDate,
                                    aAccReportMissData.Device,
                                    out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> reportData
                                    );
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                // Fetches conversion items for the same account, range and device
                                // as the report just pulled, using the current user's UMid and
                                // Uid; xO4JWNWZd8j then takes reportData and convItems together.
                                TrackingReportClient.B8qJWB4LplR(
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                    aAccReportMissData.Acc,
                                    startDate,
                                    endDate,
                                    aAccReportMissData.Device,
                                    true,
                                    out System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResConvItem> convItems
                                    );

                                TrackingReportClient.xO4JWNWZd8j(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, convItems);

                                // Runs after the tracking merge, so d3yJosJeBs0 receives the same
                                // reportData list object that was already passed to xO4JWNWZd8j.
                                Privonex.Platform.Client.Bll.Report.BJimuyuReport.GttJoBJ7Vu1(
                                        Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                        Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                        aAccReportMissData.Acc,
                                        startDate,
                                        endDate,
                                        aAccReportMissData.Device,
                                        true,
                                        out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccJimuyuData> jimuyuData
                                        );

                                // Both Jimuyu calls finish before the callback, so the callback
                                // sees reportData only after every merge step has been given it.
                                Privonex.Platform.Client.Bll.Report.BJimuyuReport.d3yJosJeBs0(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, jimuyuData);
                                //主窗口界面不为null才实现拉取成功或失败的回调
                                this.CallBack?.Invoke(aAccReportMissData.Acc, aAccReportMissData.Device, startDate, endDate, status, reportData);
                                //只有拉取成功才改变导出状态,登录参数错误不改变状态
                                if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.LoginParamError)
                                {
                                    //请求Api存储报表后，需要根据报表情况重新生成交由界面展示的导出报表记录。
                                    ReportSaver.buSJPw1iNsk(Jw.Common.EPlatform.Sogou, aAccReportMissData.Acc, startDate, endDate, aAccReportMissData.Device, reportData);
                                }

                                // Called once per range, after the save or its skip, before the
                                // loop moves to the next range.
                                Jw.Control.DoEventHelper.DoEvent();
                            }
                            break;
                        //百度报表
                        case Jw.Common.EPlatform.Baidu:
                            // Baidu steps per range: cancel check, download, cancel check,
                            // tracking fetch and merge, callback, then save unless the status is
                            // LoginParamError.
                            foreach (System.Collections.Generic.KeyValuePair<System.DateTime, System.DateTime> dateRange in aAccReportMissData.DateList)
                            {
                                System.DateTime startDate = dateRange.Key.Date;
                                System.DateTime endDate = dateRange.Value.Date;
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                // The download runs inside the account lock, so the next range for
                                // this account starts only after the previous range has been
                                // saved.
                                Privonex.Platform.Domain.Enums.EDownloadReportStatus status = Privonex.Platform.Client.Bll.Report.ApiReport.BReport.F1jJWCsOPYi(
                                    aAccReportMissData.Acc,
                                    startDate,
                                    endDate,
                                    aAccReportMissData.Device,
                                    out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> reportData
                                    );
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                // Cancellation is checked before and after each download, so a
                                // cancel during the download skips the callback and save for that
                                // range while earlier ranges' results stay as they were.
                                TrackingReportClient.B8qJWB4LplR(
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, aAccReportMissData.Acc, startDate,
                                    endDate,
                                    aAccReportMissData.Device,
                                    true,
                                    out System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResConvItem> convItems);
                                TrackingReportClient.xO4JWNWZd8j(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, convItems);

                                //主窗口界面不为null才实现拉取成功或失败的回调
                                this.CallBack?.Invoke(
                                        aAccReportMissData.Acc,
                                        aAccReportMissData.Device,
                                        startDate,
                                        endDate,
                                        status,
                                        reportData
                                    );
                                //只有拉取成功才改变导出状态,登录参数错误不改变状态
                                if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.LoginParamError)
                                {
                                    //请求Api存储报表后，需要根据报表情况重新生成交由界面展示的导出报表记录。
                                    ReportSaver.buSJPw1iNsk(Jw.Common.EPlatform.Baidu, aAccReportMissData.Acc, startDate, endDate, aAccReportMissData.Device, reportData);
                                }

                                Jw.Control.DoEventHelper.DoEvent();
                            }
                            break;
                        //360搜索
                        case Jw.Common.EPlatform.Haosou:
                            // Same sequence as Baidu, with EPlatform.Haosou passed to the saver.
                            foreach (System.Collections.Generic.KeyValuePair<System.DateTime, System.DateTime> dateRange in aAccReportMissData.DateList)
                            {
                                System.DateTime startDate = dateRange.Key.Date;
                                System.DateTime endDate = dateRange.Value.Date;
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                Privonex.Platform.Domain.Enums.EDownloadReportStatus status = Privonex.Platform.Client.Bll.Report.ApiReport.BReport.F1jJWCsOPYi(
                                    aAccReportMissData.Acc,
                                    startDate,
                                    endDate,
                                    aAccReportMissData.Device,
                                    out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> reportData
                                    );
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                TrackingReportClient.B8qJWB4LplR(
                                             Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                             Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                              aAccReportMissData.Acc,
                                              startDate,
                                              endDate,
                                              aAccReportMissData.Device,
                                              true,
                                              out System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResConvItem> convItems);
                                TrackingReportClient.xO4JWNWZd8j(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, convItems);

                                //主窗口界面不为null才实现拉取成功或失败的回调
                                this.CallBack?.Invoke(aAccReportMissData.Acc, aAccReportMissData.Device, startDate, endDate, status, reportData);
                                //只有拉取成功才改变导出状态,登录参数错误不改变状态
                                if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.LoginParamError)
                                {
                                    //请求Api存储报表后，需要根据报表情况重新生成交由界面展示的导出报表记录。
                                    ReportSaver.buSJPw1iNsk(Jw.Common.EPlatform.Haosou, aAccReportMissData.Acc, startDate, endDate, aAccReportMissData.Device, reportData);
                                }

                                Jw.Control.DoEventHelper.DoEvent();
                            }
                            break;
                        //头条搜索
                        case Jw.Common.EPlatform.TouTiao:
                            // Ranges are iterated for every device, but only Device == PC reaches
                            // the download; for any other device each range just runs the cancel
                            // check and DoEvent.
                            foreach (System.Collections.Generic.KeyValuePair<System.DateTime, System.DateTime> dateRange in aAccReportMissData.DateList)
                            {
                                System.DateTime startDate = dateRange.Key.Date;
                                System.DateTime endDate = dateRange.Value.Date;
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                ///实时账户不执行下载
                                if (aAccReportMissData.Device == Jw.SDK.Ellanix.AccService.EReportDeviceType.PC)
                                {
                                    // From here the steps match the Baidu case, with the platform
                                    // value written in the saver call below.
                                    Privonex.Platform.Domain.Enums.EDownloadReportStatus status = Privonex.Platform.Client.Bll.Report.ApiReport.BReport.F1jJWCsOPYi(
                                        aAccReportMissData.Acc,
                                        startDate,
                                        endDate,
                                        aAccReportMissData.Device,
                                        out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> reportData
                                        );
                                    //执行线程时，如果任务操作已经被取消，则取消线程操作
                                    if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                    {
                                        aMultiThreadTaskState.Cancel = true;
                                        return;
                                    }
                                    TrackingReportClient.B8qJWB4LplR(
                                            Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                            Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                            aAccReportMissData.Acc,
                                            startDate,
                                            endDate,
                                            aAccReportMissData.Device,
                                            true,
                                            out System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResConvItem> convItems);
                                    TrackingReportClient.xO4JWNWZd8j(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, convItems);

                                    //主窗口界面不为null才实现拉取成功或失败的回调
                                    this.CallBack?.Invoke(
                                            aAccReportMissData.Acc,
                                            aAccReportMissData.Device,
                                            startDate, endDate,
                                            status,
                                            reportData
                                        );
                                    //只有拉取成功才改变导出状态,登录参数错误不改变状态
                                    if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.LoginParamError)
                                    {
                                        //请求Api存储报表后，需要根据报表情况重新生成交由界面展示的导出报表记录。
                                        ReportSaver.buSJPw1iNsk(Jw.Common.EPlatform.TouTiao, aAccReportMissData.Acc, startDate, endDate, aAccReportMissData.Device, reportData);
                                    }
                                }

                                // Sits outside the PC check, so it runs for every range whatever
                                // the device.
                                Jw.Control.DoEventHelper.DoEvent();
                            }
                            break;
                        //微信朋友圈
                        case Jw.Common.EPlatform.WechatMoment:
                            // Same PC-only structure as TouTiao: non-PC devices iterate their
                            // ranges without downloading.
                            foreach (System.Collections.Generic.KeyValuePair<System.DateTime, System.DateTime> dateRange in aAccReportMissData.DateList)
                            {
                                System.DateTime startDate = dateRange.Key.Date;
                                System.DateTime endDate = dateRange.Value.Date;
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                ///实时账户不执行下载
                                if (aAccReportMissData.Device == Jw.SDK.Ellanix.AccService.EReportDeviceType.PC)
                                {
                                    Privonex.Platform.Domain.Enums.EDownloadReportStatus status = Privonex.Platform.Client.Bll.Report.ApiReport.BReport.F1jJWCsOPYi(
                                        aAccReportMissData.Acc,
                                        startDate,
                                        endDate,
                                        aAccReportMissData.Device,
                                        out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> reportData
                                        );
                                    //执行线程时，如果任务操作已经被取消，则取消线程操作
                                    if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                    {
                                        aMultiThreadTaskState.Cancel = true;
                                        return;
                                    }
                                    TrackingReportClient.B8qJWB4LplR(
                                        Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                        Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                        aAccReportMissData.Acc,
                                        startDate,
                                        endDate,
                                        aAccReportMissData.Device,
                                        true,
                                        out System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResConvItem> convItems);
                                    TrackingReportClient.xO4JWNWZd8j(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                               Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, convItems);

                                    //主窗口界面不为null才实现拉取成功或失败的回调
                                    this.CallBack?.Invoke(
                                            aAccReportMissData.Acc,
                                            aAccReportMissData.Device,
                                            startDate,
                                            endDate,
                                            status,
                                            reportData
                                        );
                                    //只有拉取成功才改变导出状态,登录参数错误不改变状态
                                    if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.LoginParamError)
                                    {
                                        //请求Api存储报表后，需要根据报表情况重新生成交由界面展示的导出报表记录。
                                        ReportSaver.buSJPw1iNsk(Jw.Common.EPlatform.TouTiao, aAccReportMissData.Acc, startDate, endDate, aAccReportMissData.Device, reportData);
                                    }
                                }

                                Jw.Control.DoEventHelper.DoEvent();
                            }
                            break;
                        //快手
                        case Jw.Common.EPlatform.Kuaishou:
                            // Same PC-only structure as TouTiao, with EPlatform.Kuaishou passed to
                            // the saver.
                            foreach (System.Collections.Generic.KeyValuePair<System.DateTime, System.DateTime> dateRange in aAccReportMissData.DateList)
                            {
                                System.DateTime startDate = dateRange.Key.Date;
                                System.DateTime endDate = dateRange.Value.Date;
                                //执行线程时，如果任务操作已经被取消，则取消线程操作
                                if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                {
                                    aMultiThreadTaskState.Cancel = true;
                                    return;
                                }
                                ///实时账户不执行下载
                                if (aAccReportMissData.Device == Jw.SDK.Ellanix.AccService.EReportDeviceType.PC)
                                {
                                    Privonex.Platform.Domain.Enums.EDownloadReportStatus status = Privonex.Platform.Client.Bll.Report.ApiReport.BReport.F1jJWCsOPYi(
                                        aAccReportMissData.Acc,
                                       startDate,
                                       endDate,
                                       aAccReportMissData.Device,
                                       out System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportData> reportData
                                       );
                                    //执行线程时，如果任务操作已经被取消，则取消线程操作
                                    if (this.taskTag != this.TaskController.TaskTag || Privonex.Platform.Client.Manager.RuntimeManager.Exiting)
                                    {
                                        aMultiThreadTaskState.Cancel = true;
                                        return;
                                    }
                                    TrackingReportClient.B8qJWB4LplR(
                                        Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                        Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                        aAccReportMissData.Acc,
                                        startDate,
                                        endDate,
                                        aAccReportMissData.Device,
                                        true,
                                        out System.Collections.Generic.List<Privonex.TrackingReportSDK.Model.Response.ResConvItem> convItems);

                                    TrackingReportClient.xO4JWNWZd8j(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, reportData, convItems);

                                    //主窗口界面不为null才实现拉取成功或失败的回调
                                    this.CallBack?.Invoke(
                                            aAccReportMissData.Acc,
                                            aAccReportMissData.Device,
                                            startDate,
                                            endDate,
                                            status,
                                            reportData
                                        );
                                    //只有拉取成功才改变导出状态,登录参数错误不改变状态
                                    if (status != Privonex.Platform.Domain.Enums.EDownloadReportStatus.LoginParamError)
                                    {
                                        //请求Api存储报表后，需要根据报表情况重新生成交由界面展示的导出报表记录。
                                        ReportSaver.buSJPw1iNsk(Jw.Common.EPlatform.Kuaishou, aAccReportMissData.Acc, startDate, endDate, aAccReportMissData.Device, reportData);
                                    }
                                }

                                Jw.Control.DoEventHelper.DoEvent();
                            }
                            break;
                    }
                }
            }
            catch (System.Exception e)
            {
                // An exception from the refresh, a download, the tracking or Jimuyu steps, a
                // callback or the saver ends the remaining ranges of this entry; leaving the lock
                // block this way releases the account lock, and the entry still goes through
                // finally.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.xouJqEv3mtR(141328), e);
            }
            finally
            {
                //切换时间段修复问题 2020-11-02 14:29:53
                if (this.taskTag == this.TaskController.TaskTag)
                {
                    // Interlocked is needed because several helper threads finish entries
                    // concurrently; for example, with totalCount 4 the third finished entry
                    // reports (3, 4).
                    System.Threading.Interlocked.Increment(ref finishedCount);
                    //更新拉取界面进度条
                    this.ActionProcessPercent?.Invoke(finishedCount, totalCount);
                }
            }
        }
        /// <summary>
        /// 随机打乱账户拉取顺序
        /// 
        /// 洗牌算法（Fisher–Yates），原始算法每次生成的随机数都是面向【全部数组】
        /// 本算法把随机数生成范围的上限定为【”未排序数组“的总数量】，达到一种递减的效果。
        /// </summary>
        /// <param name="aAccReportMissDataList"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportMissData> ShuffleAccounts(System.Collections.Generic.List<Privonex.Platform.Domain.Models.Report.MAccReportMissData> aAccReportMissDataList)
        {
            // Shuffles in place: the argument itself is reordered and returned, so the list held
            // by the caller changes as well.
            try
            {
                // remaining marks the end of the unshuffled prefix; each pass picks an index in
                // 0..remaining and swaps that element into the last unshuffled slot.
                int remaining = aAccReportMissDataList.Count;
                // With 3 items, remaining becomes 2 and an index in 0..2 is swapped into slot 2;
                // then remaining becomes 1 and an index in 0..1 is swapped into slot 1; the loop
                // stops there because slot 0 has nothing left to swap with. Lists of 0 or 1 items
                // come back unchanged.
                while (remaining > 1)
                {
                    remaining--;
                    // Next(remaining + 1) returns a value from 0 to remaining inclusive, so an
                    // element may be swapped with itself and stay where it is.
                    int swapIndex = Privonex.Platform.Domain.Common.ThreadSafeRandom.ThreadsRandom.Next(remaining + 1);
                    Privonex.Platform.Domain.Models.Report.MAccReportMissData swapValue = aAccReportMissDataList[swapIndex];
                    aAccReportMissDataList[swapIndex] = aAccReportMissDataList[remaining];
                    aAccReportMissDataList[remaining] = swapValue;
                }
                return aAccReportMissDataList;
            }
            catch (System.Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.xouJqEv3mtR(96170), e);
                // On failure the list is returned as it stands, possibly partly shuffled, and
                // Start carries on with it.
                return aAccReportMissDataList;
            }
        }

    }
}
