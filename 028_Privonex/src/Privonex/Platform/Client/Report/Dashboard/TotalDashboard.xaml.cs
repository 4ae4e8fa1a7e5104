/*
 * Shows a totals dashboard comparing cost, clicks, impressions, CPC and CTR for a chosen period
 * against a comparison period. Account, device and date filters live in one shared
 * MReportCondition, which is edited through dialogs or replaced by RefreshControl. Each change
 * calls BeginRefresh, which resets a ManualResetEventSlim, starts the spinner and queues
 * ProcessRefresh on a worker. ProcessRefresh fetches report rows and sums both periods. It then
 * builds one item per metric and pushes each item to its child control. The event is set again in
 * a finally block, so WaitRefresh can block callers until a pass ends, even one that fails or is
 * discarded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Windows.SystemWindow;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Report.Dashboard;
using Logging;

namespace Privonex.Platform.Client.Report.Dashboard
{
    /// <summary>
    ///     TotalDashboard.xaml 的交互逻辑
    /// </summary>
    public partial class TotalDashboard : UserControl, IDashboardControl, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Holds the most recently computed per-metric items. ClearControl replaces it with an
        /// empty instance, and ProcessRefresh recreates it if it is null before filling it.
        /// </summary>
        private MTotalDashboard _DashboardData;
        private int _DashboardIndex;
        private bool _DashboardLoaded;
        private bool _DashboardShow;
        private EDashboardType _DashboardType;
        /// <summary>
        ///  操作条件
        /// </summary>
        private MReportCondition _ReportCondition;

        /// <summary>
        /// Created signaled in InitEvents, so WaitRefresh returns at once before any refresh.
        /// BeginRefresh resets it and ProcessRefresh sets it again when a pass finishes.
        /// </summary>
        private ManualResetEventSlim _RefreshMutex;
        #endregion

        /// <summary>
        ///  构造函数
        /// </summary>
        /// <param name="aDashboardIndex"> 控件索引</param>
        /// <param name="aDashboardShow">  控件是否显示</param>
        public TotalDashboard(int aDashboardIndex, bool aDashboardShow)
        {
            _DashboardData = new MTotalDashboard();

            _DashboardIndex = aDashboardIndex;
            _DashboardShow = aDashboardShow;

            // The type is fixed here whatever the constructor arguments are. InitEvents must run
            // after InitializeComponent because it subscribes to named XAML controls.
            _DashboardType = EDashboardType.TenTask;
            InitializeComponent();

            InitEvents();
        }

        #region Event

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. The property name strings passed
        /// by the setters must match the property names for bindings to update.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion


        #region Properties

        /// <summary>
        /// 控件索引
        /// </summary>
        public int DashboardIndex { get { return _DashboardIndex; } set { _DashboardIndex = value; NotifyPropertyChanged("DashboardIndex"); } }

        /// <summary>
        /// 控件是否首次加载
        /// </summary>
        public bool DashboardLoaded { get { return _DashboardLoaded; } set { _DashboardLoaded = value; } }

        /// <summary>
        /// 控件是否可见 
        /// </summary>  
        public bool DashboardShow { get { return _DashboardShow; } set { _DashboardShow = value; NotifyPropertyChanged("DashboardShow"); } }

        /// <summary>
        /// 控件类型
        /// </summary>
        public EDashboardType DashboardType { get { return _DashboardType; } set { _DashboardType = value; NotifyPropertyChanged("DashboardType"); } }

        /// <summary>
        ///  操作条件
        /// </summary>
        public MReportCondition ReportCondition
        {
            // Replaced wholesale by RefreshControl and the condition dialog, and mutated in place
            // by the account dialog and ClearControl. Readers should fetch it fresh rather than
            // cache it across a refresh.
            get { return _ReportCondition; }
            set { _ReportCondition = value; NotifyPropertyChanged("ReportCondition"); }
        }


        /// <summary>
        /// The same event object that WaitRefresh, BeginRefresh and ProcessRefresh use through the
        /// field or this property. Assigning a different instance mid-refresh would leave waiters
        /// on the old one.
        /// </summary>
        public ManualResetEventSlim RefreshMutex
        {
            get { return _RefreshMutex; }
            set { _RefreshMutex = value; }
        }
        #endregion

        #region Public Method

        /// <summary>
        ///  清空控件
        /// </summary>
        public void ClearControl()
        {
            // Resets the cached data and the condition's contents first, so RefreshLinks then
            // takes its empty-account branch. After that each metric tile is blanked.
            // ProcessRefresh also calls this when a fetch returns no rows.
            try
            {
                _DashboardData = new MTotalDashboard();
                ReportCondition.Clear();
                RefreshLinks();

                TotalItem_Cost.ClearData();
                TotalItem_Click.ClearData();
                TotalItem_Imp.ClearData();
                TotalItem_Cpc.ClearData();
                TotalItem_Ctr.ClearData();
            }
            catch (Exception x)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ClearControl", x);
            }
        }

        /// <summary>
        ///  刷新控件
        /// </summary>
        /// <param name="aReportCondition"> 条件 </param>
        public void RefreshControl(MReportCondition aReportCondition)
        {
            try
            {
                // A null argument stores null as the condition. A non-null argument is wrapped in
                // a new MReportCondition built from it, so later reassignment of the caller's
                // variable does not swap the dashboard's condition.
                if (aReportCondition == null)
                {
                    ReportCondition = null;
                }
                else
                {
                    ReportCondition = new MReportCondition(aReportCondition);
                }
                // Starts an asynchronous refresh and returns at once. Call WaitRefresh afterwards
                // to block until the data is in place.
                BeginRefresh();
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("报表控件生成失败", x);
            }
        }

        /// <summary>
        ///  等待刷新数据
        /// </summary>
        public void WaitRefresh()
        {
            try
            {
                // Blocks the calling thread until the current ProcessRefresh pass sets the event.
                // Calling this on the UI thread while the worker marshals work back to the UI
                // would stall both.
                if (_RefreshMutex != null)
                {
                    _RefreshMutex.Wait();
                }
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("WaitRefresh fail", x);
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        ///  相关事件初始化
        /// </summary>
        private void InitEvents()
        {
            try
            {
                // Starts signaled (true) so that no waiter blocks before the first BeginRefresh.
                _RefreshMutex = new ManualResetEventSlim(true);
                ReportCondition = new MReportCondition();
                ReportCondition.AccountList = new List<ResAccList>();
                // Seeds the condition with every current account. SetAccountCountDesc later treats
                // a list of equal count as "all accounts".
                ReportCondition.AccountList.AddRange(RuntimeManager.CurrrentAccountList);
                // The default range is the seven days ending yesterday: today minus seven to today
                // minus one. Only the date part matters later, because ProcessRefresh compares
                // .Date values.
                ReportCondition.StartDate = DateTime.Now.AddDays(-7);
                ReportCondition.EndDate = DateTime.Now.AddDays(-1);
                // Derives the comparison range from the start and end dates just set.
                // ProcessRefresh reads that range as RatioStartDate and RatioEndDate, so this call
                // must follow the date assignments.
                ReportCondition.InitRatioDate();

                // The menu button and both account links, including the empty-account link, open
                // the same account dialog.
                Button_Menu_Account.Click += ButtonMenuAccountOnClick;
                LinkButton_Condition_Account.Click += ButtonMenuAccountOnClick;
                LinkButton_Condition_EmptyAccount.Click += ButtonMenuAccountOnClick;

                // The menu button, the device link and the date link all open the same condition
                // dialog.
                Button_Menu_Condition.Click += ButtonMenueConditionOnClick;
                LinkButton_Condition_Device.Click += ButtonMenueConditionOnClick;
                LinkButton_Condition_DateRange.Click += ButtonMenueConditionOnClick;

                Button_Refresh.Click += ButtonRefreshOnClick;

                // First-load setup is deferred to the Loaded event instead of running in the
                // constructor.
                Loaded += UserControlLoaded;
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", x);
            }
        }

        /// <summary>
        /// 账户 的管理
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ButtonMenuAccountOnClick(object a, RoutedEventArgs b)
        {
            try
            {
                // Closes the "more" popup before the modal dialog opens, so it does not stay open
                // over or behind the dialog.
                if (ComboboxMenuButton_More.PopupControl != null &&
                    ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }
                // Passes the full account list, its count and the currently selected accounts. The
                // dialog's return data replaces only the AccountList of the condition.
                SelectAccountWindow lwindow = new SelectAccountWindow(RuntimeManager.CurrrentAccountList, RuntimeManager.CurrrentAccountList.Count, ReportCondition.AccountList)
                {
                    Owner = Window.GetWindow(this),
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                lwindow.ShowDialog();
                // Cancelling the dialog leaves the condition untouched and triggers no refresh.
                if (lwindow.ReturnResult)
                {
                    ReportCondition.AccountList = lwindow.ReturnData;
                    // Records a click carrying the selected account count, then refreshes with the
                    // new selection.
                    TrackManager.ClickV2(EModuleCodeV2.报告中心, 1002000, "账户=" + ReportCondition.AccountList.Count.ToString(), "", true);
                    BeginRefresh();
                }
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("刷新我的报表数据失败", x);
            }
        }

        /// <summary>
        /// 条件的管管理
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ButtonMenueConditionOnClick(object a, RoutedEventArgs b)
        {
            try
            {
                if (ComboboxMenuButton_More.PopupControl != null &&
                    ComboboxMenuButton_More.PopupControl.IsOpen)
                {
                    ComboboxMenuButton_More.PopupControl.IsOpen = false;
                }
                // Hands the live condition object to the dialog. On success the whole condition is
                // replaced by the dialog's ReturnData, not merged.
                ReportRatioConditionWindow lwindow = new ReportRatioConditionWindow(String.Empty, ReportCondition)
                {
                    Owner = Window.GetWindow(this),
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                lwindow.ShowDialog();
                if (lwindow.ReturnResult)
                {
                    ReportCondition = lwindow.ReturnData;
                    TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000, "时间", "", true);
                    BeginRefresh();
                }
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("刷新我的报表数据失败", x);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ButtonRefreshOnClick(object a, RoutedEventArgs b)
        {
            try
            {
                // Refreshes with the unchanged condition, re-fetching and recomputing all tiles.
                TrackManager.ClickV2(EModuleCodeV2.报告中心, 1001000, "刷新", "", true);
                BeginRefresh();
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("刷新我的报表数据失败", x);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void UserControlLoaded(object a, RoutedEventArgs b)
        {
            try
            {
                // WPF can raise Loaded again when the control is re-added to the visual tree. The
                // flag limits DashboardManager.InitializeOnce to the first load.
                if (!DashboardLoaded)
                {
                    DashboardLoaded = true;
                    DashboardManager.InitializeOnce();
                }

            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载控件失败", x);
            }
        }

        /// <summary>
        /// 设置账户显示内容
        /// </summary>
        private string SetAccountCountDesc()
        {
            try
            {
                int lAccountCount = 0;
                // A null list and an empty list both count as zero accounts.
                if (ReportCondition.AccountList == null || ReportCondition.AccountList.Count == 0)
                {
                    lAccountCount = 0;
                }
                else
                {
                    lAccountCount = ReportCondition.AccountList.Count;
                }

                // For example, 0 selected gives "空账户" and 1 gives that account's AName. With 10
                // current accounts, selecting all 10 gives "全部账户" and selecting 3 gives "3账户".
                // Only counts are compared, not which accounts are chosen. Any exception falls
                // back to the empty text.
                switch (lAccountCount)
                {
                    case 0:
                        return "空账户";

                    case 1:
                        return ReportCondition.AccountList[0].AName;

                    default:
                        if (ReportCondition.AccountList.Count == RuntimeManager.CurrrentAccountList.Count)
                        {
                            return "全部账户";
                        }
                        return string.Format("{0}账户", ReportCondition.AccountList.Count);
                }

            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("刷新账户数量描述失败", x);
                return "空账户";
            }
        }



        private void RefreshLinks()
        {
            try
            {
                // With no condition or no accounts, the method shows only the empty-account link
                // and hides the condition panel. It then returns early, so the account, device and
                // date labels keep their previous text.
                if (ReportCondition == null || ReportCondition.AccountList == null || ReportCondition.AccountList.Count == 0)
                {
                    InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                    {
                        LinkButton_Condition_EmptyAccount.Content = "空账户";
                        LinkButton_Condition_EmptyAccount.Visibility = Visibility.Visible;
                        StackPanel_Condition.Visibility = Visibility.Collapsed;
                    }));

                    return;
                }
                else
                {
                    InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                    {
                        LinkButton_Condition_EmptyAccount.Visibility = Visibility.Collapsed;
                        StackPanel_Condition.Visibility = Visibility.Visible;
                    }));
                }

                // Each label text is computed first and then assigned inside InvokeOnCheck,
                // because this method also runs from the ProcessRefresh worker thread.
                string _AccountCountDesc = SetAccountCountDesc();
                // 第一个按钮
                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    LinkButton_Condition_Account.Content = _AccountCountDesc;
                }));

                // Pre-set to the "all devices" text, so a device value outside the three handled
                // cases keeps that label.
                string _DeviceDesc = "全部设备";
                // 第二个按钮
                switch (ReportCondition.Device)
                {
                    case EReportDeviceType.All:
                        _DeviceDesc = "全部设备";
                        break;
                    case EReportDeviceType.PC:
                        _DeviceDesc = "电脑端";
                        break;
                    case EReportDeviceType.Mobile:
                        _DeviceDesc = "移动端";
                        break;
                    default:
                        break;
                }
                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    LinkButton_Condition_Device.Content = _DeviceDesc;
                }));

                // 第三个按钮
                string _DateRangeDesc = String.Format("{0}至{1}", ReportCondition.StartDate.ToString("yyyy-MM-dd"), ReportCondition.EndDate.ToString("yyyy-MM-dd"));
                // Dates are shown as yyyy-MM-dd, joined by "至", with any time-of-day dropped.
                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    LinkButton_Condition_DateRange.Content = _DateRangeDesc;
                }));
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("刷新操作条件信息失败", x);
            }
        }

        /// <summary>
        ///  设置当前进行的进度
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void SetContentPercent(int a,int b)
        {
            try
            {
                // Passed to the data fetch as a progress callback, so it can run on the worker
                // thread. Exceptions from the spinner update are logged here and do not abort the
                // fetch.
                MySpinner.SetContentPercent(a,b);
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新进度",x);
            }
        }
        /// <summary>
        /// 根据条件刷新数据信息
        /// </summary>
        /// <remarks>
        /// 考虑手机端和电脑端
        /// </remarks> 
        private void BeginRefresh()
        {
            try
            {
                // Reset before queuing the work so that a WaitRefresh issued right after this call
                // blocks until ProcessRefresh's finally block sets it.
                RefreshMutex.Reset();

                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    MySpinner.Begin();
                }), null);

                // Runs ProcessRefresh on a pooled worker under the "Task_Totle" name. The calling
                // thread returns without waiting for the data.
                ThreadWorkHelper.Pool(ProcessRefresh,"Task_Totle");
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Task_Totle", x);

            }
        }

        /// <summary>
        /// 刷新工作事件
        /// </summary>
        private void ProcessRefresh()
        {
            try
            {
                if (_DashboardData == null)
                {
                    _DashboardData = new MTotalDashboard();
                }

                RefreshLinks();
                
                // Snapshots the controller's tag before the fetch. If another refresh changes the
                // tag while this fetch runs, the result is dropped.
                int lTaskTag = DashboardManager.ReportTaskController.TaskTag;
                List<ResAccList> lAccountList = ReportCondition.AccountList;
                // The flag passed here and the dictionary's contents are defined by
                // MReportCondition. The returned rows are filtered again below by both date
                // ranges.
                Dictionary<DateTime, DateTime> lDateDictionary = ReportCondition.GetDateDictionary(true);

                List<MReportData> loriginData = ReportSourceManager.GetReportDataForDates(DashboardManager.ReportTaskController, lAccountList, lDateDictionary, ReportCondition.Device, SetContentPercent);

                // A stale pass returns without touching the tiles. The finally block still sets
                // the event and stops the spinner.
                if (lTaskTag != DashboardManager.ReportTaskController.TaskTag)
                {
                    return;
                }

                // No rows at all resets the whole dashboard to its empty state instead of showing
                // zero totals.
                if (loriginData == null || loriginData.Count == 0)
                {
                    ClearControl();
                    return;
                }

                MReportData lresultdata = new MReportData();
                MReportData lratiodata = new MReportData();
                // Each row is added to the current totals when its date falls in
                // StartDate..EndDate, and to the comparison totals when it falls in
                // RatioStartDate..RatioEndDate. Both ranges are inclusive and compared by date
                // only. A row in both ranges counts in both.
                foreach (MReportData mReportData in loriginData)
                {
                    if (mReportData.Dt.Date>= ReportCondition.StartDate.Date &&
                        mReportData.Dt.Date <= ReportCondition.EndDate.Date)
                    {
                        lresultdata.Click += mReportData.Click;
                        lresultdata.Imp += mReportData.Imp;
                        lresultdata.Cost += mReportData.Cost;
                    }

                    if (mReportData.Dt.Date >= ReportCondition.RatioStartDate.Date &&
                         mReportData.Dt.Date <= ReportCondition.RatioEndDate.Date)
                    {
                        lratiodata.Click += mReportData.Click;
                        lratiodata.Imp += mReportData.Imp;
                        lratiodata.Cost += mReportData.Cost;
                    }
                }


                // CPC is cost per click, set to 0 when either value is 0 to avoid dividing by
                // zero. For example, a cost of 50 over 20 clicks gives 2.5, shown as "2.50".
                if (lresultdata.Click == 0 || lresultdata.Cost == 0)
                {
                    lresultdata.Cpc = 0;
                }
                else
                {
                    lresultdata.Cpc = lresultdata.Cost / lresultdata.Click;
                }

                if (lratiodata.Click == 0 || lratiodata.Cost == 0)
                {
                    lratiodata.Cpc = 0;
                }
                else
                {
                    lratiodata.Cpc = lratiodata.Cost / lratiodata.Click;
                }

                // CTR is clicks over impressions as a fraction, with both cast to double so
                // integer division does not truncate. For example, 30 clicks over 1000 impressions
                // gives 0.03.
                if (lresultdata.Click == 0 || lresultdata.Imp == 0)
                {
                    lresultdata.Ctr = 0;
                }
                else
                {
                    lresultdata.Ctr = (double)lresultdata.Click / (double)lresultdata.Imp;
                }

                if (lratiodata.Click == 0 || lratiodata.Imp == 0)
                {
                    lratiodata.Ctr = 0;
                }
                else
                {
                    lratiodata.Ctr = (double)lratiodata.Click / (double)lratiodata.Imp;
                }

                // Cost shows both sums to two decimals. Its rate, difference and trend come from
                // the double helpers, and the tile is updated right after the item is built.
                _DashboardData.CostItem = new MTotalDashboardItem();
                _DashboardData.CostItem.Data = lresultdata.Cost.ToString("F2");
                _DashboardData.CostItem.Ratio = lratiodata.Cost.ToString("F2");
                _DashboardData.CostItem.Rate = GetRate(lresultdata.Cost, lratiodata.Cost);
                _DashboardData.CostItem.Diffe = GetDifference(lresultdata.Cost, lratiodata.Cost);
                _DashboardData.CostItem.Trend = GetTrendImage(lresultdata.Cost, lratiodata.Cost);
                TotalItem_Cost.UpdateData(_DashboardData.CostItem);

                // Clicks and impressions go through the long-based helpers, so the difference
                // prints as a whole number with no decimals.
                _DashboardData.ClickItem = new MTotalDashboardItem();
                _DashboardData.ClickItem.Data = lresultdata.Click.ToString();
                _DashboardData.ClickItem.Ratio = lratiodata.Click.ToString();
                _DashboardData.ClickItem.Rate = GetCountRate(lresultdata.Click, lratiodata.Click);
                _DashboardData.ClickItem.Diffe = GetCountDifference(lresultdata.Click, lratiodata.Click);
                _DashboardData.ClickItem.Trend = GetCountTrendImage(lresultdata.Click, lratiodata.Click);
                TotalItem_Click.UpdateData(_DashboardData.ClickItem);

                _DashboardData.ImpressionItem = new MTotalDashboardItem();
                _DashboardData.ImpressionItem.Data = lresultdata.Imp.ToString();
                _DashboardData.ImpressionItem.Ratio = lratiodata.Imp.ToString();
                _DashboardData.ImpressionItem.Rate = GetCountRate(lresultdata.Imp, lratiodata.Imp);
                _DashboardData.ImpressionItem.Diffe = GetCountDifference(lresultdata.Imp, lratiodata.Imp);
                _DashboardData.ImpressionItem.Trend = GetCountTrendImage(lresultdata.Imp, lratiodata.Imp);
                TotalItem_Imp.UpdateData(_DashboardData.ImpressionItem);

                // CPC uses the double helpers on the per-click values computed above.
                _DashboardData.CpcItem = new MTotalDashboardItem();
                _DashboardData.CpcItem.Data = lresultdata.Cpc.ToString("F2");
                _DashboardData.CpcItem.Ratio = lratiodata.Cpc.ToString("F2");
                _DashboardData.CpcItem.Rate = GetRate(lresultdata.Cpc, lratiodata.Cpc);
                _DashboardData.CpcItem.Diffe = GetDifference(lresultdata.Cpc, lratiodata.Cpc);
                _DashboardData.CpcItem.Trend = GetTrendImage(lresultdata.Cpc, lratiodata.Cpc);
                TotalItem_Cpc.UpdateData(_DashboardData.CpcItem);

                _DashboardData.CtrItem = new MTotalDashboardItem();
                // CTR is shown as a percentage. Zero prints "0.00", a percentage below 0.01 prints
                // "＜0.01", and anything else prints two decimals. For example, 3 clicks on 40000
                // impressions gives 0.0075%, shown as "＜0.01", while 0.03 gives "3.00".
                if (lresultdata.Ctr == 0)
                {
                    _DashboardData.CtrItem.Data = "0.00";
                }
                else if (lresultdata.Ctr * 100 < 0.01)
                {
                    _DashboardData.CtrItem.Data = "＜0.01";
                }
                else
                {
                    _DashboardData.CtrItem.Data = string.Format("{0}", (lresultdata.Ctr * 100).ToString("F2"));
                }

                if (lratiodata.Ctr == 0)
                {
                    _DashboardData.CtrItem.Ratio = "0.00";
                }
                else if (lratiodata.Ctr * 100 < 0.01)
                {
                    _DashboardData.CtrItem.Ratio = "＜0.01";
                }
                else
                {
                    _DashboardData.CtrItem.Ratio = string.Format("{0}", (lratiodata.Ctr * 100).ToString("F2"));
                }
                // Rate and difference use percentage values, so the difference is in percentage
                // points. The trend uses the raw fractions, which gives the same direction because
                // both sides are scaled by 100.
                _DashboardData.CtrItem.Rate = GetRate(lresultdata.Ctr * 100, lratiodata.Ctr * 100);
                _DashboardData.CtrItem.Diffe = GetDifference(lresultdata.Ctr * 100, lratiodata.Ctr * 100);
                _DashboardData.CtrItem.Trend = GetTrendImage(lresultdata.Ctr, lratiodata.Ctr);
                TotalItem_Ctr.UpdateData(_DashboardData.CtrItem);
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Task_Totle", x);
            }
            finally
            {
                // Runs on success, failure, stale discard and the empty-data path alike. Waiters
                // are always released and the spinner is always stopped.
                RefreshMutex.Set();
                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    MySpinner.End();
                }), null);
            }
        }

        /// <summary>
        /// Returns the plain "0" when the values are equal, otherwise the signed difference to two
        /// decimals. For example, 12.5 against 10 gives "2.50" and 8 against 10 gives "-2.00".
        /// </summary>
        private string GetDifference(double a, double b)
        {
            if (a == b)
            {
                return "0";
            }

            return (a - b).ToString("F2");
        }

        /// <summary>
        /// Same as GetDifference for whole counts. For example, 120 against 100 gives "20" and 90
        /// against 100 gives "-10".
        /// </summary>
        private string GetCountDifference(long a, long b)
        {
            if (a == b)
            {
                return "0";
            }

            return (a - b).ToString();
        }

        /// <summary>
        /// Gives the percent change of a against the base b. Equal values give "0.00%". A zero base
        /// gives "新增" when a is larger and "上期无数据" otherwise. For example, 120 against 100 gives
        /// "20.00%" and 80 against 100 gives "-20.00%".
        /// </summary>
        private string GetRate(double a, double b)
        {
            if (a == b)
            {
                return "0.00%";
            }

            if (b == 0)
            {
                if (a > b)
                {
                    return "新增";
                }
                else
                {
                    return "上期无数据";
                }
            }

            if (a > b)
            {
                double ldifference = (a - b) / b * 100;
                // A change under 0.01% in either direction prints "＜0.01%" without a minus sign.
                // For example, 100.005 against 100 is a change of 0.005% and hits this case.
                if (ldifference < 0.01)
                {
                    return "＜0.01%";
                }
                else
                {
                    return string.Format("{0}%", ldifference.ToString("F2"));
                }
            }
            else
            {
                // For a decrease, the magnitude is computed as (b - a) / b and the minus sign is
                // added by the format string.
                double ldifference = (b - a) / b * 100;
                if (ldifference < 0.01)
                {
                    return "＜0.01%";
                }
                else
                {
                    return string.Format("-{0}%", ldifference.ToString("F2"));
                }
            }
        }

        /// <summary>
        /// Mirrors GetRate for whole counts. Casting b to double before dividing keeps the
        /// fractional part: 150 against 100 gives 50 / 100.0 * 100 = "50.00%", and 5 against 0
        /// gives "新增".
        /// </summary>
        private string GetCountRate(long a, long b)
        {
            if (a == b)
            {
                return "0.00%";
            }

            if (b == 0)
            {
                if (a > b)
                {
                    return "新增";
                }
                else
                {
                    return "上期无数据";
                }
            }

            if (a > b)
            {
                double ldifference = (a - b) / (double)b * 100;
                if (ldifference < 0.01)
                {
                    return "＜0.01%";
                }
                else
                {
                    return string.Format("{0}%", ldifference.ToString("F2"));
                }
            }
            else
            {
                double ldifference = (b - a) / (double)b * 100;
                if (ldifference < 0.01)
                {
                    return "＜0.01%";
                }
                else
                {
                    return string.Format("-{0}%", ldifference.ToString("F2"));
                }
            }
        }

        /// <summary>
        /// Chooses one resource image when a is higher and another when a is lower, and returns
        /// null when they are equal. Control resources are looked up inside InvokeOnCheck. The
        /// result is read right after the call, so the lambda must have run by then.
        /// </summary>
        private BitmapImage GetTrendImage(double a, double b)
        {
            try
            {
                BitmapImage _Image = null;
                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    if (a == b)
                    {
                        _Image = null;
                    }
                    else if (a > b)
                    {
                        _Image = this.Resources["3_1.下期领先小1"] as BitmapImage;
                    }
                    else if (a < b)
                    {
                        _Image = this.Resources["3_2.下期落后小1"] as BitmapImage;
                    }
                }), null);

                return _Image;
            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Task_Totle", x);
            }

            return null;
        }

        /// <summary>
        /// Same image choice as GetTrendImage, but for the long-valued click and impression counts.
        /// Equal counts return null, and exceptions are logged before returning null.
        /// </summary>
        private BitmapImage GetCountTrendImage(long a, long b)
        {
            try
            {
                BitmapImage _Image = null;
                InvokeHelper.InvokeOnCheck(this, (Action)(() =>
                {
                    if (a == b)
                    {
                        _Image = null;
                    }
                    else if (a > b)
                    {
                        _Image = this.Resources["3_1.下期领先小1"] as BitmapImage;
                    }
                    else if (a < b)
                    {
                        _Image = this.Resources["3_2.下期落后小1"] as BitmapImage;
                    }
                }), null);
                return _Image;

            }
            catch (Exception x)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Task_Totle", x);
            }

            return null;
        }

        #endregion
    }
}
