/*
 * Runs the report dashboard's filter bar. The account choice, the date range and the device type
 * all feed one shared MReportCondition, and each change queues a task on a LIFOTaskQueue instead
 * of refreshing at once. TaskCallback, the handler given to that queue, reads the condition from
 * the task. It then either refreshes every control from DashboardManager.GetAllControls with that
 * condition or, when the condition is null, clears them. The Queue methods and RefreshControl all
 * call DashboardManager.IncrementTaskTag before adding their task. When a condition arrives from
 * outside, EventChange writes it back into the widgets with valueChangedProcess set, so their
 * change handlers do not queue a second refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Client.Windows.SystemWindow;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Domain.Common.TaskQueue;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Common;

namespace Privonex.Platform.Client.Report.Dashboard
{
    /// <summary>
    /// DashboardTitle.xaml 的交互逻辑
    /// </summary>
    public partial class DashboardTitle : UserControl
    {
        /// <summary>
        /// Device choices that serve both as the ComboBox items and as the lookup table EventChange
        /// uses to select the item matching condition.Device.
        /// </summary>
        private List<MReportDeviceItem> deviceList = new List<MReportDeviceItem>();
        /// <summary>
        /// Set only while EventChange is writing values into the widgets; the account, date and
        /// device handlers return early while it is true, so programmatic updates do not queue
        /// another refresh.
        /// </summary>
        private bool valueChangedProcess = false;
        /// <summary>
        /// The current query shared by all handlers; RefreshControl queues this same instance, and
        /// RefreshWithCondition replaces it with a new one built from an incoming condition.
        /// </summary>
        private MReportCondition condition = null;
        /// <summary>
        /// Created in Init with TaskCallback as its handler; every refresh and clear request goes
        /// through it.
        /// </summary>
        private LIFOTaskQueue taskQueue = null;
        public DashboardTitle()
        {
            InitializeComponent();

            // Registers this instance in ControlManager so code elsewhere can reach the Queue
            // methods.
            ControlManager.DashboardTitle = this;
            Init();
        }

        private void Init()
        {
            try
            {
                this.condition = new MReportCondition();
                this.condition.AccountList = new List<Privonex.MainSDK.V2.MyModels.User.ResAccList>();
                this.condition.AccountList.AddRange(RuntimeManager.CurrrentAccountList);
                // The default range is the seven days ending yesterday: today minus 7 through
                // today minus 1.
                this.condition.StartDate = DateTime.Now.AddDays(-7);
                this.condition.EndDate = DateTime.Now.AddDays(-1);
                this.condition.InitRatioDate();

                // The popup handler limits the selectable window each time the calendar opens; the
                // check callback rejects reversed ranges before a selection is accepted.
                this.CalendarFrame_Date.PopupPanelLoaded += new RoutedEventHandler(CalendarFrame_Date_PopupPanelLoaded);
                this.CalendarFrame_Date.DateCheckCallback = new CustomControls.DateControl.CalendarFrame.CalendarDateCheck(CalendarFrame_Date_DateCheckCallback);
                this.CalendarFrame_Date.SelectedStartDate = this.condition.StartDate;
                this.CalendarFrame_Date.SelectedEndDate = this.condition.EndDate;
                // The change handler is attached after the initial dates are set, so setting them
                // here does not trigger a refresh.
                this.CalendarFrame_Date.SelectedDateChanged += new RoutedEventHandler(CalendarFrame_Date_SelectedDateChanged);
                this.Button_Account.Click += new RoutedEventHandler(Button_Account_Click);

                this.deviceList = new List<MReportDeviceItem>();
                this.deviceList.Add(new MReportDeviceItem() { Value = EReportDeviceType.All, Desc = "全部终端" });
                this.deviceList.Add(new MReportDeviceItem() { Value = EReportDeviceType.PC, Desc = "电脑端" });
                this.deviceList.Add(new MReportDeviceItem() { Value = EReportDeviceType.Mobile, Desc = "手机端" });
                this.ComboBox_Device.SelectedValuePath = "Value";
                this.ComboBox_Device.DisplayMemberPath = "Desc";
                this.ComboBox_Device.ItemsSource = this.deviceList;
                // Index 0 is the All entry, which matches the device type the handler uses when
                // nothing is selected.
                this.ComboBox_Device.SelectedIndex = 0;
                // Subscribed after SelectedIndex is set, so the initial selection does not queue a
                // refresh.
                this.ComboBox_Device.SelectionChanged += new SelectionChangedEventHandler(ComboBox_Device_SelectionChanged);
                this.Button_Refresh.Click += new RoutedEventHandler(Button_Refresh_Click);
                taskQueue = new LIFOTaskQueue(TaskCallback);
                // On exit a null task is queued; TaskCallback returns at once for a null state, so
                // this only pushes an empty entry into the queue.
                RuntimeManager.ExitEvent += () =>
                {
                    try
                    {
                        this.taskQueue.AddTask(null);
                    }
                    catch (Exception ex)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ExitEvent", ex);
                    }
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.Init", ex);
            }
        }

        #region 界面事件
        private void Button_Account_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Ignores clicks while EventChange is syncing widgets, matching the other
                // handlers.
                if (this.valueChangedProcess)
                {
                    return;
                }

                // The dialog receives the full current account list, its count and the present
                // selection, so it can show what is already chosen.
                SelectAccountWindow win = new SelectAccountWindow(RuntimeManager.CurrrentAccountList, RuntimeManager.CurrrentAccountList.Count, this.condition.AccountList);
                win.Owner = System.Windows.Window.GetWindow(this);
                win.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                win.ShowDialog();
                // Only a confirmed dialog replaces the selection; cancelling leaves
                // condition.AccountList and the dashboard unchanged.
                if (win.ReturnResult)
                {
                    this.condition.AccountList = win.ReturnData;
                    // The tracking label records how many accounts are now selected; code 1002001
                    // differs from the 1001001 used by the refresh, date and device actions.
                    Privonex.MainSDK.V2.TrackManager.ClickV2(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.报告中心, 1002001, "选择账户：" + this.condition.AccountList.Count.ToString(), "", true);
                    RefreshControl();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.Button_Account_Click", ex);
            }
        }

        private void Button_Refresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Privonex.MainSDK.V2.TrackManager.ClickV2(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.报告中心, 1001001, "数据更新", "", true);
                // Re-queues the unchanged current condition, so the controls reload with the same
                // filters.
                RefreshControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.Button_Refresh_Click", ex);
            }
        }
        #region 选择时间
        private bool CalendarFrame_Date_DateCheckCallback(DateTime startTime, DateTime endTime)
        {
            try
            {
                // Only the date parts are compared, so a start and end on the same day pass
                // whatever their times.
                if (startTime.Date > endTime.Date)
                {
                    MessageBoxHelper.Show("请检查时间选择，开始日期必须小于或等于结束日期！", false);
                    // Returning false after the message tells the calendar not to accept the
                    // reversed range.
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.CalendarFrame_DateCheckCallback", ex);
                return false; ;
            }
        }

        private void CalendarFrame_Date_PopupPanelLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Each time the popup opens, the selectable window is reset to run from 365 days
                // back to yesterday, measured from the current moment.
                this.CalendarFrame_Date.StartDate = DateTime.Now.AddDays(-365);
                this.CalendarFrame_Date.EndDate = DateTime.Now.AddDays(-1);
                // Moves a saved selection that now falls outside the window to the nearest edge.
                // This can happen when the control stays open across days, because the window
                // moves forward but the selection does not.
                if (CalendarFrame_Date.SelectedEndDate.Date > CalendarFrame_Date.EndDate)
                {
                    this.CalendarFrame_Date.SelectedEndDate = (CalendarFrame_Date.EndDate.Value);
                }
                if (CalendarFrame_Date.SelectedStartDate.Date < CalendarFrame_Date.StartDate)
                {
                    this.CalendarFrame_Date.SelectedStartDate = (CalendarFrame_Date.StartDate.Value);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.CalendarFrame_PopupPanelLoaded", ex);
            }
        }
        private void CalendarFrame_Date_SelectedDateChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.valueChangedProcess)
                {
                    return;
                }
                DateTime startTime = CalendarFrame_Date.SelectedStartDate.Date;
                DateTime endTime = CalendarFrame_Date.SelectedEndDate.Date;
                // Days counts whole days between the dates, so a one-day selection gives 0.
                int offDays = (int)endTime.Subtract(startTime).Days;
                // The comparison range has the same length and ends the day before the selection.
                // For example, a start on the 10th and an end on the 16th give offDays 6; the
                // ratio range then starts on the 3rd (10 minus 7) and ends on the 9th (3 plus 6).
                DateTime ratioStartTime = startTime.AddDays(-(offDays + 1)); //选择日期的一个时间范围
                DateTime ratioEndTime = ratioStartTime.AddDays(offDays);
                this.condition.StartDate = startTime;
                this.condition.EndDate = endTime;
                this.condition.RatioStartDate = ratioStartTime;
                this.condition.RatioEndDate = ratioEndTime;

                Privonex.MainSDK.V2.TrackManager.ClickV2(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.报告中心, 1001001, "数据更新", "", true);
                RefreshControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.CalendarFrame_SelectedDateChanged", ex);
            }
        }
        #endregion
        #region 选择终端
        private void ComboBox_Device_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (this.valueChangedProcess)
                {
                    return;
                }
                // Falls back to All when the combo box has no selected item.
                EReportDeviceType deviceType = EReportDeviceType.All;
                if (ComboBox_Device.SelectedItem != null)
                {
                    // The cast is safe only while ItemsSource remains deviceList, whose items are
                    // all MReportDeviceItem.
                    deviceType = (ComboBox_Device.SelectedItem as MReportDeviceItem).Value;
                }
                this.condition.Device = deviceType;
                Privonex.MainSDK.V2.TrackManager.ClickV2(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.报告中心, 1001001, "数据更新", "", true);
                RefreshControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ComboBox_Account_SelectionChanged", ex);
            }
        }
        #endregion
        #endregion
        #region 条件改变对内容更新
        /// <summary>
        /// Runs from TaskCallback when a task carries no condition. It empties the account
        /// selection, updates the account button and clears every dashboard control while this bar
        /// is disabled.
        /// </summary>
        internal void Clear()
        {
            try
            {
                this.condition.AccountList = new List<Privonex.MainSDK.V2.MyModels.User.ResAccList>();
                InvokeHelper.Invoke(this, () =>
                {
                    this.IsEnabled = false;
                }, "DashboardTitle.Clear", 0);
                //刷新账户的外观
                UpdateAccount();
                // With no registered controls it returns early, and the finally block still
                // re-enables the bar.
                List<IDashboardControl> dashboardList = DashboardManager.GetAllControls();
                if (dashboardList == null || dashboardList.Count == 0)
                {
                    return;
                }
                DashboardManager.IncrementTaskTag();
                // For each control, WaitRefresh runs before ClearControl so that a clear does not
                // overlap work already in progress on that control.
                foreach (IDashboardControl control in dashboardList)
                {
                    control.WaitRefresh();
                    control.ClearControl();
                }
                // A second pass waits on every control, so the bar is not re-enabled until all of
                // them have settled.
                foreach (IDashboardControl control in dashboardList)
                {
                    control.WaitRefresh();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.Clear", ex);
            }
            finally
            {
                // Re-enables in finally so that an exception or an early return never leaves the
                // filter bar disabled.
                InvokeHelper.Invoke(this, () =>
                {
                    this.IsEnabled = true;
                }, "DashboardTitle.Clear", 0);
            }
        }

        /// <summary>
        /// Applies a condition to the whole dashboard. A non-null condition replaces the current
        /// one and is written back into the widgets; a null one refreshes with the existing
        /// condition.
        /// </summary>
        internal void RefreshWithCondition(MReportCondition condition)
        {
            try
            {
                // The bar stays disabled for the whole refresh, so the user cannot change filters
                // while controls are reloading.
                InvokeHelper.Invoke(this, () =>
                    {
                        this.IsEnabled = false;
                    }, "DashboardTitle.RefreshControl", 0);
                if (condition != null)
                {
                    // A new condition object is built from the incoming one, so later edits to the
                    // caller's object do not change the bar's state.
                    this.condition = new MReportCondition(condition);
                    InvokeHelper.Invoke(this, () =>
                    {
                        // EventChange touches WPF controls, so it runs through InvokeHelper on the
                        // control's dispatcher.
                        this.EventChange();
                    }, "DashboardTitle.RefreshControl", 0);
                }

                // Updates the button text from the condition just applied, for example after
                // QueueAccountRefresh narrows it to one account.
                UpdateAccount();
                List<IDashboardControl> dashboardList = DashboardManager.GetAllControls();
                if (dashboardList == null || dashboardList.Count == 0)
                {
                    return;
                }
                DashboardManager.IncrementTaskTag();
                // For each control the order is: wait for its current work, clear it, then start a
                // refresh with the bar's condition.
                foreach (IDashboardControl control in dashboardList)
                {
                    control.WaitRefresh();
                    control.ClearControl();
                    control.RefreshControl(this.condition);
                }
                foreach (IDashboardControl control in dashboardList)
                {
                    control.WaitRefresh();
                }

                // The finally block still runs after this return and re-enables the bar.
                return;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.RefreshControl", ex);
            }
            finally
            {
                InvokeHelper.Invoke(this, () =>
                {
                    this.IsEnabled = true;
                }, "DashboardTitle.RefreshControl", 0);
            }
        }
        private void TaskCallback(LIFOTaskState taskState)
        {
            try
            {
                // A null state, such as the one queued by the exit handler, or a missing parameter
                // array is ignored.
                if (taskState == null || taskState.TaskParam == null)
                {
                    return;
                }
                // A task flagged as cancelled is skipped without touching the dashboard.
                if (taskState.TaskCancel)
                {
                    return;
                }
                // Every queuing method wraps its payload in a one-element object array. A null
                // first element means clear, and a condition means refresh.
                MReportCondition condition = (taskState.TaskParam as object[])[0] as MReportCondition;
                if (condition != null)
                {
                    RefreshWithCondition(condition);
                }
                else
                {
                    Clear();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.TaskCallback", ex);
            }
        }

        /// <summary>
        /// Queues a clear rather than a refresh: the payload array holds null, so TaskCallback
        /// calls Clear.
        /// </summary>
        internal void QueueRefresh()
        {
            try
            {
                DashboardManager.IncrementTaskTag();
                LIFOTaskState taskState = new LIFOTaskState(new object[1] { null });
                this.taskQueue.AddTask(taskState);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ClearTask", ex);
            }
        }
        /// <summary>
        /// 一次变更多项时间的变化
        /// </summary>
        /// <param name="changeParam"></param>
        internal void QueueAccountRefresh(Privonex.MainSDK.V2.MyModels.User.ResAccList changeParam)
        {
            try
            {
                //创建对象
                MReportCondition condition = new MReportCondition(this.condition);
                condition.AccountList = new List<Privonex.MainSDK.V2.MyModels.User.ResAccList>();
                // A null account leaves the list empty, which GetAccountShowDesc labels as all
                // users.
                if (changeParam != null)
                {
                    condition.AccountList.Add(changeParam);
                }
                DashboardManager.IncrementTaskTag();
                LIFOTaskState taskState = new LIFOTaskState(new object[1] { condition });
                this.taskQueue.AddTask(taskState);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ChangeItemTask", ex);
            }
        }

        /// <summary>
        /// Same as QueueAccountRefresh, but copies a whole list of accounts into the new condition.
        /// A null list gives an empty selection.
        /// </summary>
        internal void QueueAccountsRefresh(List<Privonex.MainSDK.V2.MyModels.User.ResAccList> changeParam)
        {
            try
            {
                //创建对象
                MReportCondition condition = new MReportCondition(this.condition);
                condition.AccountList = new List<Privonex.MainSDK.V2.MyModels.User.ResAccList>();
                if (changeParam != null)
                {
                    condition.AccountList.AddRange(changeParam);
                }
                DashboardManager.IncrementTaskTag();
                LIFOTaskState taskState = new LIFOTaskState(new object[1] { condition });
                this.taskQueue.AddTask(taskState);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ChangeItemTask", ex);
            }
        }
        /// <summary>
        /// 一次只变更一项时间的变化
        /// </summary>
        /// <param name="changeParam"></param>
        internal void QueueConditionRefresh(MReportCondition changeParam)
        {
            try
            {
                // The caller's condition is queued as given. If it is null, TaskCallback treats
                // the task as a clear.
                DashboardManager.IncrementTaskTag();
                LIFOTaskState taskState = new LIFOTaskState(new object[1] { changeParam });
                this.taskQueue.AddTask(taskState);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ChangeItemTask", ex);
            }
        }

        /// <summary>
        /// 多次只变更一项时间的变化=》只更改最后一下修改
        /// </summary>
        internal void RefreshControl()
        {
            try
            {
                DashboardManager.IncrementTaskTag();
                // Queues the live condition object itself, not a new one, so handlers that change
                // this.condition just before calling here are reflected in the task.
                LIFOTaskState taskState = new LIFOTaskState(new object[1] { this.condition });
                this.taskQueue.AddTask(taskState);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.ChangeItemTask", ex);
            }
        }
        #endregion
        #region 更新选择的账户
        private string GetAccountShowDesc()
        {
            try
            {
                int accountCount = 0;
                // A missing condition, a missing list and an empty list are all treated as zero
                // accounts.
                if (this.condition == null ||
                    this.condition.AccountList == null ||
                    this.condition.AccountList.Count == 0)
                {
                    accountCount = 0;
                }
                else
                {
                    accountCount = this.condition.AccountList.Count;
                }
                switch (accountCount)
                {
                    case 0://全部
                        return "全部用户";//当前账户无账户
                    // A single account is shown by its AName.
                    case 1:
                        return this.condition.AccountList[0].AName;
                    default:
                        // Selecting every current account shows the same label as an empty
                        // selection. For example, 5 of 5 accounts gives the all label, while 3 of
                        // 5 gives the selected-count label with 3.
                        if (this.condition.AccountList.Count == Manager.RuntimeManager.CurrrentAccountList.Count)
                        {
                            return "全部用户";
                        }
                        else
                        {
                            return string.Format("已选{0}用户", this.condition.AccountList.Count);
                        }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.GetAccountShowDesc", ex);
                // Any failure falls back to the all-users label so the button always has text.
                return "全部用户";
            }
        }
        /// <summary>
        /// 更新账户按钮选择的内容
        /// </summary>
        private void UpdateAccount()
        {
            string _AccountCountDesc = "";
            try
            {
                _AccountCountDesc = GetAccountShowDesc();
                // The text is computed first and then assigned through InvokeHelper, because
                // UpdateAccount is called from the Clear and RefreshWithCondition paths.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    this.Button_Account.Content = _AccountCountDesc;
                }, "DashboardTitle.UpdateAccount", 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("DashboardTitle.UpdateAccount", ex);
            }
        }
        #endregion
        #region 事件改变
        private void EventChange()
        {
            // Set before any widget change so that the SelectionChanged and SelectedDateChanged
            // handlers return early instead of queuing another refresh.
            this.valueChangedProcess = true;
            foreach (MReportDeviceItem item in this.deviceList)
            {
                // If no item matches condition.Device, the combo box keeps its current selection.
                if (this.condition.Device == item.Value)
                {
                    this.ComboBox_Device.SelectedItem = item;
                    break;
                }
            }
            this.CalendarFrame_Date.SelectedStartDate = this.condition.StartDate;
            this.CalendarFrame_Date.SelectedEndDate = this.condition.EndDate;
            // There is no try/finally here, so an exception from a setter would leave the flag set
            // and stop the three handlers until it is cleared.
            this.valueChangedProcess = false;
        }
        #endregion
    }
}
