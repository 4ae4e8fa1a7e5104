/*
 * A single shared WPF panel that shows one analysis record: its status icon, the device, platform
 * and region filters, and the charts for the chosen filter. GetRecordCharts reuses one instance
 * and hands it a record, and UpdateView picks a path by the record's status. A finished record
 * goes through Update_Device, which builds the filter radio buttons and then loads an
 * AnalysisResult for the current _mWhere. Running or failed records go through UpdateRecordState,
 * which shows a waiting or failure panel instead. Rule data is read from the DataManager cache
 * when it is there, or queued as a request whose callback enters the same path.
 */
using ClientSession;
using Jw.Common;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Client.Views.Analysis;
using Privonex.Compete.Client.Views.AnalysisLog;
using Privonex.Compete.Client.Views.Component;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Common.CommonModel;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Logging;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.AnalysisLog
{
    /// <summary>
    /// RecordCharts.xaml 的交互逻辑
    /// </summary>
    public partial class RecordCharts : UserControl,INotifyPropertyChanged
    {
        /// <summary>
        /// Record being shown; UpdateView ignores any record whose GroupAId differs from this
        /// one's.
        /// </summary>
        MRecord _mRecord;
        AnalysisResult _analysisResult;
        /// <summary>
        /// Rule description last loaded for the record; the keyword button does nothing while this
        /// is null.
        /// </summary>
        MAnalysisDescribe _mAnalysisDes;
        private bool _isComplete;
        /// <summary>
        /// True once the record is finished or has failed; every filter radio button and the region
        /// button bind IsEnabled to it, so filters stay greyed while the analysis is still running.
        /// </summary>
        public bool IsComplete
        {
            get { return _isComplete; }
            set 
            {
                _isComplete = value;
                NotifyPropertyChanged("IsComplete");
            }
        }
        /// <summary>
        /// 当前分析规则
        /// </summary>
        Compete.Common.CommonModel.MRuleWhere _mWhere = new Compete.Common.CommonModel.MRuleWhere();

        /// <summary>
        /// Shared instance returned by GetRecordCharts; the constructor is private, so every caller
        /// gets this same control.
        /// </summary>
        static RecordCharts _recordCharts = null;
        private Analysis.AnalysisLog _analyLog;
        /// <summary>
        /// Platform radio buttons from the last filter build, kept so the Baidu option can be
        /// hidden and the checked platform can be moved later.
        /// </summary>
        private List<RadioButton> _platRdbs = new List<RadioButton>();

        /// <summary>
        /// 属性改变通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 通知属性改变触发
        /// </summary>
        /// <param name="value"></param>
        public void NotifyPropertyChanged(string value)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(value));
            }
        }
        private RecordCharts()
        {
            InitializeComponent();
            Button_LookKeyword.Click += Button_LookKeyword_Click;
            // Assignment, not +=, so this instance's UpdateView replaces any handler that
            // SessionManager.OnRecordSelected held before.
            SessionManager.OnRecordSelected = UpdateView;
        }
        /// <summary>
        /// 获取记录图表
        /// </summary>
        /// <param name="aRecord"></param>
        /// <param name="analyLog"></param>
        /// <returns></returns>
        public static RecordCharts GetRecordCharts(MRecord aRecord, Analysis.AnalysisLog analyLog)
        {
            try
            {
                // Built once on first use; later calls only swap in the new record and log view
                // and drop the previous result before refreshing.
                _recordCharts = _recordCharts??new RecordCharts();
                _recordCharts._analyLog = analyLog;
                _recordCharts._mRecord = aRecord;
                _recordCharts._analysisResult = null;
                _recordCharts.UpdateView(aRecord);
                return _recordCharts;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("获取记录详情图表数据异常", ex);
                return null;
            }

        }

        private void UpdateView(MRecord aRecord)
        {
            try
            {
                // Only a non-null record from another group is ignored, so a record with the
                // current GroupAId or a null value still clears and refreshes the view.
                if (aRecord != null && aRecord.GroupAId != _mRecord.GroupAId)
                    return;
                Grid_layerResult.Children.Clear();
                if (aRecord != null)
                {
                    if (aRecord.Status == ECompeteProcessStatus.ServerStatisFinish)
                    {
                        IsComplete = true;
                        // When the rule data is already cached, charts are built at once, but only
                        // if the record's tree node is selected. Otherwise a RuleData task is
                        // queued, and its callback Update_Device gets the GroupAId and the fetched
                        // model.
                        if (DataManager.GetRecordRuleData(aRecord.GroupAId, out MAnalysisDescribe describe))
                        {
                            if (DataManager.MTreeNodeIsSelected(aRecord.GroupAId))
                            {
                                Update_Device(aRecord.GroupAId, describe);
                            }
                        }
                        else
                        {
                            MReqData reqData = new MReqData();
                            reqData.CallBackAction = Update_Device;
                            reqData.ReqAction = DataManager.GetReocrdRule;
                            reqData.Parameters = new object[] { aRecord.GroupAId };
                            reqData.TaskType = EReqTaskType.RuleData;
                            DataManager.AddGetDataTask(reqData);
                        }
                        Image_Complete.Visibility = Visibility.Visible;
                        Image_Process.Visibility = Visibility.Collapsed;
                        Image_Err.Visibility = Visibility.Collapsed;
                    }
                    else if (aRecord.Status == ECompeteProcessStatus.Failed)
                    {
                        IsComplete = true;
                        if (DataManager.GetRecordRuleData(aRecord.GroupAId, out MAnalysisDescribe describe))
                        {
                            // Unfinished records use UpdateRecordState instead of Update_Device,
                            // so filters are shown but no chart is requested.
                            UpdateRecordState(aRecord.GroupAId, describe);
                        }
                        else
                        {
                            MReqData reqData = new MReqData();
                            reqData.CallBackAction = UpdateRecordState;
                            reqData.ReqAction = DataManager.GetReocrdRule;
                            reqData.Parameters = new object[] { aRecord.GroupAId };
                            reqData.TaskType = EReqTaskType.RuleData;
                            DataManager.AddGetDataTask(reqData);
                        }
                        SetCompetitive(StringTable.Strings.GetString(4552));
                        Image_Err.Visibility = Visibility.Visible;
                        Image_Complete.Visibility = Visibility.Collapsed;
                        Image_Process.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        // Any status other than finished or failed counts as still in progress,
                        // which keeps the filters disabled through the IsComplete binding.
                        IsComplete = false;
                        if (DataManager.GetRecordRuleData(aRecord.GroupAId, out MAnalysisDescribe describe))
                        {
                            UpdateRecordState(aRecord.GroupAId, describe);
                        }
                        else
                        {
                            MReqData reqData = new MReqData();
                            reqData.CallBackAction = UpdateRecordState;
                            reqData.ReqAction = DataManager.GetReocrdRule;
                            reqData.Parameters = new object[] { aRecord.GroupAId };
                            reqData.TaskType = EReqTaskType.RuleData;
                            DataManager.AddGetDataTask(reqData);
                        }
                        SetCompetitive(StringTable.Strings.GetString(4552));
                        Image_Complete.Visibility = Visibility.Collapsed;
                        Image_Process.Visibility = Visibility.Visible;
                        Image_Err.Visibility = Visibility.Collapsed;
                    }
                }
                else if (DataManager.GroupRecords == null || DataManager.GroupRecords.Count < 1)
                {
                    NullAnalysis nullAnalysis = new NullAnalysis("请选中任务记录查看数据", "点击刷新按钮可手动刷新当前数据", SessionManager.OnSessionClosed);
                    Grid_layerResult.Children.Add(nullAnalysis);
                    this.DataContext = null;
                }
            }catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("更新记录详情图表数据异常", ex);
            }

        }

        private void SetCompetitive(string value)
        {
            try
            {
                // Marshalled through InvokeHelper because this is also handed to AnalysisResult as
                // its SetCompetitive callback.
                InvokeHelper.Invoke(this, () => { TextBlock_Competitive.Text = value; });
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        private void Button_LookKeyword_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Pro.Compete.Client.Common.TrackCompeteManager.ClickV2Async(Pro.Compete.Client.Common.ECompeteModuleCodeV2.分析日志, 2001000, "关键词", "");
                if (_mAnalysisDes != null)
                {
                    LookKeyWord window = new LookKeyWord(_mRecord, _mAnalysisDes);
                    window.Owner = SessionManager.ParentWindow;
                    window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                    window.ShowDialog();

                    // The dialog's description is adopted only if it came back with at least one
                    // keyword; otherwise the earlier description is kept.
                    if (window._mAnalysisDes.Keywords.Count > 0)
                    { 
                        _mAnalysisDes = window._mAnalysisDes;
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("查看关键词异常", ex);
            }

            
            
        }

        /// <summary>
        /// Callback for finished records: builds the filters from the rule data, then requests the
        /// charts using whatever _mWhere holds at that point.
        /// </summary>
        void Update_Device(long aId, object model)
        { 
            UpdateData_Device(aId, model);

            GetAnalysisResultDetail(_mRecord, _mWhere);

        }

        /// <summary>
        /// 显示记录分析状态
        /// </summary>
        /// <param name="aId"></param>
        /// <param name="model"></param>
        private void UpdateRecordState(long aId, object model)
        {
            try
            {
                // A model that is not an MAnalysisDescribe makes the next line throw; the error is
                // logged and the finally block still shows the status panel.
                MAnalysisDescribe aDescribe = (model as MAnalysisDescribe);
                aDescribe.ID = aId;
                _mAnalysisDes = aDescribe;
                UpdateData_Device(aId, model);
                InvokeHelper.Invoke(this, () => { this.DataContext = _mAnalysisDes; });
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("调整概览视图数据异常", ex);
            }
            finally
            {
                // Runs even after a failure above. For records not finished it hides the log's
                // spinner and adds a failure panel, or a waiting panel given the planned duration;
                // for example, a record created at 10:00 and expected to end at 10:30 gets 30
                // minutes.
                InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                {
                    if (_mRecord.Status != ECompeteProcessStatus.ServerStatisFinish)
                    {
                        _analyLog.ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                        if (_mRecord.Status == ECompeteProcessStatus.Failed)
                        {
                            Grid_layerResult.Children.Add(new AnalysisFail());
                            return;
                        }
                        TimeSpan timeSpan = _mRecord.ExpectEndTime - _mRecord.CreateTime;
                        Grid_layerResult.Children.Add(new AnalysisWaiting(timeSpan));
                    }
                });
            }
        }

        /// <summary>
        /// Rebuilds the device and platform radio buttons from the description and resets _mWhere
        /// to the first device, first platform and first region.
        /// </summary>
        private void UpdateData_Device(long aId, object model)
        {
            try
            {
                MAnalysisDescribe aDescribe = (model as MAnalysisDescribe);
                aDescribe.ID = aId;
                _mAnalysisDes = aDescribe;

                InvokeHelper.Invoke(this, () =>
                {
                    this.DataContext = aDescribe;
                    //设备和平台是否可选
                    Panel_Device.Children.Clear();
                    Panel_plats.Children.Clear();
                    TextBlock_DoMainName.Text = string.Empty;

                    // One shared binding ties each button's IsEnabled to IsComplete.
                    Binding binding = new Binding()
                    {
                        Source = this,
                        Path = new PropertyPath("IsComplete"),
                        Mode = BindingMode.TwoWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                    };
                    // Collects the new default filter; it replaces _mWhere only after both loops,
                    // so the buttons built in between copy the older filter.
                    MRuleWhere tempWhere = new MRuleWhere();
                    Thickness thickness = new Thickness(10, 0, 0, 0);
                    int i = 0;
                    foreach (EDeviceType type in aDescribe.Devices)
                    {
                        var rdb = new RadioButton();
                        rdb.GroupName = "Device";
                        rdb.Content = type.GetAttachBinderData();
                        rdb.Tag = type;
                        // The first entry is checked before its Checked handler is attached, so
                        // building the list does not trigger a chart request.
                        if(i == 0)
                        {
                            rdb.IsChecked = true;
                            tempWhere.DeviceType = type;
                            // The device is written into _mWhere at once so that the platform
                            // buttons' copied filters below carry the new default device.
                            _mWhere.DeviceType = type;
                            i++;
                        }
                        else
                            rdb.Margin = thickness;
                        MRuleWhere paraWhere = new MRuleWhere();
                        paraWhere.Copy(_mWhere);
                        paraWhere.DeviceType = type;
                        // The Tag first holds the enum and is then replaced by a full MRuleWhere
                        // copy with only this device changed; the Checked handler reads that copy.
                        rdb.Tag = paraWhere;
                        rdb.Checked += MRdb_Computer_Checked;
                        BindingOperations.SetBinding(rdb, IsEnabledProperty, binding);
                        rdb.VerticalAlignment = VerticalAlignment.Bottom;
                        Panel_Device.Children.Add(rdb);
                    }
                    _platRdbs.Clear();
                    i = 0;
                    foreach (EPlatform type in aDescribe.Plats)
                    {
                        var rdb = new RadioButton();
                        rdb.GroupName = "Platform";
                        rdb.Content = type.GetPlatsShowName();
                        rdb.Tag = type;
                        if (i == 0)
                        {
                            rdb.IsChecked = true;
                            tempWhere.Platform = type;
                            i++;
                        }
                        else
                            rdb.Margin = thickness;
                        MRuleWhere paraWhere = new MRuleWhere();
                        paraWhere.Copy(_mWhere);
                        paraWhere.Platform = type;
                        rdb.Tag = paraWhere;
                        BindingOperations.SetBinding(rdb, IsEnabledProperty, binding);
                        rdb.Checked += MRdb_Computer_Checked;
                        _platRdbs.Add(rdb);
                        Panel_plats.Children.Add(rdb);
                    }
                    TextBlock_DoMainName.Text = aDescribe.vDomains;
                    Btn_Region.Content = aDescribe.vRegions;
                    BindingOperations.SetBinding(Btn_Region, IsEnabledProperty, binding);
                    // With no regions, the region falls back to 0.
                    tempWhere.Region = aDescribe.Regions.Count > 0 ? aDescribe.Regions[0] : 0;
                    _mWhere = tempWhere;

                    // On Computer the Baidu button is hidden, and if Baidu was the default
                    // platform the first other platform is checked instead. Handlers are detached
                    // around that so the switch does not fire a second request. For example,
                    // Devices [Computer, Mobile] and Plats [Baidu, X] end with _mWhere set to
                    // Computer and X.
                    if (_mWhere.DeviceType == EDeviceType.Computer)
                    {
                        Update_Platform(EPlatform.Baidu, Visibility.Collapsed);
                        foreach (RadioButton platRdb in _platRdbs)
                            platRdb.Checked -= MRdb_Computer_Checked;
                        Update_Platform();
                        foreach (RadioButton platRdb in _platRdbs)
                            platRdb.Checked += MRdb_Computer_Checked;
                        return;
                    }
                    Update_Platform(EPlatform.Baidu, Visibility.Visible);
                });
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("设置筛选数据异常", ex);
            }

        }


        /// <summary>
        /// 设备单选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MRdb_Computer_Checked(object sender, RoutedEventArgs e)
        {
            // Handles both device and platform buttons; the button's GroupName tells
            // CompareAndMergers which kind of click this is.
            if (!(sender is RadioButton rdb))
                return;
            if (!(rdb.Tag is MRuleWhere paraWhere))
                return;
            bool bool_IsDeviceClick = rdb.GroupName=="Device"?true:false;
            _mWhere.CompareAndMergers(paraWhere, bool_IsDeviceClick);
            // Baidu is offered only for devices other than Computer, so its visibility is reset on
            // every filter change.
            if (_mWhere.DeviceType == EDeviceType.Computer)
            {
                Update_Platform(EPlatform.Baidu, Visibility.Collapsed);
            }
            else
            {
                Update_Platform(EPlatform.Baidu, Visibility.Visible);
            }

            _analyLog.ImageAwesome_Spinner.Visibility = Visibility.Visible;
            // If this moves the checked platform off Baidu, that button's Checked event fires
            // while its handler is attached, so this method runs again for the new platform.
            Update_Platform();
            GetAnalysisResultDetail(_mRecord, _mWhere);
        }

        private void Update_Platform()
        {
            // Moves the selection to the first platform button whose filter is not Baidu; when
            // every platform is Baidu, _mWhere stays on Baidu.
            if (_mWhere.Platform == EPlatform.Baidu && _mWhere.DeviceType == EDeviceType.Computer)
            {
                for (int i = 0; i < _platRdbs.Count; i++)
                {
                    if (_platRdbs.Count > 0 && _platRdbs[i].Tag is MRuleWhere where && where.Platform != EPlatform.Baidu)
                    {
                        _platRdbs[i].IsChecked = true;
                        _mWhere.Platform = where.Platform;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 设置平台选项的可见性
        /// </summary>
        /// <param name="eplat"></param>
        /// <param name="visibility"></param>
        private void Update_Platform(EPlatform eplat, Visibility visibility)
        {
            // Only the first button whose filter platform matches is changed; the loop then stops.
            foreach (RadioButton rdb in _platRdbs)
            {
                if (rdb.Tag is MRuleWhere where && where.Platform == eplat)
                {
                    rdb.Visibility = visibility;
                    return;
                }
            }
        }

        /// <summary>
        /// Gets an AnalysisResult view for the record and filter, then on the UI thread replaces
        /// the grid content with it and shows the brief panel.
        /// </summary>
        private void GetAnalysisResultDetail(MRecord aRecord, MRuleWhere rule_mWhere)
        {
            try
            {
                _analysisResult = AnalysisResult.GetInstance(aRecord, rule_mWhere, _analyLog);
                InvokeHelper.BeginInvokeOnCheck(this, () =>
                {
                    // Lets the result view update the competitive text through SetCompetitive,
                    // which marshals to the UI thread.
                    _analysisResult.SetCompetitive = SetCompetitive;
                    Grid_layerResult.Children.Clear();
                    Grid_layerResult.Children.Add(_analysisResult);
                    Grid_Brief.Visibility = Visibility.Visible;
                });
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("显示图表数据异常", e);
            }
        }
    }
}
