/*
 * Displays a two-line trend chart of daily advertising figures for a chosen set of accounts, date
 * range and device filter. The flow runs in this order: InitPage sets a default condition and
 * wires the menus, the combo boxes and the refresh button. A refresh resets RefreshMutex, starts
 * the spinner and hands RefreshReportCache to ThreadWorkHelper.Pool. That method fetches report
 * rows, merges them into one row per day, fills in empty days, derives Cpc and Ctr, and draws the
 * chart. RefreshMutex is set again in its finally block, so WaitRefresh blocks callers until the
 * refresh ends. When a combo box changes, only the two series are redrawn, from the rows kept in
 * _DashboardDetail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Report.Dashboard;
using Pro.Common;
using Privonex.MainSDK.V2;
using LiveCharts;
using LiveCharts.Wpf;
using Privonex.Platform.Client.Windows.SystemWindow;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Platform.Client.Report.Dashboard
{
    /// <summary>
    /// TrendDashboard.xaml 的交互逻辑
    /// </summary>
    public partial class TrendDashboard : UserControl, IDashboardControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the merged per-day rows from the last refresh. The axis combo box handlers redraw
        /// from these rows without fetching again. ClearControl and RefreshReportCache replace or
        /// empty it.
        /// </summary>
        private MTrendDashboard _DashboardDetail { get; set; }

        /// <summary>
        /// DashboardIndex, DashboardShow, DashboardType and ReportCondition raise PropertyChanged
        /// when set. DashboardLoaded and RefreshMutex do not.
        /// </summary>
        public int DashboardIndex
        {
            get { return _DashboardIndex; }
            set
            {
                _DashboardIndex = value;

                this.NotifyPropertyChanged("DashboardIndex");
            }
        }

        private int _DashboardIndex;

        /// <summary>
        /// The number of X-axis labels the chart aims for. CreateMultiAxisLineChart divides the day
        /// count by this value, rounding up, to get the label step.
        /// </summary>
        private int _SeriesPointLimit = 15;

        /// <summary>
        /// Set by the first Loaded event, so DashboardManager.InitializeOnce runs once per instance
        /// even if Loaded fires again.
        /// </summary>
        public bool DashboardLoaded
        {
            get { return _DashboardLoaded; }
            set { _DashboardLoaded = value; }
        }
        private bool _DashboardLoaded = false;

        public bool DashboardShow
        {
            get { return _DashboardShow; }
            set
            {
                _DashboardShow = value;

                this.NotifyPropertyChanged("DashboardShow");
            }
        }

        private bool _DashboardShow;

        public EDashboardType DashboardType
        {
            get { return _DashboardType; }
            set
            {
                _DashboardType = value;

                this.NotifyPropertyChanged("DashboardType");
            }
        }

        private EDashboardType _DashboardType;

        /// <summary>
        /// The active filter: accounts, device, start and end dates. It is replaced as a whole by
        /// RefreshControl and by the condition window.
        /// </summary>
        public MReportCondition ReportCondition
        {
            get { return _ReportCondition; }
            set
            {
                _ReportCondition = value;

                this.NotifyPropertyChanged("ReportCondition");
            }
        }

        private MReportCondition _ReportCondition;

        /// <summary>
        /// Created signaled in InitPage. RefreshReportData resets it and RefreshReportCache sets it
        /// in its finally block, so it is unsignaled only while a refresh is in progress.
        /// </summary>
        public ManualResetEventSlim RefreshMutex
        {
            get { return _RefreshMutex; }
            set { _RefreshMutex = value; }
        }
        private ManualResetEventSlim _RefreshMutex;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached, because of the null check.
        /// </summary>
        public void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Resets the control to an empty state. It empties the stored rows, starts a new
        /// MTrendDashboard, clears the condition, updates the link buttons and removes all series
        /// and X labels. Any exception is logged and swallowed.
        /// </summary>
        public void ClearControl()
        {
            try
            {
                if (_DashboardDetail != null && _DashboardDetail.ReportData != null)
                {
                    _DashboardDetail.ReportData.Clear();
                }

                // The old rows are cleared before the object is replaced. Anything still holding
                // the old ReportData list also sees it empty.
                _DashboardDetail = new MTrendDashboard();

                ReportCondition.Clear();

                SetLinkButtonContent();

                InvokeHelper.InvokeOnCheck(this,
                    () =>
                    {
                        // Swaps in a new, empty SeriesCollection rather than leaving Series null.
                        // Later code that adds to Series therefore has a collection to add to.
                        if (this.Chart_Report.Series != null)
                        {
                            this.Chart_Report.Series.Clear();
                            this.Chart_Report.Series = null;

                            this.Chart_Report.Series = new SeriesCollection();
                        }

                        // Only the labels are cleared here. Axis_X.Separator.Step keeps its last
                        // value until the next full redraw.
                        if (this.Axis_X.Labels != null)
                        {
                            this.Axis_X.Labels.Clear();
                        }
                    });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ClearControl", ex);
            }
        }

        /// <summary>
        /// Wraps a non-null argument in a new MReportCondition built from it, rather than storing
        /// the caller's instance, then starts an asynchronous refresh. A null argument is stored as
        /// null before the refresh is started.
        /// </summary>
        public void RefreshControl(MReportCondition aReportCondition)
        {
            try
            {
                if (aReportCondition == null)
                {
                    this.ReportCondition = null;
                }
                else
                {
                    this.ReportCondition = new MReportCondition(aReportCondition);
                }

                RefreshReportData();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshControl", ex);
            }
        }

        /// <summary>
        /// Blocks the calling thread until the current refresh finishes. It returns at once when no
        /// refresh is running, because RefreshMutex starts signaled.
        /// </summary>
        public void WaitRefresh()
        {
            try
            {
                if (this.RefreshMutex != null)
                {
                    this.RefreshMutex.Wait();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("WaitRefresh", ex);
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged is raised during construction.
        /// The dashboard type is always TrendTask.
        /// </summary>
        public TrendDashboard(int aDashboardIndex, bool aDashboardShow)
        {
            _DashboardDetail = new MTrendDashboard();

            this._DashboardIndex = aDashboardIndex;
            this._DashboardShow = aDashboardShow;

            this._DashboardType = EDashboardType.TrendTask;

            // InitializeComponent must run before InitPage, because InitPage uses the named
            // controls from the XAML.
            this.InitializeComponent();

            this.InitPage();
        }

        private void InitPage()
        {
            try
            {
                // Starting signaled means WaitRefresh does not block before the first refresh has
                // run.
                this.RefreshMutex = new ManualResetEventSlim(true);

                this.ReportCondition = new MReportCondition();

                // The default selection holds every account in RuntimeManager.CurrrentAccountList.
                // GetAccountCountDesc then shows it as all accounts.
                this.ReportCondition.AccountList = new List<ResAccList>();

                //获取广告帐户IDs
                ///这里使用的是所有权限下的帐户
                this.ReportCondition.AccountList.AddRange(RuntimeManager.CurrrentAccountList);

                ///初始化日期范围
                this.ReportCondition.StartDate = System.DateTime.Now.AddDays(-7);
                // The default range is seven days, from seven days ago through yesterday. With
                // these values, the step calculation gives 7 / 15 = 0, plus 1 for the remainder,
                // so every label is shown.
                this.ReportCondition.EndDate = System.DateTime.Now.AddDays(-1);

                //初始化对比时间
                this.ReportCondition.InitRatioDate();

                //绑定按钮事件
                this.Button_Menu_Account.Click += MenuItem_EditAccount_Click;
                // The toolbar button and the two account link buttons share one handler. So do the
                // condition button and the device and date link buttons.
                this.LinkButton_Condition_Account.Click += MenuItem_EditAccount_Click;
                this.LinkButton_Condition_EmptyAccount.Click += MenuItem_EditAccount_Click;

                this.Button_Menu_Condition.Click += MenuItem_EditCondition_Click;
                this.LinkButton_Condition_Device.Click += MenuItem_EditCondition_Click;
                this.LinkButton_Condition_DateRange.Click += MenuItem_EditCondition_Click;

                // The five metrics that can be plotted. Value drives ConfigureSeriesAndAxis and
                // Desc is the display text.
                List<MReportAxisItem> sourceList = new List<MReportAxisItem>();

                sourceList.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Cost,
                    Desc = EReportAxisType.Cost.GetAttachBinderData()
                });

                sourceList.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Impressions,
                    Desc = EReportAxisType.Impressions.GetAttachBinderData()
                });

                sourceList.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Clicks,
                    Desc = EReportAxisType.Clicks.GetAttachBinderData()
                });

                sourceList.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Ctr,
                    Desc = EReportAxisType.Ctr.GetAttachBinderData()
                });

                sourceList.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Cpc,
                    Desc = EReportAxisType.Cpc.GetAttachBinderData()
                });
                //设置data源
                this.ComboBox_AxisL.SelectedValuePath = "Value";
                this.ComboBox_AxisL.DisplayMemberPath = "Desc";
                // SelectedIndex is set before SelectionChanged is subscribed, so setting the
                // default does not trigger a redraw. Index 0 is Cost.
                this.ComboBox_AxisL.ItemsSource = sourceList; ;
                //设置默认值
                this.ComboBox_AxisL.SelectedIndex = 0;
                //绑定事件
                this.ComboBox_AxisL.SelectionChanged += ComboBoxAxisL_SelectionChanged;

                // The right combo box gets its own list instance, so the two boxes do not share an
                // ItemsSource object.
                List<MReportAxisItem> sourceList2 = new List<MReportAxisItem>();
                sourceList2.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Cost,
                    Desc = EReportAxisType.Cost.GetAttachBinderData()
                });

                sourceList2.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Impressions,
                    Desc = EReportAxisType.Impressions.GetAttachBinderData()
                });

                sourceList2.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Clicks,
                    Desc = EReportAxisType.Clicks.GetAttachBinderData()
                });

                sourceList2.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Ctr,
                    Desc = EReportAxisType.Ctr.GetAttachBinderData()
                });

                sourceList2.Add(new MReportAxisItem()
                {
                    Value = EReportAxisType.Cpc,
                    Desc = EReportAxisType.Cpc.GetAttachBinderData()
                });

                //设置data源
                this.ComboBox_AxisR.SelectedValuePath = "Value";
                this.ComboBox_AxisR.DisplayMemberPath = "Desc";
                // Index 4 is the fifth item, Cpc. The defaults Cost on the left and Cpc on the
                // right match the fallbacks used when a combo box has no selection.
                this.ComboBox_AxisR.ItemsSource = sourceList2; ;
                //设置默认值
                this.ComboBox_AxisR.SelectedIndex = 4;
                //绑定事件
                this.ComboBox_AxisR.SelectionChanged += ComboBoxAxisR_SelectionChanged;

                // Animations are set to 50 milliseconds, and zooming speed to half.
                Chart_Report.AnimationsSpeed = new TimeSpan(0, 0, 0, 0, 50);
                Chart_Report.ZoomingSpeed = 0.5;//缩放

                //绑定刷新按钮
                this.Button_Refresh.Click += (a, b) =>
                {
                    // The click is recorded with the report-condition tracking code, then a full
                    // refresh starts with the current condition.
                    TrackManager.ClickV2(EModuleCodeV2.报告中心,
                        1001000L, EReportOpModule.ReportCondition.GetAttachBinderData(), "", true);

                    this.RefreshReportData();
                };

                // The Loaded handler is attached last, after the state it relies on is set up.
                this.Loaded += TrendDashboard_Loaded;


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitPage", ex);
            }
        }

        //EditAccount
        private void MenuItem_EditAccount_Click(object sender, RoutedEventArgs e)
        {
            // Lets the user pick accounts in a modal dialog. Only a confirmed result changes the
            // condition and triggers a refresh.
            try
            {
                // Closes the More menu popup first, so it is not left open behind the modal
                // dialog.
                if (this.ComboboxMenuButton_More.PopupControl != null && this.ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    this.ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }

                // The dialog gets the full account list, its count and the current selection.
                SelectAccountWindow win = new SelectAccountWindow(
                    RuntimeManager.CurrrentAccountList,
                    RuntimeManager.CurrrentAccountList.Count, this.ReportCondition.AccountList);
                win.Owner = Window.GetWindow(this);
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                win.ShowDialog();

                // On cancel, the previous AccountList and chart are left unchanged.
                if (win.ReturnResult)
                {
                    this.ReportCondition.AccountList = win.ReturnData;

                    // The tracking text is the ModifyAccount description followed by the number of
                    // selected accounts. For example, three accounts append "3".
                    TrackManager.ClickV2(
                        EModuleCodeV2.报告中心, 1002000L,
                        EReportOpModule.ModifyAccount.GetAttachBinderData()
                        + this.ReportCondition.AccountList.Count.ToString(), "", true);

                    this.RefreshReportData();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("MenuItem_EditAccount_Click", ex);
            }
        }

        /// <summary>
        /// Opens the condition dialog with the current condition and an empty first argument. A
        /// confirmed result replaces the condition and refreshes.
        /// </summary>
        private void MenuItem_EditCondition_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.ComboboxMenuButton_More.PopupControl != null && this.ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    this.ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }

                ReportConditionWindow win = new ReportConditionWindow(string.Empty, this.ReportCondition);
                win.Owner = Window.GetWindow(this);
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                win.ShowDialog();

                if (win.ReturnResult)
                {
                    // The whole condition object is replaced, device and dates included, with the
                    // dialog's ReturnData.
                    this.ReportCondition = win.ReturnData;

                    TrackManager.ClickV2(
                        EModuleCodeV2.报告中心, 1001000L,
                        EReportOpModule.ReportCondition.GetAttachBinderData(), "", true);

                    this.RefreshReportData();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("MenuItem_EditAccount_Click", ex);
            }
        }


        //图表轴数据改变重新绘制图表
        private void ComboBoxAxisL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Redraws both series when the left metric changes, using the stored rows and no
            // fetch. With no stored rows, it resets the control instead.
            try
            {
                // With no rows to plot, ClearControl runs, which also clears ReportCondition and
                // the link button texts.
                if (_DashboardDetail == null || _DashboardDetail.ReportData == null || _DashboardDetail.ReportData.Count == 0)
                {
                    this.ClearControl();
                }
                else
                {
                    // These fallbacks are kept when a combo box has no selected item.
                    EReportAxisType _ReportAxisL = EReportAxisType.Cost;
                    EReportAxisType _ReportAxisR = EReportAxisType.Cpc;

                    // The selected items are read inside InvokeHelper.InvokeOnCheck, like the
                    // other control accesses in this class.
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        if (this.ComboBox_AxisL.SelectedItem != null)
                        {
                            MReportAxisItem memR = this.ComboBox_AxisL.SelectedItem as MReportAxisItem;
                            _ReportAxisL = memR.Value;
                        }

                        if (this.ComboBox_AxisR.SelectedItem != null)
                        {
                            MReportAxisItem memR = this.ComboBox_AxisR.SelectedItem as MReportAxisItem;
                            _ReportAxisR = memR.Value;
                        }
                    });

                    // Uses the overload that only rebuilds series. The X labels and step from the
                    // last full refresh stay as they are.
                    CreateMultiAxisLineChart(_ReportAxisL, _ReportAxisR, _DashboardDetail.ReportData);
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ComboBoxAxisL_SelectionChanged", ex);
            }
        }

        private void ComboBoxAxisR_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same logic as the left handler: both selections are read, whichever box changed.
            try
            {
                if (_DashboardDetail == null || _DashboardDetail.ReportData == null || _DashboardDetail.ReportData.Count == 0)
                {
                    this.ClearControl();
                }
                else
                {
                    EReportAxisType _ReportAxisL = EReportAxisType.Cost;
                    EReportAxisType _ReportAxisR = EReportAxisType.Cpc;

                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        if (this.ComboBox_AxisL.SelectedItem != null)
                        {
                            MReportAxisItem memR = this.ComboBox_AxisL.SelectedItem as MReportAxisItem;
                            _ReportAxisL = memR.Value;
                        }

                        if (this.ComboBox_AxisR.SelectedItem != null)
                        {
                            MReportAxisItem memR = this.ComboBox_AxisR.SelectedItem as MReportAxisItem;
                            _ReportAxisR = memR.Value;
                        }
                    });

                    CreateMultiAxisLineChart(_ReportAxisL, _ReportAxisR, _DashboardDetail.ReportData);
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ComboBoxAxisL_SelectionChanged", ex);
            }
        }

        private void TrendDashboard_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Marks the control as loaded before calling InitializeOnce, so a second Loaded
                // event skips the call.
                if (!this.DashboardLoaded)
                {
                    this.DashboardLoaded = true;

                    DashboardManager.InitializeOnce();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("TrendDashboard_Loaded", ex);
            }
        }

        /// <summary>
        /// Builds the account link text. Zero accounts gives the empty text, one account gives its
        /// AName, and more gives the all or some text. On an exception it logs and falls back to
        /// the empty text.
        /// </summary>
        private string GetAccountCountDesc()
        {
            try
            {
                int totalCount = 0;

                //获取总账户数
                if (this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                {
                    totalCount = 0;
                }
                else
                {
                    totalCount = this.ReportCondition.AccountList.Count;
                }

                // A null AccountList is treated as zero, so the empty-text branch is taken before
                // any indexing.
                switch (totalCount)
                {
                    case 0:
                        return EReportSelectedAccountDesc.EmptyAccounts.GetAttachBinderData();
                    case 1:
                        return this.ReportCondition.AccountList[0].AName;
                    default:
                        {
                            // Compares only counts. For example, 10 selected out of 10 available
                            // gives the all-accounts text, while 3 out of 10 formats the
                            // some-accounts text with 3.
                            if (this.ReportCondition.AccountList.Count == RuntimeManager.CurrrentAccountList.Count)
                            {
                                return EReportSelectedAccountDesc.AllAccounts.GetAttachBinderData();
                            }
                            else
                            {
                                return string.Format(EReportSelectedAccountDesc.SomeAccounts.GetAttachBinderData(), this.ReportCondition.AccountList.Count);
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAccountCountDesc", ex);

                return EReportSelectedAccountDesc.EmptyAccounts.GetAttachBinderData();
            }
        }

        /// <summary>
        /// Shows either a single empty-account link, or the panel with the account, device and date
        /// range links. Each text is computed first, then assigned through
        /// InvokeHelper.InvokeOnCheck.
        /// </summary>
        private void SetLinkButtonContent()
        {
            try
            {
                // A null condition or an empty account list shows the empty-account link and
                // collapses the condition panel.
                if (this.ReportCondition == null || this.ReportCondition.AccountList == null || this.ReportCondition.AccountList.Count == 0)
                {
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_EmptyAccount.Content = EReportSelectedAccountDesc.EmptyAccounts.GetAttachBinderData();
                        this.LinkButton_Condition_EmptyAccount.Visibility = Visibility.Visible;
                        this.StackPanel_Condition.Visibility = Visibility.Collapsed;
                    });
                }
                else
                {
                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_EmptyAccount.Visibility = Visibility.Collapsed;
                        this.StackPanel_Condition.Visibility = Visibility.Visible;
                    });

                    // Computed outside the invoke and captured by the lambda, which only assigns
                    // it.
                    string _AccountCountDesc = GetAccountCountDesc();

                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_Account.Content = _AccountCountDesc;
                    });

                    // Starts with the All text, so a device value not handled by the switch also
                    // shows as All.
                    string _DeviceDesc = EReportDeviceDesc.All.GetAttachBinderData();

                    switch (this.ReportCondition.Device)
                    {
                        case EReportDeviceType.All:
                            _DeviceDesc = EReportDeviceDesc.All.GetAttachBinderData();
                            break;

                        case EReportDeviceType.PC:
                            _DeviceDesc = EReportDeviceDesc.PC.GetAttachBinderData();
                            break;

                        case EReportDeviceType.Mobile:
                            _DeviceDesc = EReportDeviceDesc.Mobile.GetAttachBinderData();
                            break;
                    }

                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_Device.Content = _DeviceDesc;
                    });

                    // The DateRange format takes the start and end dates, formatted with
                    // DATE_FORMAT_BROWSE.
                    string _DateRangeDesc = string.Format(EReportDeviceDesc.DateRange.GetAttachBinderData(),
                        this.ReportCondition.StartDate.ToString(DateTimeConst.DATE_FORMAT_BROWSE),
                        this.ReportCondition.EndDate.ToString(DateTimeConst.DATE_FORMAT_BROWSE));

                    InvokeHelper.InvokeOnCheck(this, () =>
                    {
                        this.LinkButton_Condition_DateRange.Content = _DateRangeDesc;
                    });
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SetLinkButtonContent error.", ex);
            }
        }

        /// <summary>
        /// Progress callback passed to the report fetch. It forwards the current and total counts
        /// to the spinner's percentage display.
        /// </summary>
        private void RefreshProcess(int aCurrent, int aTotal)
        {
            try
            {
                MySpinner.SetContentPercent(aCurrent, aTotal);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshProcess", ex);
            }
        }

        /// <summary>
        /// Starts a refresh: RefreshMutex is reset before any work, then the spinner starts, then
        /// RefreshReportCache is handed to ThreadWorkHelper.Pool. RefreshReportCache ends the
        /// spinner and sets the mutex. This method returns without waiting, and WaitRefresh is the
        /// way to wait.
        /// </summary>
        private void RefreshReportData()
        {
            try
            {
                //更改刷新状态
                this.RefreshMutex.Reset();

                //叠加动画
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    MySpinner.Begin();
                });

                ThreadWorkHelper.Pool(() =>
                {
                    RefreshReportCache();
                }, "刷新报表");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("刷新报表", ex);
            }
        }

        /// <summary>
        /// Fetches the rows for the current condition and merges them into one row per day. It
        /// fills missing days, derives Cpc and Ctr, stores the rows and draws the chart. Its
        /// finally block always sets RefreshMutex and ends the spinner.
        /// </summary>
        private void RefreshReportCache()
        {
            try
            {
                // ClearControl may have replaced the detail object. This only recreates it when it
                // is null.
                if (_DashboardDetail == null)
                {
                    _DashboardDetail = new MTrendDashboard();
                }

                //设置label
                this.SetLinkButtonContent();

                //缓存结果
                int _CurrentTag = DashboardManager.ReportTaskController.TaskTag;

                //账户设置
                List<ResAccList> _AccountList = this.ReportCondition.AccountList;

                //检查日期
                this.ReportCondition.CheckDateVerify();

                // The task tag is captured before this fetch, so a tag change during the fetch can
                // be detected afterwards. The condition's dates are passed after CheckDateVerify
                // has run.
                List<MReportData> tmpDataList = ReportSourceManager.取得缺少報表(
                   DashboardManager.ReportTaskController, _AccountList, this.ReportCondition.StartDate, this.ReportCondition.EndDate,
                   this.ReportCondition.Device, this.RefreshProcess);

                //如果切换到另外页面中；取消本任务
                if (_CurrentTag != DashboardManager.ReportTaskController.TaskTag)
                {
                    // The result is dropped and the stored rows and chart are left as they were.
                    // The finally block still sets the mutex and stops the spinner.
                    return;
                }

                // Old rows are cleared before the new result is examined. An empty result
                // therefore also leaves no stored rows.
                this._DashboardDetail.ReportData.Clear();

                // A null or empty result resets the whole control through ClearControl, condition
                // included.
                if (tmpDataList == null || tmpDataList.Count == 0)
                {
                    this.ClearControl();
                }
                else
                {
                    // Merges rows that share the same Dt value. For example, two accounts on the
                    // same day with 5 and 7 clicks become one row with 12. Clicks, impressions and
                    // cost are summed into the first row seen for that day, which changes that row
                    // object itself.
                    Dictionary<DateTime, MReportData> _TempMapData = new Dictionary<DateTime, MReportData>();

                    foreach (MReportData oneData in tmpDataList)
                    {
                        MReportData tmpReportReportData;

                        if (_TempMapData.TryGetValue(oneData.Dt, out tmpReportReportData))
                        {
                            tmpReportReportData.Click += oneData.Click;
                            tmpReportReportData.Imp += oneData.Imp;
                            tmpReportReportData.Cost += oneData.Cost;

                            _TempMapData[oneData.Dt] = tmpReportReportData;
                        }
                        else
                        {
                            _TempMapData[oneData.Dt] = oneData;
                        }
                    }

                    // Dictionary order is not relied on, because the list is sorted by date below.
                    List<MReportData> tmpReportData_List = _TempMapData.Values.ToList();

                    // A day in the range that returned no rows gets an empty row, so there is one
                    // point for each day label.
                    for (DateTime day = this.ReportCondition.StartDate.Date; day <= this.ReportCondition.EndDate.Date; day = day.AddDays(1))
                    {
                        // The check compares only the date part, while the merge above keys on the
                        // full Dt value.
                        if (!tmpReportData_List.Any(x => x.Dt.Date == day))
                        {
                            tmpReportData_List.Add(new MReportData() { Dt = day });
                        }
                    }

                    // Sorts by date ascending, so the series points line up with the day labels
                    // built from StartDate onward.
                    tmpReportData_List.Sort(
                        (x, y) =>
                        {
                            return x.Dt.CompareTo(y.Dt);
                        });

                    // Derives the ratios after merging, so they come from the daily totals. For
                    // example, cost 50, 20 clicks and 1000 impressions give Cpc 50 / 20 = 2.5 and
                    // Ctr 20 / 1000 = 0.02. A zero divisor, or a zero numerator, gives 0.
                    foreach (MReportData oneData in tmpReportData_List)
                    {
                        if (oneData.Click == 0 || oneData.Cost == 0)
                        {
                            oneData.Cpc = 0;
                        }
                        else
                        {
                            oneData.Cpc = oneData.Cost / oneData.Click;
                        }

                        if (oneData.Click == 0 || oneData.Imp == 0)
                        {
                            oneData.Ctr = 0;
                        }
                        else
                        {
                            // The cast to double keeps the fraction. Otherwise 20 / 1000 could
                            // come out as 0.
                            oneData.Ctr = (double)oneData.Click / oneData.Imp;
                        }
                    }

                    // The stored rows are what the combo box handlers later redraw from.
                    this._DashboardDetail.ReportData.AddRange(tmpReportData_List);

                    CreateMultiAxisLineChart(this.ReportCondition.StartDate, this.ReportCondition.EndDate, _DashboardDetail.ReportData);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshReportCache", ex);
            }
            finally
            {
                //更改刷新状态
                this.RefreshMutex.Set();

                //关闭动画
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // Ending the spinner here pairs with MySpinner.Begin in RefreshReportData, on
                    // success, on early return and on error.
                    MySpinner.End();
                });
            }
        }

        /// <summary>
        /// Full redraw: both series for the selected metrics, one X label per day from aStart to
        /// aEnd inclusive, and a label step that keeps about _SeriesPointLimit labels.
        /// </summary>
        private void CreateMultiAxisLineChart(DateTime aStart, DateTime aEnd, List<MReportData> aDetailData)
        {
            try
            {
                EReportAxisType _ReportAxisL = EReportAxisType.Cost;
                EReportAxisType _ReportAxisR = EReportAxisType.Cpc;

                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (this.ComboBox_AxisL.SelectedItem != null)
                    {
                        MReportAxisItem memR = this.ComboBox_AxisL.SelectedItem as MReportAxisItem;
                        _ReportAxisL = memR.Value;
                    }

                    if (this.ComboBox_AxisR.SelectedItem != null)
                    {
                        MReportAxisItem memR = this.ComboBox_AxisR.SelectedItem as MReportAxisItem;
                        _ReportAxisR = memR.Value;
                    }
                });

                // Builds and attaches the series first. The series values come from
                // _DashboardDetail.ReportData.
                CreateMultiAxisLineChart(_ReportAxisL, _ReportAxisR, aDetailData);

                List<string> _AxisLabels = new List<string>();

                // Walks whole days, so the time of day in aStart and aEnd does not change the
                // label count.
                DateTime dt = aStart.Date;
                while (dt.Date <= aEnd.Date)
                {
                    _AxisLabels.Add(dt.Date.ToString(DateTimeConst.DATE_FORMAT_X_LABEL));

                    dt = dt.AddDays(1).Date;
                }

                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    this.Axis_X.Labels = _AxisLabels;
                });

                // Rounds the division up. For example, 31 days give 31 / 15 = 2 with a remainder,
                // so the step is 3 and every third label is shown. 30 days give exactly 2.
                int count = ((aEnd.Date - aStart.Date).Days + 1);

                int step = count / _SeriesPointLimit;

                if (count % _SeriesPointLimit != 0)
                {
                    step += 1;
                }

                // The step is applied through InvokeHelper.Invoke on Axis_X, where the other
                // updates use InvokeOnCheck.
                InvokeHelper.Invoke(Axis_X, () =>
                {
                    Axis_X.Separator.Step = step;
                });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CreateMultiAxisLineChart(DateTime aStart, DateTime aEnd, List<MReportData> aDetailData)", ex);
            }
        }

        /// <summary>
        /// Fills one series with one metric and sets its axis label format. Impressions and Clicks
        /// use ChartValues&lt;long&gt;; Cost, Cpc and Ctr use ChartValues&lt;double&gt;. Only Ctr
        /// gets a formatter, which appends " %"; the others have theirs set to null.
        /// </summary>
        private void ConfigureSeriesAndAxis(Axis aAxis, LineSeries aSeries, EReportAxisType aEReportAxisType, List<MReportData> aReportData)
        {
            try
            {
                // Values are gathered off the control into a boxed list, then added in one call at
                // the end. Each boxed type matches the ChartValues type chosen in the same case.
                List<object> _ListData = new List<object>();

                switch (aEReportAxisType)
                {
                    case EReportAxisType.Impressions:
                        {
                            InvokeHelper.InvokeOnCheck(this, () =>
                            {
                                // A new ChartValues instance replaces any earlier values, so
                                // switching metrics never mixes long and double points.
                                aSeries.Values = new ChartValues<long>();
                                aAxis.LabelFormatter = null;
                            });

                            //Data设置格式
                            foreach (var oneData in aReportData)
                            {
                                long _TempData = oneData.Imp;

                                _ListData.Add(_TempData);
                            }
                        }
                        break;
                    case EReportAxisType.Clicks:
                        {
                            InvokeHelper.InvokeOnCheck(this, () =>
                            {
                                aSeries.Values = new ChartValues<long>();
                                aAxis.LabelFormatter = null;
                            });

                            //Data设置格式
                            foreach (var oneData in aReportData)
                            {
                                long _TempData = oneData.Click;

                                _ListData.Add(_TempData);
                            }
                        }
                        break;
                    case EReportAxisType.Cost:
                        {
                            InvokeHelper.InvokeOnCheck(this, () =>
                            {
                                // Cost and Cpc are rounded to two decimals through FormatMoney
                                // before plotting.
                                aSeries.Values = new ChartValues<double>();
                                aAxis.LabelFormatter = null;
                            });

                            //Data设置格式
                            foreach (var oneData in aReportData)
                            {
                                double _TempData = FormatMoney(oneData.Cost);

                                _ListData.Add(_TempData);
                            }
                        }
                        break;
                    case EReportAxisType.Cpc:
                        {
                            InvokeHelper.InvokeOnCheck(this, () =>
                            {
                                aSeries.Values = new ChartValues<double>();
                                aAxis.LabelFormatter = null;
                            });

                            //Data设置格式
                            foreach (var oneData in aReportData)
                            {
                                double _TempData = FormatMoney(oneData.Cpc);

                                _ListData.Add(_TempData);
                            }
                        }
                        break;
                    case EReportAxisType.Ctr:
                        {
                            InvokeHelper.InvokeOnCheck(this, () =>
                            {
                                aSeries.Values = new ChartValues<double>();
                                // Ctr points are percentages from FormatCtr, and the label
                                // formatter adds the percent sign. An axis value of 2 shows as "2
                                // %".
                                aAxis.LabelFormatter = FormatPercentLabel;
                            });

                            foreach (var oneData in aReportData)
                            {
                                double _TempData = FormatCtr(oneData.Ctr);

                                _ListData.Add(_TempData);
                            }
                        }
                        break;
                }

                // All points are added in one AddRange call, in the order of the rows passed in,
                // which is date order after the refresh.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    aSeries.Values.AddRange(_ListData);
                });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ConfigureSeriesAndAxis", ex);
            }
        }

        /// <summary>
        /// Builds new left and right LineSeries, fills them, then swaps them into a new
        /// SeriesCollection. The chart only receives series that already hold their values.
        /// </summary>
        private void CreateMultiAxisLineChart(EReportAxisType aReportAxisL, EReportAxisType aReportAxisR, List<MReportData> aDetailData)
        {
            try
            {
                LineSeries _SeriesL = null;
                LineSeries _SeriesR = null;

                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // ScalesYAt ties the left series to the first Y axis and the right series to
                    // the second. The brushes come from this control's resources.
                    _SeriesL = new LineSeries
                    {
                        Margin = new Thickness(0, 0, 15, 0),
                        Title = aReportAxisL.GetAttachBinderData(),
                        Stroke = Resources["SolidColorBrush_PrimaryColor"] as SolidColorBrush,
                        Fill = Resources["SolidColorBrush_PrimaryColor_TransBlue"] as SolidColorBrush,
                        ScalesYAt = 0, //0表示data与Axis中的第一个Yaxias对应，1表示与第二个对应
                    };

                    _SeriesR = new LineSeries
                    {
                        Margin = new Thickness(15, 0, 0, 0),
                        Title = aReportAxisR.GetAttachBinderData(),
                        Stroke = Resources["SolidColorBrush_ChangeColor"] as SolidColorBrush,
                        Fill = Resources["SolidColorBrush_PrimaryColor_TransEmerald"] as SolidColorBrush,
                        ScalesYAt = 1, //0表示data与Axis中的第一个Yaxias对应，1表示与第二个对应  
                    };
                });

                // Both series are filled from the stored rows, each with its own axis and metric.
                ConfigureSeriesAndAxis(this.Axis_YL, _SeriesL, aReportAxisL, _DashboardDetail.ReportData);
                ConfigureSeriesAndAxis(this.Axis_YR, _SeriesR, aReportAxisR, _DashboardDetail.ReportData);

                InvokeHelper.InvokeOnCheck(this, () =>
                {

                    //Series清除
                    if (this.Chart_Report.Series != null)
                    {
                        // The old collection is cleared and dropped before the new one is
                        // attached, so the chart never shows old and new series together.
                        this.Chart_Report.Series.Clear();

                        this.Chart_Report.Series = null;
                    }

                    this.Chart_Report.Series = new SeriesCollection();

                    this.Chart_Report.Series.Add(_SeriesL);
                    this.Chart_Report.Series.Add(_SeriesR);
                });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ConfigureSeriesAndAxis", ex);
            }
        }

        /// <summary>
        /// Ctr值乘100取两位小数
        /// </summary>
        /// <param name="ctr"></param>
        /// <returns></returns>
        private double FormatCtr(double ctr)
        {
            // For example, 0.01234 becomes 1.234, then the text "1.23", parsed back to 1.23.
            return MyConvert.ToDouble((ctr * 100).ToString("0.00"));
        }

        /// <summary>
        /// 金额取两位小数
        /// </summary>
        /// <param name="moneyArgs"></param>
        /// <returns></returns>
        private double FormatMoney(double moneyArgs)
        {
            // For example, 3.14159 becomes the text "3.14" and is parsed back as 3.14.
            return MyConvert.ToDouble(moneyArgs.ToString("0.00"));
        }

        /// <summary>
        /// Used as the Y-axis label formatter when Ctr is plotted. It uses the value's default
        /// ToString and appends " %".
        /// </summary>
        private string FormatPercentLabel(double arg)
        {
            return arg.ToString() + " %";
        }
    }


}
