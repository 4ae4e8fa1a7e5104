/*
 * Shows a chart of the accounts whose advertising figures changed most between a current date
 * range and an earlier comparison range, ranked by the metric and direction picked in two combo
 * boxes. Condition links and dialogs edit a MReportCondition, and each of those changes ends in
 * RefreshContent, which resets RefreshMutex, starts the spinner and queues RefreshContentAsync.
 * That method fetches report rows and sums them per account and platform into current and
 * comparison totals. It then derives CPC, CTR and the differences, sorts, keeps the first
 * _TopCount entries and hands them to RefreshDashboardContentAsync, which builds two column series
 * and a rate line. RefreshMutex is set again when the refresh finishes, and WaitRefresh blocks on
 * that.
 */
namespace Privonex.Platform.Client.Report.Dashboard {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client.Manager;
    using Privonex.Platform.Client.Windows.SystemWindow;
    using Privonex.Platform.Domain.Common;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Interface;
    using Privonex.Platform.Domain.Models.Report;
    using Privonex.Platform.Domain.Models.Report.Dashboard;
    using LiveCharts.Wpf;
    using Pro.Common;
using Jw.Common;
    
    // 简易盘报表
    public partial class TopDashboard : UserControl, IDashboardControl, INotifyPropertyChanged
    {
        #region 成员变量
        // 业主自定义看板数据
        private MTopDashboard _ReportData;
        // 显示数量
        private int _TopCount = 10;
        /// <summary>
        /// These four fields back the properties below. Each setter raises PropertyChanged with the
        /// property name on every assignment, even when the value is unchanged.
        /// </summary>
        private int _DashboardIndex;
        private bool _DashboardShow;
        private EDashboardType _DashboardType;
        private MReportCondition _ReportCondition;
        /// <summary>
        /// 看板序数（用于区分不同看板的界面布局）
        /// </summary>
        public int DashboardIndex
        {
            get { return this._DashboardIndex; }
            set
            {
                this._DashboardIndex = value;
                this.NotifyPropertyChanged("DashboardIndex");
            }
        }
        /// <summary>
        /// 看板异步加载状态
        /// </summary>
        public bool DashboardLoaded { get; set; }
        /// <summary>
        /// 看板显示状态
        /// </summary>
        public bool DashboardShow
        {
            get { return this._DashboardShow; }
            set
            {
                this._DashboardShow = value;
                this.NotifyPropertyChanged("DashboardShow");
            }
        }
        /// <summary>
        /// 看板类型(同类型的看板显示不同界面)
        /// </summary>
        public EDashboardType DashboardType
        {
            get { return this._DashboardType; }
            set
            {
                this._DashboardType = value;
                this.NotifyPropertyChanged("DashboardType");
            }
        }
        /// <summary>
        /// 报表当前查询条件
        /// </summary>
        public MReportCondition ReportCondition
        {
            get { return this._ReportCondition; }
            set
            {
                // Assigning replaces the whole condition object. ClearControl,
                // SetLinkButtonCondition and both refresh paths read it through this property, and
                // RefreshControl can set it to null.
                this._ReportCondition = value;
                this.NotifyPropertyChanged("ReportCondition");
            }
        }
        /// <summary>
        /// 刷新互斥量，用于保证只有一个异步线程在更新看板
        /// </summary>
        public ManualResetEventSlim RefreshMutex { get; set; }

        #endregion

        #region 界面属性变更通知
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// PropertyChanged is raised only when a handler is attached. The string passed must match
        /// the property name for WPF bindings to pick up the change.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region 公共方法-清除界面数据
        ///<summary>
        ///<b>方法概要:</b>
        ///     清除界面数据
        ///</summary>
        public void ClearControl()
        {
            try
            {
                // The held top list is reset and the current condition is cleared before the
                // condition links are redrawn, so the links reflect the cleared condition.
                _ReportData = new MTopDashboard();
                this.ReportCondition.Clear();
                this.SetLinkButtonCondition();
                // The chart reset goes through InvokeHelper.InvokeOnCheck because ClearControl is
                // also reached from RefreshContentAsync, which runs as queued work, when a fetch
                // returns no rows.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // 清空曲线数据
                    if (this.Chart_Report.Series != null)
                    {
                        this.Chart_Report.Series.Clear();
                        // The series collection is replaced by a fresh empty one rather than only
                        // cleared. The right axis minimum goes back to 0, so a former negative
                        // rate no longer stretches it.
                        this.Chart_Report.Series = null;
                        this.Chart_Report.Series = new LiveCharts.SeriesCollection();
                    }
                    this.Axis_YR.MinValue = 0;
                    if (this.Axis_X.Labels != null)
                    {
                        this.Axis_X.Labels.Clear();
                    }
                }, "ClearControl", 0);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so callers get no signal that clearing
                // failed.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ClearControl", ex);
            }
        }
        #endregion

        #region 公共方法-刷新界面数据
        ///<summary>
        ///<b>方法概要:</b>
        ///     刷新界面
        ///</summary>
        ///<param name="aReportCondition">报表查询条件</param>
        public void RefreshControl(MReportCondition aReportCondition)
        {
            try
            {
                // A null argument leaves the dashboard with no condition. Otherwise a new
                // MReportCondition is built from the argument, so the instance held here is not
                // the caller's own.
                if (aReportCondition == null)
                {
                    this.ReportCondition = null;
                }
                else
                {
                    this.ReportCondition = new MReportCondition(aReportCondition);
                }
                // The refresh is only started here, so RefreshControl returns before any data
                // arrives. Callers that need the finished result call WaitRefresh afterwards.
                this.RefreshContent();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshControl.", ex);
            }
        }
        /// <summary>
        /// 用于等待数据更新
        /// </summary>
        public void WaitRefresh()
        {
            try
            {
                // RefreshMutex is null until InitControl has run, and then nothing is waited on.
                // It is created signalled, so a wait returns at once until the first
                // RefreshContent resets it.
                if (this.RefreshMutex != null)
                {
                    // Blocks the calling thread, with no timeout, until the finally block of
                    // RefreshContentAsync sets the event.
                    this.RefreshMutex.Wait();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("WaitRefresh.", ex);
            }
        }
        #endregion

        #region 构造函数
        public TopDashboard(int aDashboardIndex,bool aDashboardShow)
        {
            this._ReportData = new MTopDashboard();
            // _TopCount is how many items are kept after sorting in RefreshContentAsync.
            this._TopCount = 10; 
            // The properties are assigned before InitializeComponent, and InitControl runs after
            // it, because the named controls that InitControl wires up exist only once
            // InitializeComponent has run.
            this.DashboardIndex = aDashboardIndex;
            this.DashboardShow = aDashboardShow;
            this.DashboardType = Domain.Enums.EDashboardType.TopTask;
            this.InitializeComponent();
            this.InitControl();
        }
        #endregion

        #region 界面初始化
        ///<summary>
        ///<b>方法概要:</b>
        ///     界面初始化
        ///</summary>
        private void InitControl()
        {
            try
            {
                #region  报表默认条件
                // Created in the signalled state, so WaitRefresh does not block before any refresh
                // has been started.
                this.RefreshMutex = new ManualResetEventSlim(true);
                this.ReportCondition = new MReportCondition();
                this.ReportCondition.AccountList = new List<ResAccList>();
                // The default selection is every account in RuntimeManager.CurrrentAccountList,
                // copied into a new list. Later edits to the selection therefore do not change
                // that shared list.
                this.ReportCondition.AccountList.AddRange(RuntimeManager.CurrrentAccountList);
                // The default current range runs from seven days ago to yesterday and keeps the
                // current time of day: run on the 10th, it covers the 3rd to the 9th.
                // InitRatioDate is called only after both dates are set.
                this.ReportCondition.StartDate = System.DateTime.Now.AddDays(-7);
                this.ReportCondition.EndDate = System.DateTime.Now.AddDays(-1);
                this.ReportCondition.InitRatioDate();
                #endregion

                #region 报表条件设置
                // All three account links, including the one shown when no account is chosen, open
                // the same account dialog. The condition menu button and the device and date links
                // open the same condition dialog.
                this.Button_Menu_Account.Click += Linkbutton_SelectAccount_Handle;
                this.LinkButton_Condition_Account.Click += Linkbutton_SelectAccount_Handle;
                this.LinkButton_Condition_EmptyAccount.Click += Linkbutton_SelectAccount_Handle;
                this.Button_Menu_Condition.Click += Linkbutton_SelectCondition_Handle;
                this.LinkButton_Condition_Device.Click += Linkbutton_SelectCondition_Handle;
                this.LinkButton_Condition_DateRange.Click += Linkbutton_SelectCondition_Handle;
                #endregion

                #region 报表选项
                // 报表分析轴
                List<MReportAxisItem> axisItems = new List<MReportAxisItem>();
                // Five metrics can be ranked on. Their order here is the combo box order, so index
                // 0 selects RatioCost.
                axisItems.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.RatioCost,
                    Desc = EReportAxisType.RatioCost.GetAttachBinderData(),
                });
                axisItems.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.RatioImp,
                    Desc = EReportAxisType.RatioImp.GetAttachBinderData(),
                });
                axisItems.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.RatioClick,
                    Desc = EReportAxisType.RatioClick.GetAttachBinderData(),
                });
                axisItems.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.RatioCtr,
                    Desc = EReportAxisType.RatioCtr.GetAttachBinderData(),
                });
                axisItems.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.RatioCpc,
                    Desc = EReportAxisType.RatioCpc.GetAttachBinderData(),
                });

                // Value and Desc name the MReportAxisItem properties used for the selected value
                // and for the shown text.
                this.ComboBox_Axis.SelectedValuePath = "Value";
                this.ComboBox_Axis.DisplayMemberPath = "Desc";
                this.ComboBox_Axis.ItemsSource = axisItems;
                this.ComboBox_Axis.SelectedIndex = 0;
                // The handler is attached after SelectedIndex is set, so the initial selection
                // does not trigger a refresh.
                this.ComboBox_Axis.SelectionChanged += ReportOptionAxis_Handle;
                // 报表分析方向
                List<MReportTopItem> topItems = new List<MReportTopItem>();
                // Bottom10 is added first, so the default direction is Bottom10. That matches the
                // fallback RefreshContentAsync uses when nothing is selected.
                topItems.Add(new MReportTopItem()
                {
                    Value = EReportTopType.Bottom10,
                    Desc = EReportTopType.Bottom10.GetAttachBinderData(),
                });
                topItems.Add(new MReportTopItem()
                {
                    Value = EReportTopType.Top10,
                    Desc = EReportTopType.Top10.GetAttachBinderData(),
                });

                this.ComboBox_Top.SelectedValuePath = "Value";
                this.ComboBox_Top.DisplayMemberPath = "Desc";
                this.ComboBox_Top.ItemsSource = topItems;
                this.ComboBox_Top.SelectedIndex = 0;
                // Both combo boxes share one handler. Any change to metric or direction triggers a
                // full refetch through RefreshContent, not just a re-sort of the held list.
                this.ComboBox_Top.SelectionChanged += ReportOptionAxis_Handle;
                #endregion

                #region  报表界面绘制
                // 右轴格式化
                this.Axis_YR.LabelFormatter = new Func<double, string>(this.FormatRatioAxis);
                // Chart 动画时间
                this.Chart_Report.AnimationsSpeed = TimeSpan.FromMilliseconds(50);
                // Chart 缩放速度
                this.Chart_Report.ZoomingSpeed = 0.5;
                #endregion

                #region 动态条件按钮事件
                this.Button_Refresh.Click += Button_Refresh_Click;
                // Loaded does not fetch data. The first fetch happens only when RefreshControl, a
                // condition dialog, a combo change or the refresh button calls RefreshContent.
                this.Loaded += TopDashboard_Loaded;
                #endregion

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitControl", ex);
            }
        }
        #region 动态条件-选择帐户
        private void Linkbutton_SelectAccount_Handle(object sender, RoutedEventArgs e)
        {
            try
            {
                // The popup of the more-menu button is closed first, so it does not stay open
                // behind the modal dialog.
                if (this.ComboboxMenuButton_More.PopupControl != null && this.ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    this.ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }
                // The dialog gets the full account list, its size and the current selection. That
                // same list's size is what GetAccountCountDesc compares against for its
                // all-accounts text.
                SelectAccountWindow tmpWindow = new SelectAccountWindow(RuntimeManager.CurrrentAccountList,
                                                                        RuntimeManager.CurrrentAccountList.Count,
                                                                        this.ReportCondition.AccountList);
                tmpWindow.Owner = Window.GetWindow(this);
                tmpWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ShowDialog blocks until the dialog closes. A cancelled dialog (ReturnResult
                // false) leaves the selection and the chart untouched.
                tmpWindow.ShowDialog();
                if (tmpWindow.ReturnResult)
                {
                    // The selection is replaced by the dialog's list, and a click carrying the new
                    // account count is tracked before the refresh starts.
                    this.ReportCondition.AccountList = tmpWindow.ReturnData;
                    Privonex.MainSDK.V2.TrackManager.ClickV2(EModuleCodeV2.报告中心, 1002000, "帐户筛选" + this.ReportCondition.AccountList.Count.ToString(), "", true);
                    this.RefreshContent();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Linkbutton_SelectAccount_Handle", ex);
            }
        }
        #endregion
        #region 动态条件-选项条件
        private void Linkbutton_SelectCondition_Handle(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.ComboboxMenuButton_More.PopupControl != null && this.ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    this.ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }
                // The dialog receives the current condition object. On confirm, the whole
                // condition is replaced by its ReturnData, account list included.
                ReportRatioConditionWindow tmpWindow = new ReportRatioConditionWindow(string.Empty, this.ReportCondition);
                tmpWindow.Owner = Window.GetWindow(this);
                tmpWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                tmpWindow.ShowDialog();
                if (tmpWindow.ReturnResult)
                {
                    this.ReportCondition = tmpWindow.ReturnData;
                    Privonex.MainSDK.V2.TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000, "报表条件", "", true);
                    this.RefreshContent();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Linkbutton_SelectAccount_Handle", ex);
            }
        }
        #endregion
        #region 动态条件-刷新波动报表
        private void Button_Refresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Tracks the click and refetches with the unchanged condition and the current
                // combo selections.
                Privonex.MainSDK.V2.TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000, "报表条件", "", true);
                this.RefreshContent();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Refresh_Click", ex);
            }
        }
        #endregion
        #region 报表选项
        /// <summary>
        /// 报表选项趋势方向-分步
        /// </summary>
        private void ReportOptionAxis_Handle(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                Privonex.MainSDK.V2.TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000, "报表条件", "", true);
                this.RefreshContent();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ReportOptionAxis_Handle", ex);
            }
        }

        #endregion
        #region 界面数据
        private void TopDashboard_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // WPF can raise Loaded more than once for one control, for example after it is
                // removed from the visual tree and added again. The DashboardLoaded flag limits
                // the DashboardManager.InitializeOnce call to the first time for this instance.
                if (this.DashboardLoaded == false)
                {
                    this.DashboardLoaded = true;
                    DashboardManager.InitializeOnce();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("TopDashboard_Loaded", ex);
            }
        }
        #endregion
        #endregion

        #region 内部方法-计算当前选择帐户数量描述
        ///<summary>
        ///<b>方法概要:</b>
        ///     计算当前选择帐户数量描述
        ///</summary>
        private string GetAccountCountDesc()
        {
            try
            {
                // 帐户数量
                int tmpAccountCount = 0;
                // A null list and an empty list both count as zero accounts.
                if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                {
                    tmpAccountCount = 0;
                }
                else
                {
                    tmpAccountCount = this.ReportCondition.AccountList.Count;
                }
                // With 25 accounts available: none selected gives "无帐户", one gives that account's
                // AName, all 25 give "全部帐户", and 3 give "指定3个帐户".
                switch (tmpAccountCount)
                {
                    case 0:
                        return "无帐户";
                    case 1:
                        return this.ReportCondition.AccountList[0].AName;
                    default:
                        // Only the counts are compared, so any list the same size as
                        // RuntimeManager.CurrrentAccountList is described as all accounts.
                        if (this.ReportCondition.AccountList.Count == RuntimeManager.CurrrentAccountList.Count)
                        {
                            return "全部帐户";
                        }
                        else
                        {
                            return string.Format("指定{0}个帐户", this.ReportCondition.AccountList.Count);
                        }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAccountCountDesc.", ex);
                // On any failure the text falls back to the no-account wording.
                return "无帐户";
            }
        }
        #endregion

        #region 描述条件
        ///<summary>
        ///<b>方法概要:</b>
        ///     描述条件
        ///</summary>
        private void SetLinkButtonCondition()
        {
            try
            {
                // A null condition is treated like an empty account list. Only the empty-account
                // link is shown and the panel holding the account, device and date links is
                // hidden; those links keep their previous texts.
                if (this.ReportCondition == null || this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                {
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_EmptyAccount.Content = "无帐户";
                        this.LinkButton_Condition_EmptyAccount.Visibility = Visibility.Visible;
                        this.StackPanel_Condition.Visibility = Visibility.Collapsed;
                    }, "SetLinkButtonCondition", 0);
                }
                else
                {
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_EmptyAccount.Visibility = Visibility.Collapsed;
                        this.StackPanel_Condition.Visibility = Visibility.Visible;
                    }, "SetLinkButtonCondition", 0);
                    // Each text is computed into a local before its own InvokeOnCheck call assigns
                    // it to a link.
                    string _AccountCountDesc = GetAccountCountDesc();
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_Account.Content = _AccountCountDesc;
                    }, "SetLinkButtonCondition", 0);
                    // Any device value other than All, PC and Mobile keeps the all-devices text.
                    string _DeviceDesc = "所有设备";
                    switch (this.ReportCondition.Device)
                    {
                        case EReportDeviceType.All:
                            _DeviceDesc = "所有设备";
                            break;
                        case EReportDeviceType.PC:
                            _DeviceDesc = "电脑";
                            break;
                        case EReportDeviceType.Mobile:
                            _DeviceDesc = "移动设备";
                            break;
                    }
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_Device.Content = _DeviceDesc;
                    }, "SetLinkButtonCondition", 0);
                    // Only the current range is described, start to end, each date as yyyy/MM/dd.
                    // The comparison range is not shown on the links.
                    string _DateRangeDesc = string.Format("{0}~{1}", this.ReportCondition.StartDate.ToString("yyyy/MM/dd"), this.ReportCondition.EndDate.ToString("yyyy/MM/dd"));
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_DateRange.Content = _DateRangeDesc;
                    }, "SetLinkButtonCondition", 0);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SetLinkButtonCondition", ex);
            }
        }
        #endregion

        #region 设置加载中状态
        /// <summary>
        /// 设置加载中状态
        /// </summary>
        private void SetLoadingContent(int aCurrIndex, int aTotalCount)
        {
            try
            {
                // Passed to ReportSourceManager.GetReportDataForDates as a progress callback. The
                // index and total it receives go straight to the spinner's percentage display.
                this.MySpinner.SetContentPercent(aCurrIndex, aTotalCount);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SetLoadingContent。", ex);
            }
        }
        #endregion

        #region 3、实时更新波动图表界面
        ///<summary>
        ///<b>方法概要:</b>
        ///     实时更新界面
        ///</summary>
        private void RefreshContent()
        {
            try
            {
                // 设置更新锁 确保当前只有一个异步线程在更新数据 其他线程都会等待更新结束后更新
                this.RefreshMutex.Reset();
                // The spinner starts before the work is queued, and RefreshContentAsync ends it in
                // its finally block, so each queued run pairs one Begin with one End.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // 波动图表界面状态
                    this.MySpinner.Begin();
                }, "RefreshContentAsync", 0);
                // RefreshContentAsync is handed to ThreadWorkHelper.Pool, so RefreshContent
                // returns without waiting for the data.
                ThreadWorkHelper.Pool(() =>
                {
                    this.RefreshContentAsync();
                }, "异步更新Newsdashboard界面数据");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("异步更新Newsdashboard界面数据", ex);
            }
        }
        #endregion
        #region 3.1、异步更新波动图表界面
        ///<summary>
        ///<b>方法概要:</b>
        ///     异步更新波动图表界面
        ///</summary>
        private void RefreshContentAsync()
        {
            try
            {
                // The held result is recreated if missing, since its ReportData list is cleared
                // below.
                if (this._ReportData == null)
                {
                    this._ReportData = new MTopDashboard();
                }
                // Metric and direction default to RatioCost and Bottom10 when a combo box has no
                // selection. Each selection is copied to a local inside InvokeHelper.InvokeOnCheck
                // and used after it returns, so the code relies on that block having run before
                // the next line.
                EReportAxisType _SelectAxis = EReportAxisType.RatioCost;
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_Axis.SelectedItem != null)
                    {
                        MReportAxisItem _SelectType = this.ComboBox_Axis.SelectedItem as MReportAxisItem;
                        _SelectAxis = _SelectType.Value;
                    }
                }, "RefreshContentAsync", 0);
                EReportTopType _SelectTop = EReportTopType.Bottom10;
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_Top.SelectedItem != null)
                    {
                        MReportTopItem _SelectType = this.ComboBox_Top.SelectedItem as MReportTopItem;
                        _SelectTop = _SelectType.Value;
                    }
                }, "RefreshContentAsync", 0);
                // The condition links are redrawn from the condition as it stands when this run
                // starts.
                this.SetLinkButtonCondition();
                // The controller's TaskTag is remembered before the fetch. If it differs
                // afterwards, this run's rows are discarded and the chart is left as it was.
                int tmpTaskTag = DashboardManager.ReportTaskController.TaskTag;
                // 获取筛选条件
                List<ResAccList> tmpAccountIds = this.ReportCondition.AccountList;
                // The rows are split below at StartDate, so the dates requested here must reach
                // before StartDate for the comparison totals to be anything but zero.
                Dictionary<DateTime, DateTime> tmpDateDict = this.ReportCondition.GetDateDictionary(true);
                // 获取报表数据
                List<MReportData> tmpReportData = ReportSourceManager.GetReportDataForDates(DashboardManager.ReportTaskController, tmpAccountIds, tmpDateDict, this.ReportCondition.Device, SetLoadingContent);
                // The early return still runs the finally block, so the event is set and the
                // spinner ends even when the result is thrown away.
                if (tmpTaskTag != DashboardManager.ReportTaskController.TaskTag)
                {
                    return;
                }
                // The held list is emptied before either branch, so an empty result leaves no
                // stale top list behind.
                this._ReportData.ReportData.Clear();
                if (tmpReportData == null || tmpReportData.Count == 0)
                {
                    // A fetch with no rows at all clears the chart, and through ClearControl also
                    // clears the current condition.
                    this.ClearControl();
                }
                else
                {
                    // One entry per account and platform, keyed by GetKey. Each entry collects
                    // current-period totals in Value and comparison-period totals in RatioValue.
                    Dictionary<decimal, MTopDashboardItem> tmpDayData = new Dictionary<decimal, MTopDashboardItem>();
                    foreach (MReportData item in tmpReportData)
                    {
                        decimal tmpItemKey = this.GetKey(item.Aid, item.Pt);
                        // Rows dated on or after the day of StartDate count toward the current
                        // period, and earlier rows toward the comparison period. For example, with
                        // a start on the 3rd, a row for the 2nd adds to RatioValue.
                        if (item.Dt >= this.ReportCondition.StartDate.Date)
                        {
                            MTopDashboardItem tmpValue;
                            if (tmpDayData.TryGetValue(tmpItemKey, out tmpValue) == false)
                            {
                                tmpValue = new MTopDashboardItem(item.Aid, item.Pt);
                            }
                            tmpValue.Value.Cost += item.Cost;
                            tmpValue.Value.Imp += item.Imp;
                            tmpValue.Value.Click += item.Click;
                            // Writing the entry back under its key adds it on first sight and
                            // keeps an existing entry updated, whether MTopDashboardItem is a
                            // class or a struct.
                            tmpDayData[tmpItemKey] = tmpValue;
                        }
                        else
                        {
                            MTopDashboardItem tmpValue;
                            if (tmpDayData.TryGetValue(tmpItemKey, out tmpValue) == false)
                            {
                                tmpValue = new MTopDashboardItem(item.Aid, item.Pt);
                            }
                            tmpValue.RatioValue.Cost += item.Cost;
                            tmpValue.RatioValue.Imp += item.Imp;
                            tmpValue.RatioValue.Click += item.Click;
                            tmpDayData[tmpItemKey] = tmpValue;
                        }
                    }
                    // 将数据补齐
                    foreach (ResAccList item in tmpAccountIds)
                    {
                        decimal tmpItemKey = this.GetKey(item.Aid, item.Plat);
                        if (tmpDayData.ContainsKey(tmpItemKey) == false)
                        {
                            tmpDayData[tmpItemKey] = new MTopDashboardItem(item.Aid, item.Plat);
                        }
                    }
                    // 数据差别项

                    if (tmpDayData != null && tmpDayData.Count > 0)
                    {
                        // Keys are copied to a list first, so the loop does not enumerate the
                        // dictionary it writes into.
                        foreach (decimal Key in tmpDayData.Keys.ToList())
                        {
                            MTopDashboardItem tmpValue = tmpDayData[Key];
                            // CPC is cost per click, and 0 when either cost or clicks is 0. For
                            // example, cost 50 over 20 clicks gives 2.5.
                            if (tmpValue.Value.Click == 0 || tmpValue.Value.Cost == 0)
                            {
                                tmpValue.Value.Cpc = 0;
                            }
                            else
                            {
                                tmpValue.Value.Cpc = (double)tmpValue.Value.Cost / tmpValue.Value.Click;
                            }
                            if (tmpValue.RatioValue.Click == 0 || tmpValue.RatioValue.Cost == 0)
                            {
                                tmpValue.RatioValue.Cpc = 0;
                            }
                            else
                            {
                                tmpValue.RatioValue.Cpc = (double)tmpValue.RatioValue.Cost / tmpValue.RatioValue.Click;
                            }
                            // CTR is clicks per impression as a fraction, and 0 when either is 0.
                            // For example, 30 clicks over 1000 impressions give 0.03, which the
                            // chart later shows as 3.
                            if (tmpValue.Value.Click == 0 || tmpValue.Value.Imp == 0)
                            {
                                tmpValue.Value.Ctr = 0;
                            }
                            else
                            {
                                tmpValue.Value.Ctr = (double)tmpValue.Value.Click / tmpValue.Value.Imp;
                            }
                            if (tmpValue.RatioValue.Click == 0 || tmpValue.RatioValue.Imp == 0)
                            {
                                tmpValue.RatioValue.Ctr = 0;
                            }
                            else
                            {
                                tmpValue.RatioValue.Ctr = (double)tmpValue.RatioValue.Click / tmpValue.RatioValue.Imp;
                            }
                            // Each difference is current minus comparison, so a fall is negative:
                            // cost 300 against 200 gives DiffCost 100, and 150 against 200 gives
                            // -50. Ranking uses these absolute differences, not the percentage
                            // rates drawn later.
                            tmpValue.DiffCost = tmpValue.Value.Cost - tmpValue.RatioValue.Cost;
                            tmpValue.DiffClick = tmpValue.Value.Click - tmpValue.RatioValue.Click;
                            tmpValue.DiffImp = tmpValue.Value.Imp - tmpValue.RatioValue.Imp;
                            tmpValue.DiffCpc = tmpValue.Value.Cpc - tmpValue.RatioValue.Cpc;
                            tmpValue.DiffCtr = tmpValue.Value.Ctr - tmpValue.RatioValue.Ctr;

                            tmpDayData[Key] = tmpValue;
                        }
                    }
                    // 对数据进行排序
                    List<MTopDashboardItem> tmpSortData = tmpDayData.Values.ToList();
                    // The direction enum's numeric value multiplies every comparison, so its sign
                    // picks the order. With 1 the smallest difference (the largest fall) comes
                    // first; with -1 the largest rise comes first.
                    int tmpSortDirection = (int)_SelectTop;
                    switch (_SelectAxis)
                    {
                        case EReportAxisType.RatioCost:
                            tmpSortData.Sort((x, y) => tmpSortDirection * x.DiffCost.CompareTo(y.DiffCost));
                            break;
                        case EReportAxisType.RatioImp:
                            tmpSortData.Sort((x, y) => tmpSortDirection * x.DiffImp.CompareTo(y.DiffImp));
                            break;
                        case EReportAxisType.RatioClick:
                            tmpSortData.Sort((x, y) => tmpSortDirection * x.DiffClick.CompareTo(y.DiffClick));
                            break;
                        case EReportAxisType.RatioCtr:
                            tmpSortData.Sort((x, y) => tmpSortDirection * x.DiffCtr.CompareTo(y.DiffCtr));
                            break;
                        case EReportAxisType.RatioCpc:
                            tmpSortData.Sort((x, y) => tmpSortDirection * x.DiffCpc.CompareTo(y.DiffCpc));
                            break;
                    }
                    // Only the first _TopCount entries after sorting are kept. List.Sort is not
                    // stable, so entries with equal differences can come out in any order.
                    this._ReportData.ReportData = tmpSortData.Take(this._TopCount).ToList();
                    // Drawing runs in the same call. A drawing failure is caught by
                    // RefreshDashboardContentAsync's own handler, and this method's finally block
                    // still runs.
                    this.RefreshDashboardContentAsync(this._ReportData.ReportData);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshContentAsync", ex);
            }
            finally
            {
                // 释放更新互斥量
                this.RefreshMutex.Set();
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // 波动图表界面状态
                    this.MySpinner.End();
                }, "RefreshContentAsync", 0);
            }
        }
        #endregion

        #region 图表-刷新波动图表
        private void RefreshDashboardContentAsync(List<MTopDashboardItem> dashboardItemList)
        {
            // The series and data lists are declared before the try, so the several InvokeOnCheck
            // blocks below can capture them and fill them in turn.
            ColumnSeries _SeriesColumn = null;
            ColumnSeries _SeriesColumnRatio = null;
            LineSeries _SeriesLineRate = null;
            List<Object> _ColumnDataRatio = null;
            List<Object> _ColumnData = null;
            List<Object> _SeriesDataRate = null;
            double _MinRate = 0;
            List<String> _AxisLabels = null;
            try
            {
                // Metric and direction are read again from the combo boxes, with the same defaults
                // as in RefreshContentAsync.
                EReportAxisType _SelectAxis = EReportAxisType.RatioCost;
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_Axis.SelectedItem != null)
                    {
                        MReportAxisItem _SelectType = this.ComboBox_Axis.SelectedItem as MReportAxisItem;
                        _SelectAxis = _SelectType.Value;
                    }
                }, "RefreshDashboardContentAsync", 0);
                EReportTopType _SelectTop = EReportTopType.Bottom10;
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_Top.SelectedItem != null)
                    {
                        MReportTopItem _SelectType = this.ComboBox_Top.SelectedItem as MReportTopItem;
                        _SelectTop = _SelectType.Value;
                    }
                }, "RefreshDashboardContentAsync", 0);
                // Three series are built. Current values are columns in AccountBrush_C and
                // comparison values are columns in AccountBrush_B, both on the first Y axis. The
                // change rate is a line on the second Y axis (ScalesYAt 1).
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // 柱状图
                    _SeriesColumn = new ColumnSeries(false) { Margin = new Thickness(0.5, 0, 0.5, 0), Title = "昨日" };
                    _SeriesColumn.Values = new LiveCharts.ChartValues<double>();
                    _SeriesColumn.Fill = this.Resources["AccountBrush_C"] as SolidColorBrush;
                    _SeriesColumn.ScalesYAt = 0;
                    // 柱状图
                    _SeriesColumnRatio = new ColumnSeries(false) { Margin = new Thickness(0.5, 0, 0.5, 0), Title = "昨日" };
                    _SeriesColumnRatio.Values = new LiveCharts.ChartValues<double>();
                    _SeriesColumnRatio.Fill = this.Resources["AccountBrush_B"] as SolidColorBrush;
                    _SeriesColumnRatio.ScalesYAt = 0;
                    // 折线图
                    _SeriesLineRate = new LineSeries() { Margin = new Thickness(0.5, 0.5, 0.5, 0.5), Title = "昨日" };
                    _SeriesLineRate.Values = new LiveCharts.ChartValues<double>();
                    _SeriesLineRate.Stroke = this.Resources["AccountBrush_Line"] as SolidColorBrush;
                    _SeriesLineRate.Fill = this.Resources["AccountBrush_PointHide"] as SolidColorBrush;
                    _SeriesLineRate.ScalesYAt = 1;
                }, "RefreshDashboardContentAsync", 0);
                // The placeholder titles are replaced. The current column takes the metric's
                // description, the comparison column the same text with "(对比)", and the line "下降率"
                // or "上升率" depending on direction. Values are cleared here and recreated per
                // metric below.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // 柱状图
                    _SeriesColumn.Title = _SelectAxis.GetAttachBinderData();
                    _SeriesColumn.Values = null;
                    _SeriesColumnRatio.Title = string.Format("{0}(对比)", _SelectAxis.GetAttachBinderData());
                    _SeriesColumnRatio.Values = null;
                    this.Axis_X.Labels = null;
                    switch (_SelectTop)
                    {
                        case EReportTopType.Bottom10:
                            _SeriesLineRate.Title = "下降率";
                            break;
                        case EReportTopType.Top10:
                            _SeriesLineRate.Title = "上升率";
                            break;
                    }
                    _SeriesLineRate.Values = null;
                }, "RefreshDashboardContentAsync", 0);
                _ColumnData = new List<Object>();
                _ColumnDataRatio = new List<Object>();
                _SeriesDataRate = new List<Object>();
                _AxisLabels = new List<string>();
                _MinRate = 0;
                // Each case first gives the series value collections matching the metric, then
                // adds one column value, one comparison value, one rate and one axis label per
                // item. All four lists therefore stay the same length and in ranked order.
                switch (_SelectAxis)
                {
                    // 报表分析轴
                    case EReportAxisType.RatioImp:

                        // Impressions and clicks are plotted as raw counts with the default
                        // left-axis labels, and their rate comes from ComputeRate on whole
                        // numbers.
                        InvokeHelper.InvokeOnCheck(this, () =>
                        {
                            // 柱状图
                            _SeriesColumn.Values = new LiveCharts.ChartValues<long>();
                            _SeriesColumnRatio.Values = new LiveCharts.ChartValues<long>();
                            _SeriesLineRate.Values = new LiveCharts.ChartValues<double>();
                            this.Axis_YL.LabelFormatter = null;
                        }, "", 0);
                        foreach (MTopDashboardItem item in dashboardItemList)
                        {
                            _ColumnData.Add(item.Value.Imp);
                            _ColumnDataRatio.Add(item.RatioValue.Imp);

                            // The lowest rate so far is tracked for the right axis. _MinRate
                            // starts at 0, so only falls can lower it: rates 12, -35 and 4 leave
                            // -35.
                            var rate = this.ComputeRate(item.Value.Imp, item.RatioValue.Imp);
                            if (rate < _MinRate)
                            {
                                _MinRate = rate;
                            }
                            _SeriesDataRate.Add(rate);
                            if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                            {
                                _AxisLabels.Add("未选择帐户组");
                            }
                            else
                            {
                                // The label is the name of the selected account with the same Aid
                                // and platform. An item whose account is not in the current
                                // selection is labelled "未选择帐户组".
                                var tmpAccount = this.ReportCondition.AccountList.Find(c => c.Aid == item.Aid && c.Plat == item.Platform);
                                if (tmpAccount != null)
                                {
                                    _AxisLabels.Add(tmpAccount.AName);
                                }
                                else
                                {
                                    _AxisLabels.Add("未选择帐户组");
                                }
                            }
                        }
                        break;
                    case EReportAxisType.RatioClick:
                        InvokeHelper.InvokeOnCheck(this, () =>
                        {
                            // 柱状图
                            _SeriesColumn.Values = new LiveCharts.ChartValues<int>();
                            _SeriesColumnRatio.Values = new LiveCharts.ChartValues<int>();
                            _SeriesLineRate.Values = new LiveCharts.ChartValues<double>();
                            this.Axis_YL.LabelFormatter = null;
                        }, "", 0);
                        foreach (MTopDashboardItem item in dashboardItemList)
                        {
                            _ColumnData.Add(item.Value.Click);
                            _ColumnDataRatio.Add(item.RatioValue.Click);

                            var rate = this.ComputeRate(item.Value.Click, item.RatioValue.Click);
                            if (rate < _MinRate)
                            {
                                _MinRate = rate;
                            }
                            _SeriesDataRate.Add(rate);
                            if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                            {
                                _AxisLabels.Add("未选择帐户组");
                            }
                            else
                            {
                                var tmpAccount = this.ReportCondition.AccountList.Find(c => c.Aid == item.Aid && c.Plat == item.Platform);
                                if (tmpAccount != null)
                                {
                                    _AxisLabels.Add(tmpAccount.AName);
                                }
                                else
                                {
                                    _AxisLabels.Add("未选择帐户组");
                                }
                            }
                        }
                        break;
                    case EReportAxisType.RatioCost:
                        InvokeHelper.InvokeOnCheck(this, () =>
                        {
                            // 柱状图
                            _SeriesColumn.Values = new LiveCharts.ChartValues<double>();
                            _SeriesColumnRatio.Values = new LiveCharts.ChartValues<double>();
                            _SeriesLineRate.Values = new LiveCharts.ChartValues<double>();
                            this.Axis_YL.LabelFormatter = null;
                        }, "", 0);
                        foreach (MTopDashboardItem item in dashboardItemList)
                        {
                            // Cost is plotted rounded to two decimals by ZoomUpAndFormatCost,
                            // while the rate is computed from the unrounded totals by
                            // CalTrendValueChangeRate.
                            _ColumnData.Add(this.ZoomUpAndFormatCost(item.Value.Cost));
                            _ColumnDataRatio.Add(this.ZoomUpAndFormatCost(item.RatioValue.Cost));
                            var rate = this.CalTrendValueChangeRate(item.Value.Cost, item.RatioValue.Cost);

                            if (rate < _MinRate)
                            {
                                _MinRate = rate;
                            }
                            _SeriesDataRate.Add(rate);
                            if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                            {
                                _AxisLabels.Add("未选择帐户组");
                            }
                            else
                            {
                                var tmpAccount = this.ReportCondition.AccountList.Find(c => c.Aid == item.Aid && c.Plat == item.Platform);
                                if (tmpAccount != null)
                                {
                                    _AxisLabels.Add(tmpAccount.AName);
                                }
                                else
                                {
                                    _AxisLabels.Add("未选择帐户组");
                                }
                            }
                        }
                        break;
                    case EReportAxisType.RatioCpc:
                        InvokeHelper.InvokeOnCheck(this, () =>
                        {
                            // 柱状图
                            _SeriesColumn.Values = new LiveCharts.ChartValues<double>();
                            _SeriesColumnRatio.Values = new LiveCharts.ChartValues<double>();
                            _SeriesLineRate.Values = new LiveCharts.ChartValues<double>();
                            this.Axis_YL.LabelFormatter = null;
                        }, "", 0);
                        foreach (MTopDashboardItem item in dashboardItemList)
                        {
                            // CPC gets the same two-decimal rounding as cost. An account with no
                            // clicks in a period plots 0 for that period.
                            _ColumnData.Add(this.ZoomUpAndFormatCost(item.Value.Cpc));
                            _ColumnDataRatio.Add(this.ZoomUpAndFormatCost(item.RatioValue.Cpc));
                            var rate = this.CalTrendValueChangeRate(item.Value.Cpc, item.RatioValue.Cpc);
                            if (rate < _MinRate)
                            {
                                _MinRate = rate;
                            }
                            _SeriesDataRate.Add(rate);
                            if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                            {
                                _AxisLabels.Add("未选择帐户组");
                            }
                            else
                            {
                                var tmpAccount = this.ReportCondition.AccountList.Find(c => c.Aid == item.Aid && c.Plat == item.Platform);
                                if (tmpAccount != null)
                                {
                                    _AxisLabels.Add(tmpAccount.AName);
                                }
                                else
                                {
                                    _AxisLabels.Add("未选择帐户组");
                                }
                            }
                        }
                        break;
                    case EReportAxisType.RatioCtr:
                        InvokeHelper.InvokeOnCheck(this, () =>
                        {
                            // 柱状图
                            _SeriesColumn.Values = new LiveCharts.ChartValues<double>();
                            _SeriesColumnRatio.Values = new LiveCharts.ChartValues<double>();
                            _SeriesLineRate.Values = new LiveCharts.ChartValues<double>();
                            // Only CTR sets a left-axis formatter, appending "%" because its
                            // values are scaled by 100 below. Every other metric resets the
                            // formatter to null, so switching away from CTR removes the percent
                            // signs.
                            this.Axis_YL.LabelFormatter = new Func<double, string>(this.FormatRate);
                        }, "RefreshDashboardContentAsync", 0);
                        foreach (MTopDashboardItem item in dashboardItemList)
                        {
                            // CTR fractions become percentages with two decimals: 0.034567 plots
                            // as 3.46.
                            _ColumnData.Add(this.ZoomUpAndFormatRate(item.Value.Ctr));
                            _ColumnDataRatio.Add(this.ZoomUpAndFormatRate(item.RatioValue.Ctr));
                            var rate = this.CalTrendValueChangeRate(item.Value.Ctr, item.RatioValue.Ctr);
                            if (rate < _MinRate)
                            {
                                _MinRate = rate;
                            }
                            _SeriesDataRate.Add(rate);
                            if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                            {
                                _AxisLabels.Add("未选择帐户组");
                            }
                            else
                            {
                                var tmpAccount = this.ReportCondition.AccountList.Find(c => c.Aid == item.Aid && c.Plat == item.Platform);
                                if (tmpAccount != null)
                                {
                                    _AxisLabels.Add(tmpAccount.AName);
                                }
                                else
                                {
                                    _AxisLabels.Add("未选择帐户组");
                                }
                            }
                        }
                        break;
                }
                // All points are added in one block. Then the chart gets a new SeriesCollection
                // holding the current column, the comparison column and the rate line, in that
                // order.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // 柱状图数据
                    _SeriesColumnRatio.Values.AddRange(_ColumnDataRatio);
                    _SeriesColumn.Values.AddRange(_ColumnData);
                    _SeriesLineRate.Values.AddRange(_SeriesDataRate);
                    if (this.Chart_Report.Series != null)
                    {
                        this.Chart_Report.Series.Clear();
                        this.Chart_Report.Series = null;
                    }
                    this.Chart_Report.Series = new LiveCharts.SeriesCollection();
                    // The right axis never starts above 0, and it reaches down to the lowest rate
                    // when any rate is negative, so falling rates stay visible. For example, a
                    // lowest rate of -35 sets MinValue to -35.
                    if (_MinRate >= 0)
                    {
                        this.Axis_YR.MinValue = 0;
                    }
                    else
                    {
                        this.Axis_YR.MinValue = _MinRate;
                    }
                    // 根据比例数据添加柱状图
                    if (_SeriesColumn != null)
                    {
                        this.Chart_Report.Series.Add(_SeriesColumn);
                    }
                    // 根据比例数据添加柱状图
                    if (_SeriesColumnRatio != null)
                    {
                        this.Chart_Report.Series.Add(_SeriesColumnRatio);
                    }
                    // 根据比例数据添加折线
                    if (_SeriesLineRate != null)
                    {
                        this.Chart_Report.Series.Add(_SeriesLineRate);
                    }
                    // 根据比例数据添加X轴数据
                    this.Axis_X.Labels = _AxisLabels;
                }, "RefreshDashboardContentAsync", 0);
            }
            catch (Exception ex)
            {
                // A failure here is only logged. UI blocks that already ran keep their effect, and
                // the chart series are replaced only in the last block.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshDashboardContentAsync", ex);
            }

        }
        /// <summary>
        /// 特定业务数据格式化
        /// </summary>
        private double ZoomUpAndFormatCost(double aValue)
        {
            // Formats to two decimal places and converts back, so 12.3456 becomes 12.35. Used for
            // cost and CPC values.
            return Pro.Common.MyConvert.ToDouble(aValue.ToString("0.00"));
        }
        /// <summary>
        /// 特定业务数据格式化
        /// </summary>
        private double ZoomUpAndFormatRate(double aValue)
        {
            // Scales a fraction by 100 before rounding to two decimals.
            return Pro.Common.MyConvert.ToDouble((aValue * 100).ToString("0.00"));
        }
        /// <summary>
        /// 特定业务数据格式化
        /// </summary>
        private string FormatRate(double aValue)
        {
            // Used for the left axis in the CTR view, whose values are already multiplied by 100,
            // so 3.46 reads "3.46%".
            return aValue.ToString() + "%";
        }
        /// <summary>
        /// 右轴变化率格式化
        /// </summary>
        private string FormatRatioAxis(double aValue)
        {
            // Labels the rate axis. Rates are already in percent, so 12.5 shows as "12.5%".
            return aValue.ToString() + "%";
        }

        #endregion

        #region   帐户计算
        /// <summary>
        /// 由Aid和Plat计算唯一值
        /// </summary>
        private decimal GetKey(long aAid, EPlatform aPlat)
        {
            // The key is the decimal formed by the Aid digits followed by the platform number as
            // three digits. For example, Aid 12345 with platform 2 gives 12345002. Report rows
            // and the account list must both be keyed through this method, or the padding step
            // adds separate empty entries for the same account.
            return Pro.Common.MyConvert.ToDecimal(string.Format("{0}{1:D3}", aAid, (int)aPlat));
        }
        /// <summary>
        /// 计算选择天数和与当前天的差值天数的增率
        /// </summary>
        private double ComputeRate(long aCurrNum, long aComputeNum)
        {
            try
            {
                // The sign is taken before rounding, so a change too small to survive two decimals
                // can still be shown as +0.01 or -0.01.
                int signFlag = aCurrNum >= aComputeNum ? 1 : -1;
                // The equality check comes before the zero-base check, so (0, 0) gives 0 here,
                // as CalTrendValueChangeRate does for the same pair. Any rise from zero is
                // reported as 100, whatever its size.
                if (aCurrNum == aComputeNum)
                {
                    return 0;
                }
                else if (aComputeNum == 0)
                {
                    return 100;
                }
                else
                {
                    // The rate is in percent of the comparison value: 120 against 80 gives 50, and
                    // 60 against 80 gives -25.
                    double tmpRate = (double)((aCurrNum - aComputeNum) * 100.0 / aComputeNum);
                    if (tmpRate == 0)
                    {
                        return 0;
                    }
                    tmpRate = Pro.Common.MyConvert.ToDouble((tmpRate).ToString("0.00"));
                    // For example, 100001 against 100000 gives 0.001, which rounds to 0 and is
                    // returned as 0.01.
                    if (tmpRate == 0)
                    {
                        return signFlag * 0.01;
                    }
                    else
                    {
                        return tmpRate;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CalTrendChangeRate.", ex);
                // Any failure returns 0, the same value as no change.
                return 0;
            }
        }
        /// <summary>
        /// 计算趋势的变化率
        /// </summary>
        private double CalTrendValueChangeRate(double aCurrNum, double aComputeNum)
        {
            try
            {
                double rate = 0;
                // The checks run in the same order as in ComputeRate, but on doubles; this version
                // serves cost, CPC and CTR.
                if (aComputeNum == aCurrNum)
                {
                    rate = 0;
                }
                else if (aComputeNum == 0)
                {
                    rate = 100;
                }
                else
                {
                    rate = (double)((aCurrNum - aComputeNum) * 100.0 / aComputeNum);

                    if (rate == 0)
                    {
                        return 0;
                    }
                    int signFlag = aCurrNum >= aComputeNum ? 1 : -1;
                    // Rounded to two decimals. A tiny change such as 10.0001 against 10 (0.001
                    // percent) rounds to 0 and is returned as 0.01 with the sign taken above.
                    rate = Pro.Common.MyConvert.ToDouble((rate).ToString("0.00"));
                    if (rate == 0)
                    {
                        return signFlag * 0.01;
                    }
                    else
                    {
                        return rate;
                    }
                }
                // Reached only from the equal-value and zero-base branches, so it returns 0 or
                // 100.
                return rate;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CalTrendChangeRate.", ex);
                return 0;
            }
        }
        #endregion
    }
}
