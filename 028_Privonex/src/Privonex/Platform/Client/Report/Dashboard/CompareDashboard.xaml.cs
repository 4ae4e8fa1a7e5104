/*
 * Shows a line chart that compares daily report metrics for up to five selected accounts, with a
 * condition bar listing the accounts, device and date range. The constructor and Init set a
 * default condition (the first five current accounts, from seven days ago to yesterday), wire the
 * buttons and the metric combo box, and load one line colour per account. Confirming the account
 * or condition dialog, clicking refresh, or calling RefreshControl all go through
 * BeginRefreshControl. That method resets RefreshMutex, starts the spinner and hands
 * ProRefreshControl to ThreadWorkHelper.Pool. ProRefreshControl fetches rows, groups and merges
 * them per account and day, recomputes CPC and CTR, caches them in m_CurrentDashboard.ReportData
 * and draws the chart. A change of the metric combo box redraws from that cache without fetching
 * again, and WaitRefresh blocks until the running refresh sets RefreshMutex again.
 */
#pragma warning disable 1591

namespace Privonex.Platform.Client.Report.Dashboard
{
    using global::Privonex.MainSDK.V2;
    using global::Privonex.Platform.Client.CustomControls.ButtonControl;
    using global::Privonex.Platform.Client.CustomControls.LoadingControl;
    using global::Privonex.Platform.Client.Manager;
    using global::Privonex.Platform.Client.Windows.SystemWindow;
    using global::Privonex.Platform.Domain.Common;
    using global::Privonex.Platform.Domain.Enums;
    using global::Privonex.Platform.Domain.Interface;
    using global::Privonex.Platform.Domain.Models.Report;
    using global::Privonex.Platform.Domain.Models.Report.Dashboard;
    using global::Privonex.MainSDK.V2;
    using global::Privonex.MainSDK.V2.MyEnums;
    using global::Privonex.MainSDK.V2.MyModels.User;
    using global::LiveCharts;
    using global::LiveCharts.Wpf;
    using global::Logging;
    using global::Pro.Common;
    using MyConvert = global::Pro.Common.MyConvert;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
using Jw.Common;

    [SuppressMessage("CodeQuality", "IDE0051:删除未使用的私有成员", Justification = "<挂起>")]
    public partial class CompareDashboard : UserControl, IDashboardControl, INotifyPropertyChanged
    {
        /// <summary>
        /// 当前看板数据
        /// </summary>
        private MCompareDashboard? m_CurrentDashboard = new ();

        /// <summary>
        /// 最大对比账户数
        /// </summary>
        private int m_MaxAccCompare = 5;

        /// <summary>
        /// 坐标刻度
        /// </summary>
        private int m_MaxAxis = 15;

        /// <summary>
        /// 账户填充颜色
        /// </summary>
        private List<Brush> m_AccountFillColors = new ();

        /// <summary>
        /// Backing value for DashboardIndex. The constructor writes it directly, so construction
        /// raises no PropertyChanged.
        /// </summary>
        private int m_DashboardIndex = 0;

        /// <summary>
        /// Set to true on the first Loaded event, so this control calls
        /// DashboardManager.InitializeOnce at most once even if Loaded fires again.
        /// </summary>
        private bool m_DashboardLoaded = false;

        /// <summary>
        /// Backing value for DashboardShow, written directly by the constructor without
        /// notification.
        /// </summary>
        private bool m_DashboardShow = false;

        /// <summary>
        /// The constructor forces this to ComTask whatever was set before, and only the
        /// DashboardType setter changes it afterwards.
        /// </summary>
        private EDashboardType m_DashboardType = EDashboardType.ComTask;

        /// <summary>
        /// The active query of accounts, device and dates. RefreshControl and the condition dialog
        /// replace the whole object, while the account dialog replaces only its AccountList.
        /// </summary>
        private MReportCondition? m_ReportCondition;

        /// <summary>
        /// Created in the signaled state by Init. BeginRefreshControl resets it and
        /// ProRefreshControl sets it in its finally block, so it is unsignaled only while a refresh
        /// is in flight.
        /// </summary>
        private ManualResetEventSlim? m_Refresh_Mutex;

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged.
        /// </summary>
        public int DashboardIndex
        {
            get => this.m_DashboardIndex;
            set
            {
                this.m_DashboardIndex = value;
                this.NotifyPropertyChanged(nameof(DashboardIndex));
            }
        }

        /// <summary>
        /// Unlike the other dashboard properties, this one raises no change notification.
        /// </summary>
        public bool DashboardLoaded { get => this.m_DashboardLoaded; set => this.m_DashboardLoaded = value; }

        public bool DashboardShow
        {
            get => this.m_DashboardShow;
            set
            {
                this.m_DashboardShow = value;
                this.NotifyPropertyChanged(nameof(DashboardShow));
            }
        }

        public EDashboardType DashboardType
        {
            get => this.m_DashboardType;
            set
            {
                this.m_DashboardType = value;
                this.NotifyPropertyChanged(nameof(DashboardType));
            }
        }

        public MReportCondition? ReportCondition
        {
            get => this.m_ReportCondition;
            set
            {
                this.m_ReportCondition = value;
                this.NotifyPropertyChanged(nameof(ReportCondition));
            }
        }

        /// <summary>
        /// When this is null, WaitRefresh skips the wait and returns at once.
        /// </summary>
        public ManualResetEventSlim? RefreshMutex { get => this.m_Refresh_Mutex; set => this.m_Refresh_Mutex = value; }

        /// <summary>
        /// 变量改变事件
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, because of the null-conditional invoke.
        /// </summary>
        public void NotifyPropertyChanged(string info) => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));

        /// <summary>
        /// 清除控件
        /// </summary>
        public void ClearControl()
        {
            // Empties each per-account list and then the dictionary, builds a fresh dashboard
            // model, clears the condition, redraws the condition bar, and finally resets the chart
            // series and X labels.
            try
            {
                // 准备清除数据
                if (this.m_CurrentDashboard != null && this.m_CurrentDashboard.ReportData != null && this.m_CurrentDashboard.ReportData.Count > 0)
                {
                    // Takes a snapshot of the values so each list can be emptied before the
                    // dictionary itself is cleared.
                    List<List<MReportData>> _ReportDataLists = this.m_CurrentDashboard.ReportData.Values.ToList();
                    if (_ReportDataLists != null && _ReportDataLists.Count > 0)
                    {
                        foreach (List<MReportData> _ReportDataList in _ReportDataLists)
                        {
                            _ReportDataList.Clear();
                        }
                    }
                    this.m_CurrentDashboard.ReportData.Clear();
                }

                // 准备重新初始化
                this.m_CurrentDashboard = new MCompareDashboard();
                this.ReportCondition.Clear();

                // 显示得提示信息补充
                this.RefreshUIReportCondition();

                // 清除折线图
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // Clears the series, nulls the property and then assigns a new
                    // SeriesCollection, so later Add calls go into a fresh collection.
                    this.Chart_Report.Series.Clear();
                    this.Chart_Report.Series = null;
                    this.Chart_Report.Series = new SeriesCollection();
                    // Labels stay null until BindChartData first assigns them, so the clear is
                    // guarded.
                    if (this.Axis_X.Labels != null)
                    {
                        this.Axis_X.Labels.Clear();
                    }
                }, "CompareDashboard.cs --> ClearControl");
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failure partway through leaves the control partly
                // cleared.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> ClearControl", ex);
            }
        }

        /// <summary>
        /// 刷新控件
        /// </summary>
        public void RefreshControl(MReportCondition aReportCondition)
        {
            // Stores a new MReportCondition built from the argument instead of the caller's
            // instance, and trims its account list to m_MaxAccCompare before refreshing.
            try
            {
                #region 首版处理

                if (aReportCondition == null)
                {
                    this.ReportCondition = null;
                }
                else
                {
                    this.ReportCondition = new MReportCondition(aReportCondition);
                    if (this.ReportCondition.AccountList != null && this.ReportCondition.AccountList.Count > 0)
                    {
                        // Keeps the accounts in their given order. For example, seven incoming
                        // accounts become the first five.
                        this.ReportCondition.AccountList = this.ReportCondition.AccountList.Take(this.m_MaxAccCompare).ToList();
                    }
                }

                #endregion 首版处理

                // Runs for a null argument as well, after the condition has been set to null.
                this.BeginRefreshControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> RefreshControl", ex);
            }
        }

        /// <summary>
        /// 等待刷新
        /// </summary>
        public void WaitRefresh()
        {
            // Blocks the caller until the current refresh calls Set. Because the event starts
            // signaled, the call returns immediately when no refresh has begun.
            try
            {
                if (this.RefreshMutex != null)
                {
                    this.RefreshMutex.Wait();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> WaitRefresh", ex);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CompareDashboard(int aDashboardIndex, bool aDashboardShow)
        {
            // These fields are written before InitializeComponent and without their setters, so no
            // notifications are raised. Init must come after InitializeComponent because it uses
            // the named XAML controls and resources.
            this.m_DashboardIndex = aDashboardIndex;
            this.m_DashboardShow = aDashboardShow;
            this.m_DashboardType = EDashboardType.ComTask;
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        private void Init()
        {
            // Any failure here is logged, and the control is left with whatever setup completed
            // before the exception.
            try
            {
                // 重新刷新锁
                this.RefreshMutex = new ManualResetEventSlim(true);

                // 初始化检索条件
                this.ReportCondition = new MReportCondition();
                // The default selection is the first m_MaxAccCompare accounts of
                // RuntimeManager.CurrrentAccountList. If that list is empty or null, AccountList
                // is left as MReportCondition sets it.
                if (RuntimeManager.CurrrentAccountList != null && RuntimeManager.CurrrentAccountList.Count > 0)
                {
                    this.ReportCondition.AccountList = new List<ResAccList>();
                    this.ReportCondition.AccountList.AddRange(RuntimeManager.CurrrentAccountList.Take(this.m_MaxAccCompare).ToList());
                }
                // DateTime.Now includes the time of day, which later code drops with .Date. For
                // example, run on the 10th, the range is the 3rd to the 9th, or seven days.
                this.ReportCondition.StartDate = DateTime.Now.AddDays(-7);
                this.ReportCondition.EndDate = DateTime.Now.AddDays(-1);
                this.ReportCondition.InitRatioDate();

                #region 事件推动

                // All four account entry points, including the one shown when no account is
                // selected, open the same account dialog.
                this.Button_Menu_Account.Click += this.Linkbutton_SelectAccount_Handle;
                this.Button_AccountEmpty.Click += this.Linkbutton_SelectAccount_Handle;
                this.LinkButton_Condition_Account.Click += this.Linkbutton_SelectAccount_Handle;
                this.LinkButton_Condition_EmptyAccount.Click += this.Linkbutton_SelectAccount_Handle;

                // The menu button and the device and date-range links all open the same condition
                // dialog.
                this.Button_Menu_Condition.Click += this.Linkbutton_SelectCondition_Handle;
                this.LinkButton_Condition_Device.Click += this.Linkbutton_SelectCondition_Handle;
                this.LinkButton_Condition_DateRange.Click += this.Linkbutton_SelectCondition_Handle;

                // The order of this list fixes the combo box indexes. Index 0 is Cost, which
                // matches the Cost fallback used when nothing is selected.
                List<MReportAxisItem> _ReportAxisItems = new ();
                _ReportAxisItems.Add(new MReportAxisItem() { Value = EReportAxisType.Cost, Desc = EReportAxisType.Cost.GetAttachBinderData() });
                _ReportAxisItems.Add(new MReportAxisItem() { Value = EReportAxisType.Impressions, Desc = EReportAxisType.Impressions.GetAttachBinderData() });
                _ReportAxisItems.Add(new MReportAxisItem() { Value = EReportAxisType.Clicks, Desc = EReportAxisType.Clicks.GetAttachBinderData() });
                _ReportAxisItems.Add(new MReportAxisItem() { Value = EReportAxisType.Ctr, Desc = EReportAxisType.Ctr.GetAttachBinderData() });
                _ReportAxisItems.Add(new MReportAxisItem() { Value = EReportAxisType.Cpc, Desc = EReportAxisType.Cpc.GetAttachBinderData() });

                this.ComboBox_AxisL.SelectedValuePath = "Value";
                this.ComboBox_AxisL.DisplayMemberPath = "Desc";
                this.ComboBox_AxisL.ItemsSource = _ReportAxisItems;
                // The selection is set before SelectionChanged is subscribed, so this initial
                // choice does not trigger a redraw.
                this.ComboBox_AxisL.SelectedIndex = 0;
                this.ComboBox_AxisL.SelectionChanged += this.ComboBox_Axis_SelectionChanged;

                #endregion 事件推动

                // 账户填充颜色
                this.m_AccountFillColors.Add(this.Resources["Report_Line_Dark_Blue"] as SolidColorBrush); // 沉稳蓝
                // BindChartData picks a brush by the account's position in AccountList. The five
                // brushes line up with the five accounts allowed by m_MaxAccCompare.
                this.m_AccountFillColors.Add(this.Resources["Report_Line_Red"] as SolidColorBrush); // 高贵红
                this.m_AccountFillColors.Add(this.Resources["Report_Line_Purple"] as SolidColorBrush); // 优雅紫
                this.m_AccountFillColors.Add(this.Resources["Report_Line_Green"] as SolidColorBrush); // 自然绿
                this.m_AccountFillColors.Add(this.Resources["Report_Line_Cyan"] as SolidColorBrush); // 清爽青

                // Sets a 50 ms chart animation and a zoom speed of 0.5.
                this.Chart_Report.AnimationsSpeed = new TimeSpan(0, 0, 0, 0, 50);
                this.Chart_Report.ZoomingSpeed = 0.5;

                // 刷新控件刷新数据
                this.Button_Refresh.Click += this.Button_Refresh_Click;
                // Loaded is wired last. Its handler only performs the one-time DashboardManager
                // initialisation.
                this.Loaded += this.CompareDashBoard_Loaded;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> Init", ex);
            }
        }

        #region 事件处理

        /// <summary>
        /// 事件处理
        /// </summary>
        private void Linkbutton_SelectAccount_Handle(object sender, RoutedEventArgs e)
        {
            // Closes the More popup if it is open, then shows the account dialog modally, centred
            // on the owning window.
            try
            {
                // 收缩最多弹窗框
                if (this.ComboboxMenuButton_More.PopupControl != null && this.ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    this.ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }

                // The dialog receives all current accounts, the limit of m_MaxAccCompare and the
                // present selection.
                SelectAccountWindow _SelectAccountWindow = new (RuntimeManager.CurrrentAccountList, this.m_MaxAccCompare, this.ReportCondition.AccountList);
                _SelectAccountWindow.Owner = Window.GetWindow(this);
                _SelectAccountWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                _SelectAccountWindow.ShowDialog();
                // ReturnResult is compared with true, so a cancelled or unset result leaves the
                // condition and the chart unchanged.
                if (_SelectAccountWindow.ReturnResult == true)
                {
                    this.ReportCondition.AccountList = _SelectAccountWindow.ReturnData;
                    // Records a tracking click that includes the new account count before starting
                    // the refresh.
                    TrackManager.ClickV2(EModuleCodeV2.报告中心, 1002000L, "[选择账户]:" + this.ReportCondition.AccountList.Count.ToString(), string.Empty, true);
                    this.BeginRefreshControl();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> Linkbutton_SelectAccount_Handle", ex);
            }
        }

        /// <summary>
        /// 事件处理
        /// </summary>
        private void Linkbutton_SelectCondition_Handle(object sender, RoutedEventArgs e)
        {
            try
            {
                // 收缩最多弹窗框
                if (this.ComboboxMenuButton_More.PopupControl != null && this.ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    this.ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }

                // The dialog gets the current condition. On confirm, the returned object replaces
                // it completely, including its account list and dates.
                ReportConditionWindow _ReportConditionWindow = new (string.Empty, this.ReportCondition);
                _ReportConditionWindow.Owner = Window.GetWindow(this);
                _ReportConditionWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                _ReportConditionWindow.ShowDialog();
                if (_ReportConditionWindow.ReturnResult == true)
                {
                    this.ReportCondition = _ReportConditionWindow.ReturnData;
                    TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000L, "[设置账户检索条件]", string.Empty, true);
                    this.BeginRefreshControl();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> Linkbutton_SelectCondition_Handle", ex);
            }
        }

        private void Button_Refresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Sends the same tracking id and text as confirming the condition dialog, then
                // refetches with the unchanged condition.
                TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000L, "[设置账户检索条件]", string.Empty, true);
                this.BeginRefreshControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> Button_Refresh_Click", ex);
            }
        }

        /// <summary>
        /// Redraws only the series from the cached ReportData, without fetching again.
        /// </summary>
        private void ComboBox_Axis_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (this.m_CurrentDashboard == null || this.m_CurrentDashboard.ReportData == null || this.m_CurrentDashboard.ReportData.Count == 0)
                {
                    // With no cached data this falls back to ClearControl, which also clears the
                    // report condition.
                    this.ClearControl();
                    return;
                }

                EReportAxisType _ReportAxisL = EReportAxisType.Cost;
                // Reads the selected metric through InvokeHelper and keeps Cost if nothing is
                // selected.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_AxisL.SelectedItem != null)
                    {
                        MReportAxisItem _ReportAxis = this.ComboBox_AxisL.SelectedItem as MReportAxisItem;
                        _ReportAxisL = _ReportAxis.Value;
                    }
                }, "CompareDashboard.cs --> ComboBox_Axis_SelectionChanged");

                // Only the series and the Y-axis formatter change here. The X labels and step stay
                // as the last full bind left them.
                this.BindChartData(this.Axis_YL, _ReportAxisL, this.m_CurrentDashboard.ReportData);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> ComboBox_Axis_SelectionChanged", ex);
            }
        }

        /// <summary>
        /// WPF can raise Loaded again when the control re-enters the visual tree, and the flag
        /// limits InitializeOnce to the first time.
        /// </summary>
        private void CompareDashBoard_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.DashboardLoaded == false)
                {
                    this.DashboardLoaded = true;
                    DashboardManager.InitializeOnce();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> CompareDashBoard_Loaded", ex);
            }
        }

        #endregion

        /// <summary>
        /// Builds the "[count/max]" text for the account link. For example, with three accounts and
        /// a maximum of five it gives "[3/5]" plus the change-selection wording, and with zero
        /// accounts the select-account prompt.
        /// </summary>
        private string GetAccountCountDescrpiton()
        {
            try
            {
                int _CurrentCount = 0;
                // A null list and an empty list both count as zero accounts.
                if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                {
                    _CurrentCount = 0;
                }
                else
                {
                    _CurrentCount = this.ReportCondition.AccountList.Count;
                }

                if (_CurrentCount == 0)
                {
                    return string.Format("[{0}/{1}] 请选择账户", _CurrentCount, this.m_MaxAccCompare);
                }
                else
                {
                    return string.Format("[{0}/{1}] 修改选择账户", _CurrentCount, this.m_MaxAccCompare);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> GetAccountCountDescrpiton", ex);
                // On any error it falls back to the zero-count prompt.
                return string.Format("[{0}/{1}] 请选择账户", 0, this.m_MaxAccCompare);
            }
        }

        // 刷新UI检索条件
        private void RefreshUIReportCondition()
        {
            // With no condition or no accounts, it shows the mask and the "[0/max]" empty-account
            // link and hides the condition panel. Otherwise it hides the mask and fills in the
            // account, device and date-range texts.
            try
            {
                if (this.ReportCondition == null || this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                {
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.Border_Mask.Visibility = Visibility.Visible;
                        this.LinkButton_Condition_EmptyAccount.Content = string.Format("[{0}/{1}] 请选择账户", 0, this.m_MaxAccCompare);
                        this.LinkButton_Condition_EmptyAccount.Visibility = Visibility.Visible;
                        this.StackPanel_Condition.Visibility = Visibility.Collapsed;
                    }, "CompareDashboard.cs --> RefreshUIReportCondition");
                }
                else
                {
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.Border_Mask.Visibility = Visibility.Collapsed;
                        this.LinkButton_Condition_EmptyAccount.Visibility = Visibility.Collapsed;
                        this.StackPanel_Condition.Visibility = Visibility.Visible;
                    }, "CompareDashboard.cs --> RefreshUIReportCondition");

                    // The text is computed outside the UI invoke, and the lambda only assigns it.
                    string _AccountCountDesc = this.GetAccountCountDescrpiton();
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_Account.Content = _AccountCountDesc;
                    }, "CompareDashboard.cs --> RefreshUIReportCondition");

                    // The initial value covers any device value outside the three switch cases.
                    string _DeviceDesc = "全部";
                    switch (this.ReportCondition.Device)
                    {
                        case EReportDeviceType.All:
                            _DeviceDesc = "全部";
                            break;

                        case EReportDeviceType.PC:
                            _DeviceDesc = "PC端";
                            break;

                        case EReportDeviceType.Mobile:
                            _DeviceDesc = "移动端";
                            break;
                    }

                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_Device.Content = _DeviceDesc;
                    }, "CompareDashboard.cs --> RefreshUIReportCondition");

                    // Shows only the dates, for example "2024-03-03 ~ 2024-03-09" in yyyy-MM-dd
                    // form, so the time of day is not displayed.
                    string _DateRangeDesc = string.Format("{0} ~ {1}", this.ReportCondition.StartDate.ToString("yyyy-MM-dd"), this.ReportCondition.EndDate.ToString("yyyy-MM-dd"));
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_DateRange.Content = _DateRangeDesc;
                    }, "CompareDashboard.cs --> RefreshUIReportCondition");
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> RefreshUIReportCondition", ex);
            }
        }

        /// <summary>
        /// 展示数据刷新
        /// </summary>
        private void SetMySpinnerContentPercent(int aValue, int aTotal)
        {
            // Passed as the progress callback to the report fetch. It calls MySpinner directly
            // rather than through InvokeHelper.
            try
            {
                this.MySpinner.SetContentPercent(aValue, aTotal);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> SetMySpinnerContentPercent", ex);
            }
        }

        /// <summary>
        /// The order matters. The mutex is reset before work is queued, so a WaitRefresh call made
        /// right after this returns still blocks until ProRefreshControl finishes.
        /// </summary>
        private void BeginRefreshControl()
        {
            try
            {
                // Throws when RefreshMutex is null, and the catch only logs the error, so no
                // refresh starts.
                this.RefreshMutex.Reset();

                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    this.MySpinner.Begin();
                }, "CompareDashboard.cs --> ProRefreshControl");

                // The fetch and the data processing run off the caller's thread through
                // ThreadWorkHelper.Pool.
                ThreadWorkHelper.Pool(() =>
                {
                    this.ProRefreshControl();
                }, "CompareDashboard.cs --> ProRefreshControl");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> ProRefreshControl", ex);
            }
        }

        /// <summary>
        /// 刷新控件
        /// </summary>
        private void ProRefreshControl()
        {
            // Reached from BeginRefreshControl. It fetches rows, groups them by account key,
            // merges rows with the same Dt, recomputes CPC and CTR, caches the result and draws
            // the chart.
            try
            {
                // Recreates the model if ClearControl or another path left it null.
                if (this.m_CurrentDashboard == null)
                {
                    this.m_CurrentDashboard = new MCompareDashboard();
                }

                // Runs before the condition bar is redrawn and before StartDate and EndDate are
                // passed to the fetch.
                this.ReportCondition.CheckDateVerify();
                this.RefreshUIReportCondition();

                // The task tag is captured before the fetch. If DashboardManager's tag changes
                // while the fetch runs, the result is dropped and the cache and chart stay as they
                // were.
                int _CurrentTaskTag = DashboardManager.ReportTaskController.TaskTag;
                List<ResAccList> _SelectAccountList = this.ReportCondition.AccountList;
                // Fetches rows for the selected accounts, date range and device, and reports
                // progress to the spinner.
                List<MReportData> _ListReportData_AllAccounts = ReportSourceManager.取得缺少報表(DashboardManager.ReportTaskController, _SelectAccountList, this.ReportCondition.StartDate, this.ReportCondition.EndDate, this.ReportCondition.Device, this.SetMySpinnerContentPercent);

                // 判断任务标记
                if (_CurrentTaskTag != DashboardManager.ReportTaskController.TaskTag)
                {
                    // The finally block still sets the mutex and ends the spinner on this early
                    // return.
                    return;
                }

                // Cached data is cleared before rebuilding. An empty or null result then goes to
                // ClearControl, which also resets the condition.
                this.m_CurrentDashboard.ReportData.Clear();
                if (_ListReportData_AllAccounts == null || _ListReportData_AllAccounts.Count == 0)
                {
                    this.ClearControl();
                }
                else
                {
                    // Groups rows by the key built from Aid and Pt. Several rows for one account
                    // end up in one list.
                    Dictionary<decimal, List<MReportData>> _AccountDataList = new ();
                    foreach (MReportData _ReportDataItem in _ListReportData_AllAccounts)
                    {
                        decimal _AccountKey = this.BindAccountKey(_ReportDataItem.Aid, _ReportDataItem.Pt);
                        if (_AccountDataList.TryGetValue(_AccountKey, out List<MReportData> _ReportDataList))
                        {
                            _ReportDataList.Add(_ReportDataItem);
                        }
                        else
                        {
                            _AccountDataList[_AccountKey] = new List<MReportData>() { _ReportDataItem };
                        }
                    }

                    // 账户过滤是否补全
                    foreach (ResAccList _AccountItem in _SelectAccountList)
                    {
                        decimal _AccountKey = this.BindAccountKey(_AccountItem.Aid, _AccountItem.Plat);
                        if (!_AccountDataList.ContainsKey(_AccountKey))
                        {
                            _AccountDataList[_AccountKey] = new List<MReportData>();
                        }
                    }

                    // 清洗数据
                    if (_AccountDataList != null && _AccountDataList.Count > 0)
                    {
                        // The loop reads _AccountDataList and writes only to
                        // m_CurrentDashboard.ReportData, so changing the values does not disturb
                        // the enumeration.
                        foreach (decimal _AccountKey in _AccountDataList.Keys)
                        {
                            if (_AccountDataList[_AccountKey] == null || _AccountDataList[_AccountKey].Count == 0)
                            {
                                this.m_CurrentDashboard.ReportData[_AccountKey] = new List<MReportData>();
                            }
                            else
                            {
                                List<MReportData> _oListReportData = _AccountDataList[_AccountKey];
                                // Merges rows keyed by their exact Dt by adding clicks,
                                // impressions and cost into the first row seen for that key. For
                                // example, two rows on one day with 10 and 5 clicks become one row
                                // with 15.
                                Dictionary<DateTime, MReportData> _ListReportDataTemp = new ();
                                foreach (MReportData _ReportDataItem in _oListReportData)
                                {
                                    if (_ListReportDataTemp.TryGetValue(_ReportDataItem.Dt, out MReportData _ReportDataItemSelect))
                                    {
                                        _ReportDataItemSelect.Click += _ReportDataItem.Click;
                                        _ReportDataItemSelect.Imp += _ReportDataItem.Imp;
                                        _ReportDataItemSelect.Cost += _ReportDataItem.Cost;
                                        _ListReportDataTemp[_ReportDataItem.Dt] = _ReportDataItemSelect;
                                    }
                                    else
                                    {
                                        _ListReportDataTemp[_ReportDataItem.Dt] = _ReportDataItem;
                                    }
                                }

                                // 按日期排序并重新计算CPC与CTR
                                List<MReportData> _ListReportDataSorted = _ListReportDataTemp.Values.ToList();
                                // Sorts the merged rows by ascending Dt.
                                _ListReportDataSorted.Sort((x, y) => x.Dt.CompareTo(y.Dt));
                                foreach (MReportData _ReportDataItem in _ListReportDataSorted)
                                {
                                    // CPC is cost divided by clicks, and 0 when either is zero.
                                    // For example, a cost of 30 over 15 clicks gives 2.
                                    if (_ReportDataItem.Click == 0 || _ReportDataItem.Cost == 0)
                                    {
                                        _ReportDataItem.Cpc = 0;
                                    }
                                    else
                                    {
                                        _ReportDataItem.Cpc = (double)_ReportDataItem.Cost / _ReportDataItem.Click;
                                    }

                                    // CTR is clicks divided by impressions, and 0 when either is
                                    // zero. For example, 15 clicks over 1000 impressions gives
                                    // 0.015, which the chart later shows as 1.5.
                                    if (_ReportDataItem.Click == 0 || _ReportDataItem.Imp == 0)
                                    {
                                        _ReportDataItem.Ctr = 0;
                                    }
                                    else
                                    {
                                        _ReportDataItem.Ctr = (double)_ReportDataItem.Click / (double)_ReportDataItem.Imp;
                                    }
                                }

                                // The cache holds one sorted, merged list per account key.
                                this.m_CurrentDashboard.ReportData[_AccountKey] = _ListReportDataSorted;
                            }
                        }
                    }

                    // 初始化数据得折线图
                    this.BindChartData(this.ReportCondition.StartDate, this.ReportCondition.EndDate, this.m_CurrentDashboard.ReportData);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> ProRefreshControl", ex);
            }
            finally
            {
                // Runs on every path, including errors and the stale-tag return, so WaitRefresh
                // callers are released and the spinner stops.
                this.RefreshMutex.Set();
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    this.MySpinner.End();
                }, "CompareDashboard.cs --> ProRefreshControl");
            }
        }

        /// <summary>
        /// 绑定折线图
        /// </summary>
        private void BindChartData(DateTime aBeginDt, DateTime aEndDt, Dictionary<decimal, List<MReportData>> aReportData)
        {
            // Draws the series for the selected metric, then sets one X label per calendar day
            // from aBeginDt to aEndDt inclusive, along with a label step.
            try
            {
                // 左侧轴线显示
                EReportAxisType _ReportAxisL = EReportAxisType.Cost;
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_AxisL.SelectedItem != null)
                    {
                        MReportAxisItem _ReportAxis = this.ComboBox_AxisL.SelectedItem as MReportAxisItem;
                        _ReportAxisL = _ReportAxis.Value;
                    }
                }, "CompareDashboard.cs --> BindChartData");
                this.BindChartData(this.Axis_YL, _ReportAxisL, aReportData);

                // 基础坐标绘制
                List<string> _AxisLabels = new ();
                // Compares dates only, so the time of day on the bounds does not add or drop a
                // day. For example, the 3rd to the 9th gives seven labels, "03-03" through "03-09"
                // in MM-dd form.
                for (DateTime _TmpDateTime = aBeginDt.Date; _TmpDateTime.Date <= aEndDt.Date; _TmpDateTime = _TmpDateTime.AddDays(1).Date)
                {
                    _AxisLabels.Add(_TmpDateTime.Date.ToString("MM-dd"));
                }
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    this.Axis_X.Labels = _AxisLabels;
                }, "CompareDashboard.cs --> BindChartData");

                // 坐标间隔设置
                int _DayCount = (aEndDt.Date - aBeginDt.Date).Days + 1;
                // The step is the number of days divided by m_MaxAxis, rounded up. For example, 7
                // days gives 0 with remainder 7, so the step is 1; 15 days gives 1; 16 or 30 days
                // give 2.
                int step = _DayCount / this.m_MaxAxis;
                if (_DayCount % this.m_MaxAxis != 0)
                {
                    step = step + 1;
                }
                InvokeHelper.Invoke(this.Axis_X, () =>
                {
                    this.Axis_X.Separator.Step = step;
                }, String.Empty);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> BindChartData", ex);
            }
        }

        /// <summary>
        /// 绑定折线图
        /// </summary>
        /// <param name="aAxis"></param>
        /// <param name="aReportAxis"></param>
        /// <param name="aAccountReportData"></param>
        private void BindChartData(Axis aAxis, EReportAxisType aReportAxis, Dictionary<decimal, List<MReportData>> aAccountReportData)
        {
            // Rebuilds the chart from scratch with one series per account, in AccountList order
            // rather than dictionary order. Each series is coloured by its index and titled with
            // the account name.
            try
            {
                #region 清除旧折线图

                // One variable is shared across the invoke lambdas. Each loop pass assigns a new
                // series to it, and the later lambdas in that pass fill it.
                LineSeries _Series = null;
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    this.Chart_Report.Series.Clear();
                    this.Chart_Report.Series = null;
                    this.Chart_Report.Series = new SeriesCollection();
                }, String.Empty);

                for (int i = 0; i < this.ReportCondition.AccountList.Count; i++)
                {
                    #region 生成综合列表数据

                    ResAccList _AccountItem = this.ReportCondition.AccountList[i];
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        _Series = new LiveCharts.Wpf.LineSeries();
                        _Series.Values = new ChartValues<double>();
                        _Series.Stroke = this.m_AccountFillColors[i];
                        _Series.Fill = Brushes.Transparent;
                        // Every series except the last gets a margin of 5,2,5,2, while the last
                        // gets a uniform margin of 5.
                        if (i != this.ReportCondition.AccountList.Count - 1)
                        {
                            _Series.Margin = new Thickness(5, 2, 5, 2);
                        }
                        else
                        {
                            _Series.Margin = new Thickness(5);
                        }
                        _Series.Title = _AccountItem.AName;
                        this.Chart_Report.Series.Add(_Series);
                    }, String.Empty);

                    #endregion 生成综合列表数据

                    #region 构建折线图

                    // The key must be built the same way as in ProRefreshControl, or the lookup
                    // misses. An account not found in the dictionary keeps an empty series.
                    decimal _AccountKey = this.BindAccountKey(_AccountItem.Aid, _AccountItem.Plat);
                    if (aAccountReportData.TryGetValue(_AccountKey, out List<MReportData> _ListData))
                    {
                        // Turns the list into exactly one entry per day of the condition's range,
                        // with null on days that have no data.
                        _ListData = this.AlignReportDataByDay(_ListData);
                        List<object> _ListValues = new ();
                        // Each case swaps in a ChartValues of the matching type, long for counts
                        // and double for cost, CPC and CTR, so the AddRange below holds values of
                        // that type.
                        switch (aReportAxis)
                        {
                            case EReportAxisType.Impressions:
                                InvokeHelper.InvokeOnCheck(this, () =>
                                {
                                    _Series.Values = new ChartValues<long>();
                                    aAxis.LabelFormatter = null;
                                }, String.Empty);
                                foreach (var _ReportDataItem in _ListData)
                                {
                                    // A day with no data (null) is drawn as 0.
                                    long _Value = _ReportDataItem?.Imp ?? 0;
                                    _ListValues.Add(_Value);
                                }

                                break;

                            case EReportAxisType.Clicks:
                                InvokeHelper.InvokeOnCheck(this, () =>
                                {
                                    _Series.Values = new ChartValues<long>();
                                    aAxis.LabelFormatter = null;
                                }, String.Empty);
                                foreach (var _ReportDataItem in _ListData)
                                {
                                    long _Value = _ReportDataItem?.Click ?? 0;
                                    _ListValues.Add(_Value);
                                }

                                break;

                            case EReportAxisType.Cost:
                                InvokeHelper.InvokeOnCheck(this, () =>
                                {
                                    _Series.Values = new ChartValues<double>();
                                    aAxis.LabelFormatter = null;
                                }, String.Empty);
                                foreach (var _ReportDataItem in _ListData)
                                {
                                    // Cost is rounded to two decimals through an "f2" string and
                                    // parsed back. For example, 3.14159 becomes 3.14.
                                    double _Value = this.HanleWithDoubleValue(_ReportDataItem?.Cost ?? 0);
                                    _ListValues.Add(_Value);
                                }

                                break;

                            case EReportAxisType.Cpc:
                                InvokeHelper.InvokeOnCheck(this, () =>
                                {
                                    _Series.Values = new ChartValues<double>();
                                    aAxis.LabelFormatter = null;
                                }, String.Empty);
                                foreach (var _ReportDataItem in _ListData)
                                {
                                    double _Value = this.HanleWithDoubleValue(_ReportDataItem?.Cpc ?? 0);
                                    _ListValues.Add(_Value);
                                }

                                break;

                            case EReportAxisType.Ctr:
                                InvokeHelper.InvokeOnCheck(this, () =>
                                {
                                    _Series.Values = new ChartValues<double>();
                                    // Only CTR adds a "%" label formatter. The other metrics reset
                                    // it to null, so switching away from CTR removes the suffix.
                                    aAxis.LabelFormatter = new Func<Double, String>(this.LabelPointFormat_Define);
                                }, String.Empty);
                                foreach (var _ReportDataItem in _ListData)
                                {
                                    // The CTR ratio is multiplied by 100 and rounded to two
                                    // decimals. For example, 0.015 becomes 1.5.
                                    double _Value = this.HanleWithDoubleCtrValue(_ReportDataItem?.Ctr ?? 0);
                                    _ListValues.Add(_Value);
                                }

                                break;
                        }

                        InvokeHelper.InvokeOnCheck(this, () =>
                        {
                            // All points for this account are added in a single call after they
                            // have been collected.
                            _Series.Values.AddRange(_ListValues);
                        }, String.Empty);
                    }

                    #endregion 构建折线图
                }

                #endregion 清除旧折线图
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CompareDashboard.cs --> BindChartData", ex);
            }
        }

        // 查看对象Formatter
        private double HanleWithDoubleCtrValue(double aDoubleValue) => MyConvert.ToDouble((aDoubleValue * 100).ToString("f2"));

        // 查看对象Formatter
        private double HanleWithDoubleValue(double aDoubleValue) => MyConvert.ToDouble(aDoubleValue.ToString("f2"));

        // 数值HandlerFormatter
        private string LabelPointFormat_Define(double aDoubleValue) => aDoubleValue.ToString() + "%";

        // 账户主健Key
        private decimal BindAccountKey(long aAccountId, EPlatform aSearchEngine) => MyConvert.ToDecimal(string.Format(MReportData.All_Report_Key_Format, aAccountId, (int)aSearchEngine));

        // 按日期对齐数据，缺失日期为null
        private List<MReportData> AlignReportDataByDay(List<MReportData> aListData)
        {
            // Uses the condition's StartDate and EndDate, not the dates present in the list. For
            // example, a range of the 3rd to the 9th with rows only on the 3rd and 5th gives seven
            // entries, with null on the 4th and the 6th through the 9th.
            List<MReportData> _AlignedData = new ();
            for (DateTime _Day = this.ReportCondition.StartDate.Date; _Day <= this.ReportCondition.EndDate.Date; _Day = _Day.AddDays(1))
            {
                // Matches on the date part only and takes the first matching row, so if two rows
                // share a day but differ in time, only the first is used.
                _AlignedData.Add(aListData.FirstOrDefault(x => x != null && x.Dt.Date == _Day));
            }
            return _AlignedData;
        }
    }
}

#pragma warning restore 1591
