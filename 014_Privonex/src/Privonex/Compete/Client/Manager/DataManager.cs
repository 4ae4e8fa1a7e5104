/*
 * Keeps client-wide static state for the competitive-analysis views: group names and records
 * fetched through CompeteGateway, the left-hand directory tree built from them, and keyed caches
 * of chart, word-group and rule data. AddGetDataTask drops a request whose key is already pending
 * and queues the rest. A consumer started by ExecutionQueue runs each queued request on the thread
 * pool, stores a result that passes its checks and then calls the request's callback. A 30-second
 * timer set up by InitRefreshAnalysisStatus polls queued records and, once one reaches
 * ClientProcess, removes it from the poll queue and updates its tree node and record through
 * InvokeHelper. objCond guards the three pending-key lists, and mObjCondRefreshAnalysisStatus
 * guards the poll queue.
 */
using ClientSession;
using CompeteGroups;
using Privonex.Compete.Client.Views;
using Privonex.Compete.Client.Views.Analysis;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Common.CommonModel;
using Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using Privonex.MainSDK.V2.MyModels.Search;
using Privonex.Compete.CompeteSDK.MyModels.Compete;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Manager
{
    /// <summary>
    /// 数据管理类
    /// </summary>
    public class DataManager
    {
        #region  全局静态数据
        /// <summary>
        /// 竞品分析数据分组列表
        /// </summary>
        public static List<MRecord> GroupRecords { get; set; } = null;

        /// <summary>
        /// 竞品分析数据分组名称列表
        /// </summary>
        public static List<MCompeteName> GroupNames { get; set; } = null;

        /// <summary>
        /// 左侧目录树数据
        /// </summary>
        public static ObservableCollection<MTreeNode> TreeRecord = new ObservableCollection<MTreeNode>();

        /// <summary>
        /// 效果宝APP云图数据保存字典
        /// </summary>
        public static Dictionary<string, List<MIdeaBaseData>> IdeaBaseDatas { get; set; }

        /// <summary>
        /// 图表数据保存字典
        /// </summary>
        private static ConcurrentDictionary<string, MChartsData> mChartsData = new ConcurrentDictionary<string, MChartsData>();

        /// <summary>
        /// 分析规则数据保存字典
        /// </summary>
        public static ConcurrentDictionary<long, MAnalysisDescribe> MRecordRuleDatas { get; set; } = new ConcurrentDictionary<long, MAnalysisDescribe>();

        /// <summary>
        /// 词组数据保存字典
        /// </summary>
        private static ConcurrentDictionary<long, MWordGroup> mWordGroup = new ConcurrentDictionary<long, MWordGroup>();

        /// <summary>
        /// Optional view hook; when it is set, GetGroupTreeList shows its groups-loading indicator,
        /// and while it is null that step is skipped.
        /// </summary>
        public static AnalysisLog AnalysisLog { get; set; } = null;

        /// <summary>
        /// 取数据锁定对象
        /// </summary>
        private static object objCond = new object();

        /// <summary>
        /// 图表加载中
        /// </summary>
        public static List<string> mFreezeTaskChart = new List<string>();

        /// <summary>
        /// 词组加载中
        /// </summary>
        public static List<long> mFreezeTaskGroup = new List<long>();
        /// <summary>
        /// 记录规则加载中
        /// </summary>
        public static List<long> mFreezeTaskRule = new List<long>();


        /// <summary>
        /// 取数据请求
        /// </summary>
        private static BlockingCollection<MReqData> mReqDataQueue = new BlockingCollection<MReqData>();

        /// <summary>
        /// 竞品进度状态队列(key:请求的groupId, value:groupAid)
        /// </summary>
        public static Dictionary<long, List<long>>  RecordlogQueueAid = new Dictionary<long, List<long>>();
        /// <summary>
        /// 轮询获取竞品进度状态实例
        /// </summary>
        private static Timer mTimerRefreshAnalysisStatus = new Timer();
        /// <summary>
        /// Guards RecordlogQueueAid between AddRefreRecordTask, the timer handler and
        /// RemoveRecordlogQueueAid; held only while the queue is read or changed.
        /// </summary>
        private static object mObjCondRefreshAnalysisStatus = new object();
        /// <summary>
        /// Set true by the timer handler while it holds the timer's lock and reset in its finally
        /// block.
        /// </summary>
        public static bool Checking = false;


        #endregion 全局静态数据

        #region 数据管理处理方法

        /// <summary>
        /// 更新竞品分析数据文件夹
        /// </summary>
        public static void GetGroupTreeList()
        {
            // The indicator is made visible before the gateway call; this method itself never sets
            // it back.
            AnalysisLog?.SetGroupsLoadingVisibility(Visibility.Visible);
            // The list is created on the first call, and later calls append to whatever it already
            // holds; ClearAllData is what empties it.
            GroupNames = GroupNames ?? new List<MCompeteName>();
            // A null result is treated as a failed request: the method returns before GroupRecords
            // or the tree are touched.
            var result = CompeteGateway.GetGroupNames(null);
            if (result == null)
            {
                return;
            }
            result.ForEach(x => GroupNames.Add(x));
            // GroupRecords has to exist before GetTreeData runs, because GetTreeData adds the
            // first directory's records to it.
            GroupRecords = GroupRecords ?? new List<MRecord>();

            // The tree rebuild is handed to InvokeHelper with Application.Current, the same way
            // the other tree and record updates in this class are made.
            InvokeHelper.Invoke(Application.Current, () =>
            {
                DataManager.GetTreeData();
            });
        }

        /// <summary>
        /// 更新词组数据
        /// </summary>
        public static void GetTreeData()
        {
            // Builds one directory node for each GroupNames entry, but only the first directory
            // gets its records fetched and its children filled here; the others are added empty
            // with IsLoaded false. Any exception is logged and swallowed, so TreeRecord keeps the
            // nodes added before the failure.
            try
            {
                TreeRecord = TreeRecord ?? new ObservableCollection<MTreeNode>();
                //每次加载都需要清除
                TreeRecord.Clear();
                //是否是第一项
                bool isFirst = true;
                // Example: with GroupNames [A, B, C], A gets children, a selection and IsLoaded
                // set from the fetch, while B and C are added with no children and the zero
                // border.
                foreach (var item in GroupNames)
                {
                    MTreeNode mTree = new MTreeNode();
                    mTree.GroupID = item.groupId;
                    mTree.IsLoaded = false;
                    // One zero-thickness value is shared by every record node and by every
                    // directory that ends up with no children.
                    Thickness tmpThickness = new Thickness(0, 0, 0, 0);
                    int childCount = 0;
                    mTree.DataType = EDataType.Group;
                    mTree.Name = item.groupName;
                    mTree.UpdateTime = item.updateTime;
                    if (isFirst)
                    {
                        var datas = new List<MRecord>();
                        // All records of the first directory are requested here; the empty list
                        // created on the line above is replaced at once.
                        datas = CompeteGateway.GetGroupRecords(mTree.GroupID, null);

                        // A failed request gives null, as AnalysisLog's directory load also expects.
                        datas?.ForEach(x =>
                        {
                            // Every returned record is added to GroupRecords, but only one whose
                            // GroupId matches this directory becomes a child node and is counted.
                            GroupRecords.Add(x);
                            if (x.GroupId == mTree.GroupID)
                            {
                                MTreeNode tmpTreeItem = new MTreeNode();
                                tmpTreeItem.DataType = EDataType.Record;

                                tmpTreeItem.BorderThickness = tmpThickness;
                                tmpTreeItem.GroupAID = x.GroupAId;
                                tmpTreeItem.GroupID = x.GroupId;
                                tmpTreeItem.Name = x.GroupName;
                                tmpTreeItem.Status = x.Status;
                                tmpTreeItem.UpdateTime = x.CreateTime;
                                mTree.Children.Add(tmpTreeItem);
                                childCount++;
                            }

                            // A record in neither of these two states is put into the poll queue
                            // under its own group, so the timer keeps asking for it until it
                            // reports ClientProcess.
                            if (x.Status != ECompeteProcessStatus.ClientProcess
                                                               && x.Status != ECompeteProcessStatus.ServerStatis)
                            {
                                //进度
                                AddRefreRecordTask(x.GroupId, new List<long> { x.GroupAId });
                            }
                        });
                        // Picks the first child whose status is not ServerStatis, expands the
                        // directory and selects that child. Example: children with statuses
                        // [ServerStatis, ClientProcess] lead to the second child being selected.
                        foreach (MTreeNode itemTreeItem in mTree.Children)
                        {
                            if (itemTreeItem.Status !=
                                 ECompeteProcessStatus.ServerStatis)
                            {
                                mTree.IsExpanded = true;
                                itemTreeItem.IsSelected = true;
                                break;
                            }
                        }
                        // When no child was picked (all children are ServerStatis, or there are
                        // none), the directory node itself is selected instead.
                        if (!mTree.IsExpanded)
                        {
                            mTree.IsSelected = true;
                        }

                        if (mTree.Children.Count <= 0)
                        {
                            mTree.IsSelected = true;
                        }
                        isFirst = false;
                        // Left false after a failed request, so selecting the directory fetches
                        // its records again.
                        mTree.IsLoaded = datas != null;
                    }


                    // childCount only counts children added in the first directory's branch, so
                    // every later directory, and a first directory with no matching records, gets
                    // the zero border.
                    if (0 == childCount)
                    {
                        mTree.BorderThickness = tmpThickness;
                    }
                    TreeRecord.Add(mTree);
                }

                // With no directories at all, an empty-state view is raised through
                // OnNullAnalysisSelected, and SessionManager.OnSessionClosed is passed to it as
                // the third argument.
                if (TreeRecord.Count <= 0)
                {
                    SessionManager.OnNullAnalysisSelected?.Invoke
                    (
                        new Views.AnalysisLog.NullAnalysis
                        (
                            "新建项目 分析你推广的产品！",
                            "新建项目",
                            SessionManager.OnSessionClosed
                        )
                    );
                }


            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so callers of GetTreeData never see it.
                LogContext.GetDefaultParent().Print.Error("GetTreeData Exception", ex);
            }
        }



        /// <summary>
        /// 获取GroupInfo
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="mWhere"></param>
        public static string GetGroupInfo(long groupId, MRuleWhere mWhere)
        {
            // Builds the key shared by the chart cache and its pending list. Example: groupId 12
            // with a given device type, platform and region gives
            // "12,<device>,<platform>,<region>", so the same group under another region is a
            // separate key. A null mWhere throws a NullReferenceException.
            return string.Format($"{groupId},{mWhere.DeviceType},{mWhere.Platform},{mWhere.Region}");
        }

        /// <summary>
        /// 添加取数据任务
        /// </summary>
        /// <param name="aReqAction"></param>
        public static void AddGetDataTask(MReqData aReqAction)
        {
            // Filters duplicates by task type: word-group and rule requests by ID, chart requests
            // by the GetGroupInfo key. Other task types are queued with no filtering. A key stays
            // pending after a successful load and is released only by a failure path in
            // ExecutionQueue, by ChartRemoveItem or GroupRemoveItem, or by ClearAllData, so until
            // then new requests for it are dropped.
            try
            {
                // 重复请求过滤
                lock (objCond)
                {
                    // Parameters[0] has to be a boxed long. A boxed int, for example, throws
                    // InvalidCastException here; that is logged and the request is not queued.
                    long ID = (long)aReqAction.Parameters[0];
                    switch (aReqAction.TaskType)
                    {
                        case EReqTaskType.GroupPackData:
                            {
                                if (mFreezeTaskGroup.Contains(ID))
                                {
                                    return;
                                }
                                mFreezeTaskGroup.Add(ID);
                                break;
                            }
                        case EReqTaskType.ChartData:
                            {
                                // Parameters[1] is expected to be an MRuleWhere; anything else
                                // becomes null and makes GetGroupInfo throw, which is logged and
                                // drops the request.
                                var aWhere = aReqAction.Parameters[1] as MRuleWhere;
                                string groupInfo = GetGroupInfo(ID, aWhere);
                                if (mFreezeTaskChart.Contains(groupInfo))
                                {
                                    return;
                                }
                                mFreezeTaskChart.Add(groupInfo);
                                break;
                            }
                        case EReqTaskType.RuleData:
                            {
                                if (mFreezeTaskRule.Contains(ID))
                                {
                                    return;
                                }
                                mFreezeTaskRule.Add(ID);
                                break;
                            }
                    }
                }
                // This is added outside objCond; the BlockingCollection is what hands the request
                // over to the consumer started by ExecutionQueue.
                mReqDataQueue.Add(aReqAction);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("AddGetDataTask Exception", ex);
            }
        }

        /// <summary>
        /// 获取关键词扩展黄金分割数据
        /// </summary>
        /// <param name="groupInfo">词组信息</param>
        /// <param name="aData">关键词数据</param>
        public static bool GetChrtsData(string groupInfo, out MChartsData aData)
        {
            // Returns true only when a cached chart exists and its DataLoadComplete is set. On
            // false, aData is either null or the incomplete cached entry.
            aData = null;
            try
            {
                if (mChartsData.ContainsKey(groupInfo))
                {
                    mChartsData.TryGetValue(groupInfo, out aData);
                    if (aData != null && aData.DataLoadComplete)
                    {
                        return true;
                    }
                    else
                    {
                        //需要重新取数据
                        return false;
                    }
                }
                else
                {
                    //需要取数据
                    return false;
                }

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("GetFGDataEx Exception", ex);
                return false;
            }
        }

        /// <summary>
        /// 词组数据并发添加
        /// </summary>
        /// <param name="aGroupID"></param>
        /// <param name="aData"></param>
        public static bool SetGroupData(long aGroupID, MWordGroup aData)
        {
            try
            {
                // Inserts or overwrites the entry. ExecutionQueue works differently: it only adds
                // a word group when none is cached yet.
                if (!mWordGroup.ContainsKey(aGroupID))
                {
                    mWordGroup.TryAdd(aGroupID, aData);
                }
                else
                {
                    mWordGroup[aGroupID] = aData;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("SetGroupRuleData Exception", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true whenever the key is present, even if the stored value is null, so callers
        /// cannot treat true as a guarantee that aData is non-null.
        /// </summary>
        public static bool GetGroupData(long aGroupID, out MWordGroup aData)
        {
            aData = null;
            try
            {
                if (mWordGroup.ContainsKey(aGroupID))
                {
                    mWordGroup.TryGetValue(aGroupID, out aData);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("GetGroupData Exception", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取记录规则数据
        /// </summary>
        /// <param name="aGroupAid"></param>
        /// <param name="aData"></param>
        public static bool GetRecordRuleData(long aGroupAid, out MAnalysisDescribe aData)
        {
            // Reads the rule cache that RuleData tasks fill in ExecutionQueue. As with
            // GetGroupData, true only means the key is present.
            aData = null;
            try
            {
                if (MRecordRuleDatas.ContainsKey(aGroupAid))
                {
                    MRecordRuleDatas.TryGetValue(aGroupAid, out aData);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("GetRecordRuleData Exception", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取记录规则
        /// </summary>
        /// <param name="aPara"></param>
        /// <returns></returns>
        public static object GetReocrdRule(object[] aPara)
        {
            try
            {
                // Its object[]-to-object shape matches how ExecutionQueue calls ReqAction.
                // aPara[0] has to be a boxed long, and any failure returns null, which the
                // RuleData branch treats as a failed load.
                return CompeteGateway.GetAnalysisDescribe((long)aPara[0]);

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取IdeaBaseData数据（目前数据分为国内和国外的）
        /// </summary>
        /// <param name="aGroupAid">项目Aid</param>
        /// <param name="aRule">ChannelId规则</param>
        /// <param name="search">搜索</param>
        /// <returns></returns>
        public static MRGroupKeywordBIdeaData GetIdeaBaseData(long aGroupAid, MRuleWhere aRule, iSearch search = null)
        {
            try
            {
                // Fetches the ideas and then fills in each one's keyword text from the cached
                // chart for the same group and filter. If that chart is not cached, the method
                // returns null even though the fetch succeeded. A null aRule throws, is logged,
                // and also gives null.
                var iRet = CompeteGateway.GetGroupBIdeas(aGroupAid, search, null, aRule.Region, aRule.DeviceType, aRule.Platform);
                if (iRet == null)
                {
                    return null;
                }
                // This placeholder is replaced by the cached chart two lines below.
                var chart = new MChartsData();
                if (!mChartsData.ContainsKey(GetGroupInfo(groupId: aGroupAid, mWhere: aRule)))
                {
                    return null;
                }
                chart = mChartsData[GetGroupInfo(aGroupAid, aRule)];
                iRet.mIdeaBaseDatas.ForEach(_ =>
                {
                    // Takes the first chart keyword with the same keywordId; an idea with no match
                    // keeps the KeyWord it already had.
                    var item = chart.AnalysisDetails.Keywords.FirstOrDefault(k => k.keywordId == _.keywordId);
                    if (item != null)
                    {
                        _.KeyWord = item.keyword;
                    }
                });

                return iRet;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("GetIdeaBaseData Exception", ex);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 从chart数据字典清除请求
        /// </summary>
        /// <param name="groupInfo"></param>
        public static void ChartRemoveItem(string groupInfo)
        {
            try
            {
                // Drops the cached chart and also releases its pending key, so the next
                // AddGetDataTask for that key is queued again rather than filtered out.
                if (mChartsData.ContainsKey(groupInfo))
                {
                    mChartsData.TryRemove(groupInfo, out _);
                }
                lock (objCond)
                {
                    if (mFreezeTaskChart.Contains(groupInfo))
                    {
                        mFreezeTaskChart.Remove(groupInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("ChartRemoveItem Exception", ex);
            }
        }

        /// <summary>
        /// 从词组字典清除指定分析项目
        /// </summary>
        /// <param name="aGroupid">项目Id</param>
        public static void GroupRemoveItem(long aGroupid)
        {
            try
            {
                // Same pattern as ChartRemoveItem, applied to the word-group cache and its pending
                // list.
                if (mWordGroup.ContainsKey(aGroupid))
                {
                    mWordGroup.TryRemove(aGroupid, out _);
                }

                lock (objCond)
                {
                    if (mFreezeTaskGroup.Contains(aGroupid))
                    {
                        mFreezeTaskGroup.Remove(aGroupid);
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 启动队列任务
        /// </summary>
        public static void ExecutionQueue()
        {
            try
            {
                // Starts one consumer that blocks on the queue while it is empty and hands each
                // request to the thread pool, so slow requests run in parallel and their callbacks
                // can finish in any order. Calling this again starts another consumer reading the
                // same queue instance.
                Task.Factory.StartNew(() =>
                {
                    foreach (var item in mReqDataQueue.GetConsumingEnumerable())
                    {
                        System.Threading.ThreadPool.QueueUserWorkItem
                        (
                            _ =>
                            {
                                var ID = (long)item.Parameters[0];
                                // A request with no ReqAction gives a null ret, which every branch
                                // below treats as a failed load.
                                var ret = item.ReqAction?.Invoke(item.Parameters);
                                switch (item.TaskType)
                                {
                                    case EReqTaskType.GroupPackData:
                                        {
                                            // A wrong-typed or empty result releases the pending
                                            // key and returns before the callback, so the
                                            // requester is not called back on this path.
                                            if (!(ret is List<MWordGroup> retGroup) || retGroup.Count < 1)
                                            {
                                                lock (objCond)
                                                {
                                                    mFreezeTaskGroup.Remove(ID);
                                                }
                                                return;
                                            }
                                            // Only the first word group whose GroupId matches is
                                            // cached, and only if none is cached yet. When nothing
                                            // matches, nothing is cached, yet the callback still
                                            // runs and the key stays pending.
                                            var mGroups = retGroup.Where(p => p.GroupId == ID).ToList();
                                            if (mGroups != null && mGroups.Count > 0)
                                            {
                                                if (!mWordGroup.ContainsKey(ID))
                                                {
                                                    mWordGroup.TryAdd(ID, mGroups[0]);
                                                }
                                            }

                                            break;
                                        }
                                    case EReqTaskType.ChartData:
                                        {
                                            var aWhere = item.Parameters[1] as MRuleWhere;
                                            string groupInfo = GetGroupInfo(ID, aWhere);
                                            // A result that is not a chart releases the key and
                                            // skips the callback.
                                            if (!(ret is MChartsData mChart))
                                            {
                                                lock (objCond)
                                                {
                                                    mFreezeTaskChart.Remove(groupInfo);
                                                }
                                                return;
                                            }
                                            // A complete chart is cached only when no entry exists
                                            // yet, and a newer one is otherwise discarded. An
                                            // incomplete chart is not cached but its key is
                                            // released so it can be requested again; the callback
                                            // still receives it.
                                            if (!mChartsData.ContainsKey(groupInfo))
                                            {
                                                if (mChart.DataLoadComplete)
                                                {
                                                    mChartsData.TryAdd(groupInfo, mChart);
                                                }
                                                else
                                                {
                                                    lock (objCond)
                                                    {
                                                        mFreezeTaskChart.Remove(groupInfo);
                                                    }
                                                }
                                            }

                                            break;
                                        }
                                    case EReqTaskType.RuleData:
                                        {
                                            // Same pattern for rules: a wrong type releases the
                                            // key and returns, and an existing cached rule is kept
                                            // over a new one.
                                            if (!(ret is MAnalysisDescribe aData))
                                            {
                                                lock (objCond)
                                                {
                                                    mFreezeTaskRule.Remove(ID);
                                                }
                                                return;
                                            }
                                            if (!MRecordRuleDatas.ContainsKey(ID))
                                            {
                                                MRecordRuleDatas.TryAdd(ID, aData);
                                            }
                                            break;
                                        }
                                }
                                // Reached only by paths that did not return early, and the
                                // callback gets the raw ret even when it was not cached.
                                item.CallBackAction?.Invoke(ID, ret);
                            }
                        );
                    }
                });
            }
            catch (Exception ex)
            {
                // Only a failure while starting the task is caught here; errors thrown inside the
                // loop or the work items do not reach this handler.
                LogContext.GetDefaultParent().Print.Error("InitRequestDataLoop Exception", ex);
            }
        }

        #region 刷新进度状态

        /// <summary>
        /// 轮询竞品进度
        /// </summary>
        public static void InitRefreshAnalysisStatus()
        {
            try
            {
                // 30000 ms gives one tick every 30 seconds. Each call to this method adds another
                // Elapsed handler.
                mTimerRefreshAnalysisStatus.Interval = 30000; //执行间隔时间,单位为毫秒
                mTimerRefreshAnalysisStatus.Elapsed += new ElapsedEventHandler(mTimerRefreshAnalysisStatus_Elapsed );//到达时间的时候执行事件；   
                mTimerRefreshAnalysisStatus.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；   
                mTimerRefreshAnalysisStatus.Enabled = true;//是否执行System.Timers.Timer.Elapsed事件；   
                mTimerRefreshAnalysisStatus.Start();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("InitRefreshAnalysisStatus Exception", ex);
            }
        }

        /// <summary>
        /// 添加刷新进度任务
        /// </summary>
        /// <param name="aGroupID">请求竞品进度的groupId</param>
        /// <param name="aGroupAID">请求竞品进度的groupAid</param>
        public static void AddRefreRecordTask(long aGroupID, List<long> aGroupAID )
        {
            // Merges the new aids with those already queued for the group. Example: a queue
            // holding {5: [1, 2]} plus a call with (5, [2, 3]) ends up as {5: [1, 2, 3]}. A null
            // aGroupAID for a group that already has a list makes Union throw, and that is logged.
            try
            {
                //重复请求过滤
                lock (mObjCondRefreshAnalysisStatus)
                {
                    if (!RecordlogQueueAid.ContainsKey(aGroupID))
                    {
                        RecordlogQueueAid[aGroupID] = aGroupAID;
                    }
                    else if (RecordlogQueueAid[aGroupID] != null)
                    {
                        // 取并集操作
                        RecordlogQueueAid[aGroupID] = RecordlogQueueAid[aGroupID].Union(aGroupAID).ToList();
                    }
                    else
                    {
                        RecordlogQueueAid[aGroupID] = aGroupAID;
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("InitRefreshAnalysisStatus Exception", ex);
            }
        }

        private static void mTimerRefreshAnalysisStatus_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // System.Timers.Timer raises Elapsed on thread-pool threads, so ticks can overlap;
                // locking the timer serialises them. The queue lock is held only to copy the
                // queue, so AddRefreRecordTask (called on the UI thread by the tree build) does not
                // wait for the gateway calls below.
                lock (mTimerRefreshAnalysisStatus)
                {
                    // An early return below still runs the finally block, which sets Checking back
                    // to false.
                    Checking = true;
                    List<KeyValuePair<long, List<long>>> queued;
                    lock (mObjCondRefreshAnalysisStatus)
                    {
                        queued = RecordlogQueueAid.ToList();
                    }
                    if (queued.Count < 1)
                    {
                        return;
                    }

                    var waitRemove = new List<MRecord>();
                    // Records are collected here and taken out of the queue after this loop.
                    foreach (var item in queued)
                    {
                        // Null or empty aid lists are skipped; otherwise one gateway request is
                        // made per group, covering all of that group's aids.
                        if (item.Value != null && item.Value.Count > 0)
                        {
                            var records = CompeteGateway.GetGroupRecords(item.Key, item.Value);
                            if (records != null && records.Count > 0)
                            {
                                foreach (var r in records)
                                {
                                    // Only ClientProcess counts as finished. Records in any other
                                    // status stay queued and are asked for again on the next tick.
                                    if (r.Status == ECompeteProcessStatus.ClientProcess)
                                    {
                                        waitRemove.Add(r);
                                    }
                                }
                            }
                        }
                    }

                    // Runs while the timer lock is still held but outside the queue lock;
                    // RemoveRecordlogQueueAid takes the queue lock once for each record.
                    RemoveRecordlogQueueAid(waitRemove);
                }
                return;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("InitRefreshAnalysisStatus Exception", ex);
                return;
            }
            finally
            {
                Checking = false;
            }
        }

        /// <summary>
        /// 移除队列数据
        /// </summary>
        /// <param name="waitRemove"></param>
        public static void RemoveRecordlogQueueAid(List<MRecord> waitRemove)
        {
            // For each finished record, removes its aid from the poll queue, then copies its
            // status onto the cached record and its tree node through InvokeHelper. Example: a
            // queue holding {5: [1, 2]} and finished record (5, 1) leave {5: [2]}; finishing (5,
            // 2) afterwards removes key 5.
            foreach (var item in waitRemove)
            {
                // Only this GroupAId stops being polled; the group key goes once none of its
                // records is left. A new list replaces the old one, so a copy a tick holds is not
                // changed under it.
                lock (mObjCondRefreshAnalysisStatus)
                {
                    if (RecordlogQueueAid.TryGetValue(item.GroupId, out var aids) && aids != null && aids.Any(a => a != item.GroupAId))
                    {
                        RecordlogQueueAid[item.GroupId] = aids.Where(a => a != item.GroupAId).ToList();
                    }
                    else
                    {
                        RecordlogQueueAid.Remove(item.GroupId);
                    }
                }
                // Both lookups run on the calling thread, before the update is handed to
                // InvokeHelper; GroupRecords has to be non-null by then.
                var _rec = GroupRecords.FirstOrDefault(a => a.GroupAId == item.GroupAId);
                var treeNode = GetTreeRecord(item.GroupAId);
                 
                InvokeHelper.Invoke(Application.Current, () =>
                {
                    if (treeNode != null)
                    {
                        treeNode.Status = item.Status;
                    }
                    if (_rec != null)
                    {
                        _rec.Status = item.Status;
                        // OnRecordSelected is raised for every finished record found in
                        // GroupRecords, whether or not its tree node is selected.
                        SessionManager.OnRecordSelected?.Invoke(_rec);
                    }
                });
            }
        }
        #endregion 刷新进度状态

        #region 左侧目录操作
        /// <summary>
        /// 获取左侧目录项目
        /// </summary>
        /// <param name="groupAId"></param>
        public static MTreeNode GetTreeRecord(long groupAId)
        {
            // Searches only the direct children of each directory and returns the first match, so
            // directory nodes are never returned. Gives null when no match is found.
            if (TreeRecord != null && TreeRecord.Count > 0)
            {
                foreach (var _item in TreeRecord)
                {
                    if (_item != null && _item.Children.Count > 0)
                    {
                        foreach (var item in _item.Children)
                        {
                            if (item.GroupAID == groupAId)
                            {
                                return item;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取左侧目录项目是否选中
        /// </summary>
        /// <param name="groupAId"></param>
        public static bool MTreeNodeIsSelected(long groupAId)
        {
            // Uses the same search as GetTreeRecord. A missing node gives false, which cannot be
            // told apart from a node that is not selected.
            if (TreeRecord != null && TreeRecord.Count > 0)
            {
                foreach (var _item in TreeRecord)
                {
                    if (_item != null && _item.Children.Count > 0)
                    {
                        foreach (var item in _item.Children)
                        {
                            if (item.GroupAID == groupAId)
                            {
                                return item.IsSelected;
                            }
                        }
                    }
                }
            }
            return false;
        }
        #endregion 左侧目录操作

        #region 全局清除静态数据

        public static void ClearAllData()
        {
            try
            {
                // Everything runs inside InvokeHelper. TreeRecord, the rule cache,
                // mFreezeTaskRule, the poll queue and AnalysisLog are left as they are.
                InvokeHelper.Invoke(Application.Current, () =>
                {

                    if (GroupRecords != null)
                    {
                        GroupRecords.Clear();
                    }

                    mChartsData.Clear();
                    lock (objCond)
                    {
                        mFreezeTaskChart.Clear();
                    }

                    if (GroupNames != null)
                    {
                        GroupNames.Clear();
                    }

                    // A new empty queue replaces the old one; requests still waiting in the old
                    // queue are not carried over to it.
                    mReqDataQueue = new BlockingCollection<MReqData>();

                    mWordGroup.Clear();
                    lock (objCond)
                    {
                        mFreezeTaskGroup.Clear();
                    }

                });

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("ClearAllData Exception", ex);
            }
        }
        #endregion 全局清除静态数据
    }
}
