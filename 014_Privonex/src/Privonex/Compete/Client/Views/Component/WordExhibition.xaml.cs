/*
 * Shows the keywords and keyword count of one word group and starts its analysis. A single shared
 * control is handed out by GetInstance, which binds it to a group id and host view. It then either
 * shows cached group data at once or queues a fetch that calls ShowGroupData back. The Start
 * button runs StartAnalysis, which checks usage, fetches active records for the group and inserts
 * them at the front of the shared record list and the record tree. It then queues a refresh for
 * each record and passes the last group id to SessionManager.OnTick.
 */
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Common.CommonModel;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Client.Views.Analysis;
using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using System.Windows;
using System.Windows.Controls;
using static Privonex.Compete.Common.AppGlobal;
using Privonex.Compete.Enum;
using ClientSession;
using CompeteGroups;
using Logging;

using Pro.Compete.Client.Common;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// 展示词组详情并开始分析
    /// </summary>
    public partial class WordExhibition : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Id from the latest GetInstance call. ShowGroupData drops data for any other id, so a
        /// late reply for an earlier group cannot overwrite the display.
        /// </summary>
        long agroupId;
        private MWordGroup _group;
        /// <summary>
        /// Host view whose spinner ShowGroupData collapses once the group is shown. It is
        /// reassigned on every GetInstance call.
        /// </summary>
        private Analysis.AnalysisLog _analysisLog;

        /// <summary>
        /// One control is reused for every group. It is created on first use, and its fields are
        /// overwritten on each GetInstance call.
        /// </summary>
        private static WordExhibition _instance;

        private WordExhibition()
        {
            InitializeComponent();
            this.Button_Start.Click += Button_Start_Click;
        }

        private void ShowGroupData(long aGroupID, object data)
        {
            try
            {
                if (aGroupID != agroupId)
                    return;
                // Accepts either a list of groups or a single MWordGroup. Any other value leaves
                // _group null.
                var groups = data as List<MWordGroup>;
                if (groups == null)
                {
                    _group = data as MWordGroup;
                }
                else
                {
                    var matched = groups.Where(p => p.GroupId == aGroupID).ToList();
                    // With no entry matching the id, the first entry is used. For example, asking
                    // for id 7 from a list holding ids 3 and 5 shows the group with id 3.
                    _group = matched != null && matched.Count > 0 ? matched[0] : groups[0];
                }
                // Dispatcher.Invoke runs these updates on the control's UI thread, so this method
                // can be called from any thread.
                _instance.Dispatcher.Invoke(() =>
                {
                    this.DataContext = _group;
                    this.TextBlock_Words.Text = _group.vKeyWords;
                    this.TextBlock_WordCount.Text = _group.KeyWords.Count.ToString();
                });
                _analysisLog.Dispatcher.Invoke(() =>
                {
                    _analysisLog.ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                });
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("", e);
            }
        }

        public void Button_Start_Click(object sender, RoutedEventArgs e)
        {
            this.StartAnalysis(_group);
        }

        /// <summary>
        /// 开始分析
        /// </summary>
        public void StartAnalysis(MWordGroup group)
        {
            try
            {
                if (group == null && group.GroupId == 0)
                    return;
                // The first region id is passed to the usage check as the product id. A group with
                // no regions uses 0.
                int aproductId = group.Regions.Count > 0 ? group.Regions[0] : 0;
                // Analysis stops here when the usage check refuses this keyword count and product.
                if (SessionManager.CheckUsageAllowed(group.KeyWords.Count, aproductId) == false)
                    return;
                // When the flag is set, a modal tip is shown first, and the analysis continues
                // after it closes.
                if (ToolCompeteDetails.disansysgroup)//权益变化通知
                    new ExControls.UpdradeTip.SystemRightTip(Enum.ERightType.DisansysGroup, "分析组不足") { WindowStartupLocation = WindowStartupLocation.CenterScreen }.ShowDialog();

                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析词组, 3002000, "开始分析", "");

                // Records are fetched for group.GroupId, the group being analysed.
                var result = CompeteGateway.GetActiveGroupRecords(new List<long> { group.GroupId });

                // Stays -1 when the result is empty. Otherwise it ends as the groupId of the last
                // record processed, and that value is what OnTick receives.
                long rtval = -1;

                if (result != null)
                {
                    foreach (var model in result)
                    {
                        MRecord mr = new MRecord();
                        mr.GroupName = model.groupName;
                        mr.GroupAId = model.groupAId;
                        mr.ExpectEndTime = model.expectEndTime;
                        mr.Status = model.status;
                        mr.CreateTime = model.createTime;
                        mr.GroupId = model.groupId;
                        mr.KeywordCount = group.KeyWords.Count;
                        // Records are inserted at index 0, so the newest appears first, as in the
                        // tree insertion below.
                        DataManager.GroupRecords.Insert(0, mr);
                        var node = new MTreeNode();
                        node.DataType = EDataType.Record;
                        node.GroupAID = model.groupAId;
                        node.GroupID = model.groupId;
                        node.Name = model.groupName;
                        this.AddCompeteNode(model.groupId, node);
                        // Queues a refresh of this record's analysis id under its group id.
                        DataManager.AddRefreRecordTask(model.groupId,new List<long>() { model.groupAId});
                        rtval = model.groupId;
                    }

                    SessionManager.OnTick.Invoke(rtval);
                }
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("交互动作", e);
            }
        }

        /// <summary>
        /// 获取该分析实例
        /// </summary>
        /// <returns></returns>
        public static WordExhibition GetInstance(long aGroupId, Analysis.AnalysisLog analysisLog)
        {
            try
            {
                // The control is created only on the first call. Later calls rebind the existing
                // one.
                _instance = _instance ?? new WordExhibition();
                _instance._analysisLog = analysisLog;
                _instance.agroupId = aGroupId;
                MWordGroup group;
                // Cached data is shown immediately. When the cache yields no group, a
                // GroupPackData request is queued with ShowGroupData as its callback and the id as
                // its parameter.
                if (DataManager.GetGroupData(_instance.agroupId, out group))
                {
                   
                    _instance.ShowGroupData(_instance.agroupId, group);
                }
                else if (group == null)
                {
                    var req = new MReqData();
                    req.CallBackAction = _instance.ShowGroupData;
                    req.ReqAction = CompeteGateway.GetWordGroups;
                    req.Parameters = new object[] { aGroupId };
                    req.TaskType = EReqTaskType.GroupPackData;
                    DataManager.AddGetDataTask(req);
                }

                return _instance = _instance ?? new WordExhibition();
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("", e);
                return _instance = _instance ?? new WordExhibition();
            }
        }




        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="aparent"></param>
        /// <param name="aNode"></param>
        private void AddCompeteNode(long aparent, MTreeNode aNode)
        {

            try
            {

                // The parent is the tree's Group node with the matching id. The new record node
                // goes first among its children.
                var parent = DataManager.TreeRecord.FirstOrDefault(a => a.GroupID == aparent && a.DataType == EDataType.Group);
                InvokeHelper.Invoke(this, () => {
                    aNode.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
                    parent.Children.Insert(0, aNode);

                    // When the new node is the parent's only child, the parent's border is cleared
                    // as well.
                    if (parent.Children.Count == 1)
                    {
                        parent.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
                    }
                }, "", 0);
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("", e);

            }
        }
    }
}
