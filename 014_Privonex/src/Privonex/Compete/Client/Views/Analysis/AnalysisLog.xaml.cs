/*
 * Drives the group and record tree of the analysis page and swaps the right-hand Grid_layout
 * between a record chart, a group view, a group editor or an empty-state panel. The constructor
 * registers the control with DataManager and SessionManager, and SessionManager's data-ready
 * callback binds the tree to DataManager.TreeRecord. Selecting a group loads its records once on a
 * worker task and then shows the group view. Selecting a record shows its charts. Editing, adding
 * and deleting groups mix dispatcher calls for dialogs and tree updates with blocking
 * CompeteGateway calls on pool threads, and StartDelayTask uses the shared timestamp field to run
 * only the latest of several quick requests.
 */
using ClientSession;
using CompeteGroups;
using Privonex.Compete.Client.ExControls.UpdradeTip;
using Privonex.Compete.Client.ExControls.Windows.MsgDialog;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Client.Views.AnalysisLog;
using Privonex.Compete.Client.Views.Component;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Common.CommonModel;
using Privonex.Compete.CompeteSDK;
using Privonex.Compete.CompeteSDK.Common;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Privonex.Compete.Enum;
using Logging;
using Pro.Compete.Client.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Analysis
{
    /// <summary>
    /// AnalysisLog.xaml 的交互逻辑
    /// </summary>
    public partial class AnalysisLog : UserControl
    {

        /// <summary>
        /// Stamp written by each StartDelayTask call; a delayed action runs only if no later call
        /// has overwritten it while it slept.
        /// </summary>
        DateTime _hasSpaceDataTime = DateTime.Now;

        /// <summary>
        /// Holds the chart control created for the most recently selected record node.
        /// </summary>
        RecordCharts RecordCharts;

        public static List<ApiRequest> apiRequests = new List<ApiRequest>();
        /// <summary>
        /// Last editor placed in Grid_layout by AddGroup or StartAnalysis_Click; RefreshPermissions
        /// forwards to it, so it stays null until one of those has run.
        /// </summary>
        WordEdit wordEdit;

        public AnalysisLog()
        {
            InitializeComponent();
            // SessionManager callbacks are assigned rather than added with +=, so only the most
            // recently constructed instance receives them.
            DataManager.AnalysisLog = this;
            SessionManager.OnDataReady = new Action(InitializeData);
            SessionManager.OnNullAnalysisSelected = new Action<NullAnalysis>(ChangeAnalysisPage);
            TreeView_Record.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(OnSelectedItemChanged);
            Button_AddGroup.Click += new RoutedEventHandler(OnButtonAddGroupClick);
            MenuItem_NameAscSort.Click += new RoutedEventHandler(OnMenuItemNameAscSortClick);
            MenuItem_NameDescSort.Click += new RoutedEventHandler(OnMenuItemNameDescSortClick);
            MenuItem_UTimeAscSort.Click += new RoutedEventHandler(OnMenuItemUTimeAscSortClick);
            MenuItem_UTimeDescSort.Click += new RoutedEventHandler(OnMenuItemUTimeDescSortClick);
        }

        public void InitializeData()
        {
            try
            {
                InvokeHelper.Invoke(this, () =>
                {
                    // The tree binds to the shared TreeRecord collection, so later inserts and
                    // removals in DataManager show up without rebinding.
                    TreeView_Record.ItemsSource = DataManager.TreeRecord; if (DataManager.GroupRecords != null)
                    {
                        var count = DataManager.GroupRecords.Count;
                    }
                }, "", 0);
            }
            catch (Exception ex)
            {
                // Failures during binding are only logged, so the tree can stay empty without any
                // message to the user.
                LogContext.GetDefaultParent().Print.Error("词组关键", ex);
            }
        }


        #region 排序

        private void OnMenuItemUTimeDescSortClick(object sender, RoutedEventArgs e)
        {
            // The default view of a list ItemsSource is a ListCollectionView; sorting it reorders
            // only the top-level group nodes, not their children.
            ListCollectionView collectionView = (ListCollectionView)CollectionViewSource.GetDefaultView(TreeView_Record.ItemsSource);
            // Clearing first keeps one sort key active, so picking a new order replaces the
            // previous one instead of becoming a secondary key.
            collectionView.SortDescriptions.Clear();
            // Sorts by the node's UpdateTime property, which for record nodes is filled from the
            // record's CreateTime when the group is loaded.
            collectionView.SortDescriptions.Add(new SortDescription("UpdateTime", ListSortDirection.Descending));
        }

        private void OnMenuItemUTimeAscSortClick(object sender, RoutedEventArgs e)
        {
            ListCollectionView collectionView = (ListCollectionView)CollectionViewSource.GetDefaultView(TreeView_Record.ItemsSource);
            collectionView.SortDescriptions.Clear();
            collectionView.SortDescriptions.Add(new SortDescription("UpdateTime", ListSortDirection.Ascending));
        }

        private void OnMenuItemNameDescSortClick(object sender, RoutedEventArgs e)
        {
            ListCollectionView collectionView = (ListCollectionView)CollectionViewSource.GetDefaultView(TreeView_Record.ItemsSource);
            collectionView.SortDescriptions.Clear();
            collectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Descending));
        }

        private void OnMenuItemNameAscSortClick(object sender, RoutedEventArgs e)
        {
            ListCollectionView collectionView = (ListCollectionView)CollectionViewSource.GetDefaultView(TreeView_Record.ItemsSource);
            collectionView.SortDescriptions.Clear();
            collectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
        }

        #endregion


        //选中组
        private void OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                // The previous right-hand view is removed before the new one is chosen, so the
                // grid holds only the view for the current selection.
                Grid_layout.Children.Clear();
                object item = TreeView_Record.SelectedItem;
                // Anything other than an MTreeNode leaves the grid empty.
                if (item is MTreeNode node)
                {
                    // Called for every node selection before a new chart or group view is built.
                    ApiRequest.CloseOldApiRequest();
                    if (node.DataType == EDataType.Record)
                    {
                        MRecord record = null;
                        // Finds the cached record by both its group id and its record id; if
                        // nothing matches, record is null when passed on.
                        record = DataManager.GroupRecords.FirstOrDefault(a => a.GroupId == node.GroupID && a.GroupAId == node.GroupAID);


                        // Shows the spinner before the chart control is built.
                        this.ImageAwesome_Spinner.Visibility = Visibility.Visible;
                        RecordCharts = RecordCharts.GetRecordCharts(record, this);
                        Grid_layout.Children.Add(RecordCharts);
                    }
                    else
                    {
                        ImageAwesome_Spinner.Visibility = Visibility.Visible;
                        // Group nodes load their records on a worker task so the blocking gateway
                        // call does not freeze the UI.
                        Task task = new Task(new Action(() =>
                        {
                            node.IsLoading = Visibility.Visible;
                            // Records are fetched only once per group; IsLoaded is set only after
                            // a non-null result, so a failed fetch is retried on the next
                            // selection.
                            if (!node.IsLoaded)
                            {
                                var tmpThickness = new Thickness(0, 0, 0, 0);
                                var tmpThickness1 = new Thickness(0, 0, 0, 0);
                                int childCount = 0;
                                List<MRecord> mList = new List<MRecord>();
                                mList = CompeteGateway.GetGroupRecords(node.GroupID, null);
                                List<MTreeNode> mTreeNodes = new List<MTreeNode>();
                                if (mList != null)
                                {
                                    mList.ForEach(x =>
                                    {
                                        // Every returned record joins the shared cache, but only
                                        // records whose GroupId matches the node become child
                                        // nodes.
                                        DataManager.GroupRecords.Add(x);
                                        if (x.GroupId == node.GroupID)
                                        {
                                            MTreeNode treeNode = new MTreeNode();
                                            treeNode.DataType = EDataType.Record;
                                            treeNode.BorderThickness = tmpThickness;
                                            treeNode.GroupAID = x.GroupAId;
                                            treeNode.GroupID = x.GroupId;
                                            treeNode.Name = x.GroupName;
                                            treeNode.Status = x.Status;
                                            treeNode.UpdateTime = x.CreateTime;
                                            mTreeNodes.Add(treeNode);
                                            childCount++;
                                        }
                                        //目录加载出来的结果是过滤成功的，故增加 非完成的判断
                                        if (x.Status != ECompeteProcessStatus.ServerStatisFinish && x.Status != ECompeteProcessStatus.ServerStatisFinish)
                                        {
                                            DataManager.AddRefreRecordTask(x.GroupId, new List<long> { x.GroupAId });
                                        }
                                    });
                                }

                                // Dispatcher.Invoke is synchronous, so the children are attached
                                // on the UI thread before the task finishes and before the
                                // continuation runs.
                                this.Dispatcher.Invoke(new Action(() =>
                                {
                                    if (mList != null)
                                    {
                                        node.IsLoaded = true;
                                        if (childCount == 0)
                                        {
                                            node.BorderThickness = tmpThickness;
                                        }
                                        else
                                        {
                                            node.BorderThickness = tmpThickness1;
                                        }
                                        foreach (var treeNode in mTreeNodes)
                                        {
                                            node.Children.Add(treeNode);
                                        }
                                    }
                                }));
                            }
                        }));
                        // The continuation runs however the task ended, so the group view appears
                        // even if loading threw.
                        task.ContinueWith(action =>
                        {
                            Dispatcher.Invoke(new Action(() =>
                            {
                                try
                                {
                                    // Any failure creating or adding the group view is swallowed,
                                    // and finally always clears the node's loading indicator.
                                    WordExhibition work = WordExhibition.GetInstance(node.GroupID, this);
                                    Grid_layout.Children.Add(work);
                                }
                                catch { }
                                finally
                                {
                                    node.IsLoading = Visibility.Collapsed;
                                }
                            }));
                        });
                        task.Start();


                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("TreeView选中处理失败", ex);
            }
        }

        //添加组
        private void OnButtonAddGroupClick(object sender, RoutedEventArgs e)
        {
            try
            {
                AddGroup();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        private void Reload_Click(object sender, RoutedEventArgs e)
        {
            // Hides the reload panel before the refetch starts.
            this.SetGroupsReloadVisibility(Visibility.Collapsed);
            ThreadPool.QueueUserWorkItem(o =>
            {
                // Fetches the group tree on a pool thread so the UI stays responsive while it
                // loads.
                DataManager.GetGroupTreeList();
            });
        }

        /// <summary>
        /// 删除选中的词组或关键词
        /// </summary>
        private void StateRefreshView(object sender, RoutedEventArgs e)
        {
            // Deletion runs on a pool thread; DeleteSelectedGroup routes its dialogs and tree
            // changes back through InvokeHelper.
            ThreadPool.QueueUserWorkItem(DeleteSelectedGroup);
        }

        //开始分析
        private void StartAnalysis_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Records the click before the group id is read from the sender.
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析词组, 2002000L, string.Empty, "");

                long groupId = -1;
                if (sender is Button button)
                {
                    // The button's Tag must be a boxed long; anything else throws here, and the
                    // catch below logs it.
                    groupId = (long)button.Tag;
                }
                if (groupId != -1)
                {
                    Grid_layout.Children.Clear();
                    // false opens the editor for an existing group, while AddGroup passes true for
                    // a new one.
                    wordEdit = new WordEdit(false);
                    // After saving, the editor calls RefreshGroup, which updates the tree and
                    // replaces this editor with the group view.
                    wordEdit.RefreshBack = RefreshGroup;
                    wordEdit.SetContent(groupId);
                    Grid_layout.Children.Add(wordEdit);
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 修正未分析问题
        /// </summary>
        private void CorrectData_Click(object sender, RoutedEventArgs e)
        {
            long groupId = -1;
            if (sender is Button button)
            {
                // Unlike StartAnalysis_Click there is no catch here, so a Tag that is not a boxed
                // long throws out of the handler.
                groupId = (long)button.Tag;
            }
            if (groupId != -1)
            {
                // Selects the group's node and flips its expanded state.
                TryExpandedGroup(groupId);
            }
        }

        /// <summary>
        /// 首页-词组分析，查看已创建的词组
        /// </summary>
        /// <param name="nullAnalysis"></param>
        public void ChangeAnalysisPage(NullAnalysis nullAnalysis)
        {
            // Called through SessionManager.OnNullAnalysisSelected, including when the last group
            // is deleted, to show the empty-state panel.
            Grid_layout.Children.Add(nullAnalysis);
        }

        private void RefreshGroup(long groupid, MCompeteGroup_AddReq aData, bool e = false)
        {
            try
            {
                MTreeNode node = null;
                MWordGroup group = null;
                // Merges the editor's data into the cached group, creating an empty group when
                // none is cached, and stores it back under the same id.
                DataManager.GetGroupData(groupid, out group);
                if (group == null)
                {
                    group = new MWordGroup();
                }
                group.Copy(aData, groupid);
                DataManager.SetGroupData(groupid, group);


                // Looks only at top-level group nodes; a brand-new group has none yet and gets one
                // below.
                node = DataManager.TreeRecord.FirstOrDefault(t => t.GroupID == groupid && t.DataType == EDataType.Group);
                InvokeHelper.Invoke(this, () =>
                {
                    // A new group is inserted at index 0 so it appears first and selected.
                    if (node == null)
                    {
                        node = new MTreeNode();
                        node.GroupID = groupid;
                        node.Name = aData.groupName;
                        node.IsSelected = true;
                        node.BorderThickness = new Thickness(0, 0, 0, 0);
                        DataManager.TreeRecord.Insert(0, node);
                    }
                    else
                    {
                        node.Name = aData.groupName;
                        node.IsSelected = true;
                        // The border is flattened only for a group without children.
                        if (node.Children.Count <= 0)
                        {
                            node.BorderThickness = new Thickness(0, 0, 0, 0);
                        }
                    }
                }, "", 0);
                // Uses node as set inside the callback above, so that callback must have run by
                // this point.
                Grid_layout.Children.Clear();
                var work = WordExhibition.GetInstance(node.GroupID, this);
                Grid_layout.Children.Add(work);
                if (e)
                {
                    // The analysis starts only after 300 ms and only if no other StartDelayTask
                    // call arrives in between; it runs on a worker thread.
                    StartDelayTask(300, () =>
                    {
                        work.StartAnalysis(group);
                    });
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("更新组数据出错", ex);
            }
        }

        /// <summary>
        /// Selects the child at a clamped index within the matching group and expands that group;
        /// it does nothing if the group is missing or has no children.
        /// </summary>
        public void TrySelectedTreeViewFirstChild(long groupID, int index = 0)
        {
            if (DataManager.TreeRecord != null && DataManager.TreeRecord.Count > 0)
            {
                MTreeNode node = null;
                foreach (var n in DataManager.TreeRecord)
                {
                    if (n != null && n.GroupID == groupID)
                    {
                        node = n;
                        break;
                    }
                }
                if (node != null && node.Children.Count > 0)
                {
                    node.IsExpanded = true;
                    var tmpIndex = index < 0 ? 0 : index;
                    // Clamps the index into range, e.g. -2 becomes 0, and 5 with three children
                    // becomes 2.
                    tmpIndex = tmpIndex > node.Children.Count - 1 ? node.Children.Count - 1 : tmpIndex;
                    node.Children[tmpIndex].IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Scans only top-level nodes; each call selects the group and toggles its expansion, so a
        /// second call collapses it again.
        /// </summary>
        public void TryExpandedGroup(long groupID)
        {
            if (DataManager.TreeRecord != null && DataManager.TreeRecord.Count > 0)
            {
                MTreeNode node = null;
                foreach (var n in DataManager.TreeRecord)
                {
                    if (n != null && n.GroupID == groupID)
                    {
                        node = n;
                        break;
                    }
                }
                if (node != null)
                {
                    node.IsSelected = true;
                    node.IsExpanded = !node.IsExpanded;
                }
            }
        }

        /// <summary>
        /// Reads the TreeView's Items, which follow the current sort, so this selects the first
        /// child of the first group in displayed order.
        /// </summary>
        public void TrySelectedTreeViewFirstChild()
        {
            if (this.TreeView_Record != null && this.TreeView_Record.Items.Count > 0)
            {
                MTreeNode treeNode = this.TreeView_Record.Items[0] as MTreeNode;
                if (treeNode != null && treeNode.Children.Count > 0)
                {
                    treeNode.Children[0].IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Dispatcher.Invoke lets worker threads show this modal tip, centered over the main
        /// window.
        /// </summary>
        public void ShowGetGroupErrTip()
        {
            this.Dispatcher.Invoke(new Action(delegate
            {
                new ResultTip("词组获取失败，请检查网络并尝试刷新获取数据...", 3500L)
                {
                    Owner = Application.Current.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                }.ShowDialog();
            }));
        }

        /// <summary>
        /// Can be called from any thread; the change is applied on the UI thread.
        /// </summary>
        public void SetGroupsReloadVisibility(Visibility visibility)
        {
            this.Dispatcher.Invoke(new Action(delegate
            {
                this.Stack_Reload.Visibility = visibility;
            }));
        }

        public void SetGroupsLoadingVisibility(Visibility visibility)
        {
            this.Dispatcher.Invoke(new Action(delegate
            {
                this.Stack_Loading.Visibility = visibility;
            }));
        }

        public void AddGroup()
        {
            try
            {
                MTreeNode treeNode = this.TreeView_Record.SelectedItem as MTreeNode;
                if (treeNode != null)
                {
                    // Clears the current selection so the tree does not keep showing a node while
                    // the new-group editor is open.
                    treeNode.IsSelected = false;
                }
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析词组, 1001000L, StringTable.Strings.GetString(10060), "");
                // Guest users stop here before any editor opens.
                if (AppGlobal.ValidGuestUser(false))
                {
                    return;
                }
                if (AppGlobal.ToolCompeteDetails.discreategroup)
                {
                    // This tip does not return, so creation continues after it is closed.
                    new SystemRightTip(ERightType.DiscreateGroup, StringTable.Strings.GetString(9526)) { WindowStartupLocation = WindowStartupLocation.CenterScreen }.ShowDialog();
                }
                // Creation is refused once 1000 group names exist; at 999 the editor still opens.
                if (DataManager.GroupNames.Count >= 1000)
                {
                    MessageDialog.Show(string.Format("词组个数已达上限{0}个，如需继续新建词组，请先删除不用的词组", 1000), "提示");
                    return;
                }
                Grid_layout.Children.Clear();
                this.wordEdit = new WordEdit(true);
                wordEdit.RefreshBack = RefreshGroup;
                this.Grid_layout.Children.Add(this.wordEdit);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// Debounces delayed actions: each call stamps the time, sleeps, and runs its action only
        /// if the stamp is still its own. For example, calls at 0 ms and 100 ms with a 300 ms
        /// delay: the first wakes at 300 ms, sees a newer stamp and skips, and only the second
        /// runs, at 400 ms.
        /// </summary>
        public void StartDelayTask(int DelayTime, Action taskEndAction)
        {
            Task task = new Task(() =>
            {
                try
                {
                    var newTime = _hasSpaceDataTime = DateTime.Now;
                    Thread.Sleep(DelayTime);
                    if (newTime == _hasSpaceDataTime)
                    {
                        // The action runs on the task's pool thread, not the UI thread.
                        taskEndAction?.Invoke();
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is logged, not the full exception.
                    LogContext.GetDefaultParent().Print.Error(ex.Message);
                }
            });
            task.Start();
        }

        public void RefreshPermissions()
        {
            wordEdit?.RefreshPermission();
        }

        /// <summary>
        /// 删除词组
        /// </summary>
        private void DeleteSelectedGroup(object state)
        {
            try
            {
                InvokeHelper.Invoke(this, () =>
                {
                    ImageAwesome_Spinner.Visibility = Visibility.Visible;
                }, "", 0);
                // yes and success are shared with the dispatcher callbacks; the value of yes
                // checked below is the one set in the confirmation callback, so that callback must
                // have completed by then.
                var yes = false;
                var success = true;
                InvokeHelper.Invoke(this, () =>
                {
                    yes = MessageDialog.Show("此操作可能会导致词组关键词和广告计划中该推广词组被清除，且无法再恢复。", "提示",
                        MessageBoxButton.YesNo) == MessageBoxResult.Yes;
                }, "", 0);

                if (yes)
                {
                    MTreeNode node = null;
                    InvokeHelper.Invoke(this, () =>
                    {
                        // The selection is read on the UI thread after the user confirms, so it is
                        // the node selected at that moment.
                        node = TreeView_Record.SelectedItem as MTreeNode;
                    }, "", 0);
                    if (node != null)
                    {
                        if (node.DataType == EDataType.Record)
                        {
                            // A record node is deleted by its record id; on success it is removed
                            // from its parent group, whose border is flattened once the group has
                            // no children left.
                            success = CompeteGateway.DeleteRecord(node.GroupAID);
                            InvokeHelper.Invoke(this, () =>
                            {
                                if (success)
                                {
                                    MTreeNode myGroup = DataManager.TreeRecord.FirstOrDefault(t => t.GroupID == node.GroupID && t.DataType == EDataType.Group);
                                    if (myGroup != null)
                                    {
                                        myGroup.Children.Remove(node);
                                        if (myGroup.Children.Count <= 0)
                                        {
                                            myGroup.BorderThickness = new Thickness(0, 0, 0, 0);
                                        }
                                    }
                                }
                                else
                                {
                                    InvokeHelper.Invoke(this, () =>
                                    {
                                        MessageDialog.Show("此操作会清除关键词相关所有的数据，不可恢复，请尝试新建词组");
                                    }, "", 0);
                                }
                            }, "", 0);
                        }
                        else
                        {
                            // A group with records asks for a second confirmation; declining
                            // returns early, and finally still hides the spinner.
                            if (node.Children != null && node.Children.Count > 0)
                            {
                                InvokeHelper.Invoke(this, () =>
                                {
                                    yes = MessageDialog.Show(StringTable.Strings.GetString(20760), "提示",
                                        MessageBoxButton.YesNo) == MessageBoxResult.Yes;
                                }, "", 0);
                                if (!yes)
                                {
                                    return;
                                }
                                // Deletes the group's records in parallel; once any deletion fails
                                // or throws, later iterations skip their work.
                                Parallel.ForEach(node.Children, child =>
                                {
                                    if (!success)
                                    {
                                        return;
                                    }
                                    try
                                    {
                                        if (!CompeteGateway.DeleteRecord(child.GroupAID))
                                        {
                                            success = false;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        success = false;
                                        LogContext.GetDefaultParent().Print.Error(string.Format("删除第一级目录节点：{0}", child.GroupAID), ex);
                                    }
                                });
                                // On success the child nodes are removed from the top-level
                                // TreeRecord collection; on failure a message is shown.
                                InvokeHelper.Invoke(this, () =>
                                {
                                    if (success)
                                    {
                                        foreach (var g in node.Children)
                                        {
                                            DataManager.TreeRecord.Remove(g);
                                        }
                                    }
                                    else
                                    {
                                        MessageDialog.Show("此操作会清除关键词相关所有的数据，不可恢复，请尝试新建词组");
                                    }
                                }, "", 0);
                            }
                            // The group itself is then deleted on the server, and the result
                            // replaces success.
                            success = CompeteGateway.DeleteGroups(new List<long> { node.GroupID });
                            InvokeHelper.Invoke(this, () =>
                            {
                                if (success)
                                {
                                    DataManager.TreeRecord.Remove(node);


                                    // When the last group is gone, the empty-state panel is raised
                                    // through SessionManager, which reaches ChangeAnalysisPage.
                                    if (DataManager.TreeRecord.Count <= 0)
                                    {
                                        SessionManager.OnNullAnalysisSelected?.Invoke(new NullAnalysis(StringTable.Strings.GetString(9466), "", SessionManager.OnSessionClosed));
                                    }
                                }
                                else
                                {
                                    MessageDialog.Show("此操作会清除关键词相关所有的数据，不可恢复，请尝试新建词组");
                                }
                            }, "", 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(10248), ex);
            }
            finally
            {
                // Runs on every exit path, including the early return and exceptions, so the
                // spinner is always hidden.
                InvokeHelper.Invoke(this, () =>
                {
                    ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                }, "", 0);
            }
        }

    }
}
