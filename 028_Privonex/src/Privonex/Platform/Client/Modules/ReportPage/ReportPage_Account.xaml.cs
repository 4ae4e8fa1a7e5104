/*
 * Lists every account from the shared account data source in a WPF grid. For the rows the user
 * selects, it pulls period reports, refreshes account info, sets notes and pin flags, and exports
 * CSV files. Rows live in dataSourceDo, keyed by GetKey on account ID and platform.
 * NotifyDataBindings filters them through CheckSearch, sorts them by curWord and curSortDirection,
 * hands them to the MemoryGridHelper and copies the rows now in the grid into
 * dataSourceOriginalDo. Report pulls and info refreshes run on pool threads and write results into
 * both dictionaries before asking the helper to redraw. Report tasks carry controller.TaskTag, so
 * advancing that tag in MyModuleManager_BySetted makes pending tasks cancel themselves and stops
 * their progress updates.
 */
using SortDirection = App.Ordering.SortOrder;
using CsvHelper;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Workbench.Bll.AccInfo;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Client.CustomControls.GridControl;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows.SystemWindow;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Report.AccReport;
using Privonex.Platform.Domain.Models.Setting;
using Privonex.Platform.Domain.Models.Window;
using Logging;
using Microsoft.Win32;
using Pro.Common;
using ResourceStrings;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;

namespace Privonex.Platform.Client.Modules.ReportPage
{

    /// <summary>
    /// ReportPage_AccountMod.xaml 的交互逻辑
    /// </summary>
    public partial class ReportPage_AccountMod : UserControl, IModuleControl
    {

        /// <summary>
        /// Holds the last keyword passed to SearchEvent and starts as null.
        /// RadioButton_PlatformFilter_Checked passes it back to SearchEvent so a platform switch
        /// reruns the current search. The filtering in NotifyDataBindings reads
        /// MySearchTextBox.Text rather than this property. The registered property name comes from
        /// the string table.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty
           = DependencyProperty.Register(StringTable.EUB6NyYlX5(8394), typeof(string), typeof(ReportPage_AccountMod), new PropertyMetadata(null));
        public string SearchWord
        {
            get
            {
                return (string)GetValue(SearchWordProperty);
            }
            set
            {
                SetValue(SearchWordProperty, value);
            }
        }

        //参数////////////////////////////////////////////////////

        /// <summary>
        /// 数据
        /// </summary>
        private ConcurrentDictionary<decimal, MAccReportItem> dataSourceDo
            = new ConcurrentDictionary<decimal, MAccReportItem>();
        /// <summary>
        /// 搜索过滤之后(表格中)的数据
        /// </summary>
        private ConcurrentDictionary<decimal, MAccReportItem> dataSourceOriginalDo
            = new ConcurrentDictionary<decimal, MAccReportItem>();

        /// <summary>
        /// 当前排序
        /// </summary>
        private SortDirection curSortDirection;
        /// <summary>
        /// 显示中的列
        /// </summary>
        private ConcurrentDictionary<string, bool> visibleColumnDic
            = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// 当前排序列
        /// </summary>
        private string curWord = string.Empty;
        /// <summary>
        /// Owns the grid's row list, selection state and redraws. Nearly every data change in this
        /// file ends with one of its ToBindingData calls. It is created in ContorlEventInit, so it
        /// stays null if the constructor fails before that point.
        /// </summary>
        private MemoryGridHelper<MAccReportItem> curGridHelper;

        ////设置项
        private EPlatform? curPlatform = null;
        /// <summary>
        /// Date ranges and device for the next report pull. ContorlEventInit seeds it, and
        /// Button_Report_Click replaces it with whatever ReportRatioConditionWindow returns, so the
        /// dialog reopens on the last confirmed choice.
        /// </summary>
        private MReportCondition curReportRange = null;

        //////报表任务
        private static MReportTaskController controller = new MReportTaskController();

        /// <summary>
        /// 更改置顶
        /// </summary>
        private bool needChangeSetTop = false;

        //报表单日数据
        private static ConcurrentDictionary<decimal, MReportData> mReportDataModLock
            = new ConcurrentDictionary<decimal, MReportData>();
        //报表进度(当前)
        private int mReportCurrentCount = 0;
        //报表进度(总数)
        private int mReportMaxCount = 0;

        /// <summary>
        /// 更改备注
        /// </summary>
        private bool needChangeNote = false;

        //初始化/////////////////////////////////////////////////

        /// <summary>
        /// 控件路由
        /// </summary>
        private RoutedCommand myCmd = new RoutedCommand();

        /// <summary>
        /// 正在由代码设置全选复选框
        /// </summary>
        private bool IsCheckAllWordClicked = false;

        /// <summary>
        /// Handlers are wired right after InitializeComponent because the named XAML controls they
        /// attach to only exist once the markup has loaded. No data is loaded here: ModuleCreated
        /// or a data-reset event fills the grid later.
        /// </summary>
        public ReportPage_AccountMod()
        {
            InitializeComponent();

            ContorlEventInit();

        }

        /// <summary>
        /// 窗体事件初始化
        /// </summary>
        private void ContorlEventInit()
        {
            // Any exception while wiring is logged and swallowed. A failure part-way through
            // therefore leaves the remaining subscriptions and the default report range unset,
            // while the control itself is still constructed.
            try
            {
                //按钮
                this.Button_AccInfo.Click += this.Button_AccInfo_Click;
                this.Button_Report.Click += this.Button_Report_Click;
                this.Button_Config.Click += this.Button_Config_Click;
                //下拉按钮(导出)
                this.Button_ExportSummary.Click += this.Button_ExportSummary_Click;
                this.Button_ExportDaily.Click += this.Button_ExportDaily_Click;
                //下拉按钮(置顶)
                this.Button_SetTop.Click += this.Button_SetTop_Click;
                this.Button_UnSetTop.Click += this.Button_UnSetTop_Click;
                this.Button_Note.Click += this.Button_Note_Click;

                //搜索
                this.MySearchTextBox.SearchEvent = SearchEvent;
                //切换系统
                this.RadioButton_All.Checked += this.RadioButton_PlatformFilter_Checked;
                // All five platform radio buttons share one Checked handler, which tells them
                // apart only by their Tag string.
                this.RadioButton_Baidu.Checked += this.RadioButton_PlatformFilter_Checked;
                this.RadioButton_Velsalix.Checked += this.RadioButton_PlatformFilter_Checked;
                this.RadioButton_Dianjing.Checked += this.RadioButton_PlatformFilter_Checked;
                this.RadioButton_Sogou.Checked += this.RadioButton_PlatformFilter_Checked;

                //报表项拖动
                this.MyGrid.ColumnReordered += this.MyGrid_ColumnReordered;

                //表格选择
                this.SelectAllCheck.Checked += this.SelectAllCheck_Checked;
                // Checking the header box selects every grid row and unchecking clears the
                // selection. When CheckAllItem changes the box from code, it raises
                // IsCheckAllWordClicked so that these two handlers return without acting.
                this.SelectAllCheck.Unchecked += this.SelectAllCheck_Unchecked;

                //全选
                this.SelectAllCommandBinding.Command = this.myCmd;
                this.SelectAllCommandBinding.Executed += this.SelectAllCommandBinding_Executed;
                // Ctrl+A is bound to a private RoutedCommand whose only handler is
                // SelectAllCommandBinding_Executed. The shortcut therefore selects every row the
                // grid helper currently holds, which is the filtered list, just like the header
                // checkbox.
                this.SelectAllKeyBinding.Key = Key.A;
                this.SelectAllKeyBinding.Modifiers = ModifierKeys.Control;
                this.SelectAllKeyBinding.Command = this.SelectAllCommandBinding.Command;

                //报表模块对象初始化

                curGridHelper = new MemoryGridHelper<MAccReportItem>(this, MyGrid, MyScrollBar);
                // The grid helper calls back into this control. GridCopyItem copies row values,
                // GridSelectCountChanged drives the header checkbox, GridSetSelectValue sets a
                // row's ProSelected flag, and GridSortBindingDataIndex turns a header click into
                // curWord and curSortDirection followed by a rebind. All four are assigned before
                // InitControl runs.
                curGridHelper.GridCopyItem = GridCopyItem;
                curGridHelper.GridSelectCountChanged = GridSelectCountChanged;
                curGridHelper.GridSetSelectValue = GridSetSelectValue;
                curGridHelper.GridSortBindingDataIndex = GridSortBindingDataIndex;
                // Once the helper is ready, the subscriptions that follow route outside events
                // here. A data reset calls MyModuleManager_BySetted, a refresh of the account
                // source calls AccountListRefreshChanged, and pin or note changes published on
                // AccountEventBus reach the two AddBatchInfoAction handlers.
                curGridHelper.InitControl();

                //设置数据源

                //数据重置时
                MainViewHub.DataReset.AddResetListener(new Action(MyModuleManager_BySetted));
                //账户切换时
                MainViewHub.AccDataSourceHolder.AccDataSource.Refreshed += AccountListRefreshChanged;
                //需要判断是否更新来自外部的改变(置顶)
                AccountEventBus.AddSetTopListener(AddBatchInfoActionForSetTop);
                //需要判断是否更新来自外部的改变(备注)
                AccountEventBus.AddNoteListener(AddBatchInfoActionForNote);

                //搜索区域加载时间

                this.curReportRange = new MReportCondition();
                this.curReportRange.Device = EReportDeviceType.All;
                // Both ranges are computed from today's date at midnight. With today as day D, the
                // main period runs from D-7 to D-1 and the comparison period from D-14 to D-8.
                // That gives seven whole days each, both ending before today, with the comparison
                // period directly before the main one.
                var dtNow = DateTime.Now.Date;
                this.curReportRange.StartDate = dtNow.AddDays(-7).Date;
                this.curReportRange.EndDate = dtNow.AddDays(-1).Date;
                this.curReportRange.RatioStartDate = dtNow.AddDays(-14).Date;
                this.curReportRange.RatioEndDate = dtNow.AddDays(-8).Date;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(682), ex);
            }
        }

        //事件////////////////////////////////////////////////////

        /// <summary>
        /// 账户名称点击
        /// </summary>
        private void AccName_LinkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The link's Tag carries its row object. A missing tag, a tag that is not a row,
                // an empty account list, or no account with the same Aid and Plat ends the click
                // without any message.
                var btn = sender as LinkButton;
                if (btn == null || btn.Tag == null) { return; }

                var report = btn.Tag as MAccReportItem;
                if (report == null) { return; }

                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                // The account is matched on both ID and platform, the same pair GetKey packs into
                // the dictionary keys, so a row resolves to exactly one live account object.
                var accResolved = RuntimeManager.CurrrentAccountList.Find(
                    c => c.Aid == report.AccID && c.Plat == report.Platform);

                if (accResolved == null) { return; }

                TrackManager.ClickV2(
                    EModuleCodeV2.管家_数据管理, 2004000,
                    StringTable.EUB6NyYlX5(26892),
                    string.Empty, true);

                // A row without StartDate has never been filled by FillReportItem, so only the
                // account is passed to the dashboard. Once filled, the row's own ranges and device
                // go along so the dashboard opens on the same period. The .Value reads rely on
                // FillReportItem setting all five of those fields together, which it does.
                if (report.StartDate == null)
                {
                    DashboardManager.UpdateTitleAccount(accResolved);
                }
                else
                {
                    var reportCondition = new MReportCondition();
                    reportCondition.AccountList = new List<ResAccList>() { accResolved };
                    reportCondition.Device = report.Device.Value;
                    reportCondition.StartDate = report.StartDate.Value;
                    reportCondition.EndDate = report.EndDate.Value;
                    reportCondition.RatioStartDate = report.StartDateRatio.Value;
                    reportCondition.RatioEndDate = report.EndDateRatio.Value;
                    DashboardManager.UpdateTitleCondition(reportCondition);
                }

                // The view switch comes after the dashboard title has been updated, so the
                // dashboard opens on the account or condition just set.
                ControlManager.ReportPage.SelectView(EReportPageType.Dashboard);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(24012), ex);
            }
        }

        /// <summary>
        /// 账户信息
        /// </summary>
        private void Button_AccInfo_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Nothing happens without loaded rows or a current account list. These are the
                // same two guards used by every batch button below.
                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                // With no rows selected, every row in the grid is selected first, so the refresh
                // covers the whole filtered list. If the grid is empty, the second read is still
                // empty and the click ends quietly.
                var selectedItems = this.curGridHelper.ToGetSelectedDatas();
                if (selectedItems == null || selectedItems.Count == 0)
                {
                    MySelectAllLoadModData();
                    selectedItems = this.curGridHelper.ToGetSelectedDatas();
                }
                if (selectedItems == null || selectedItems.Count == 0) { return; }

                // The button stays disabled until the finally block of UpdateAccInfoTask
                // re-enables it on the UI thread, which prevents a second refresh from starting
                // while one runs.
                this.Button_AccInfo.IsEnabled = false;

                TrackManager.ClickV2(
                      EModuleCodeV2.管家_数据管理, 2005000,
                      StringTable.EUB6NyYlX5(26918),
                      string.Empty, true);

                // The user and the selected list are captured now and handed to a pool thread, so
                // changing the selection afterwards does not change which accounts are refreshed.
                ThreadWorkHelper.Pool(() => { UpdateAccInfoTask(RuntimeManager.CurrrentUser, selectedItems); }, String.Empty);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(26944), ex);
            }

        }

        /// <summary>
        /// 列配置
        /// </summary>
        private void Button_Config_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The default setting lists every grid column as shown, with four frozen columns.
                // LoadAccReportColumns gets it as the fallback, and the config window receives it
                // as well.
                var setting = GetDefaultColumnSetting();

                var win = new ColumnConfigWindow(
                    SettingManager.LoadAccReportColumns(setting),
                    setting);
                win.Owner = Window.GetWindow(this);
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                win.ShowDialog();

                // Only a confirmed dialog saves. LoadColumnSetting then reapplies order,
                // visibility and the frozen count, and it rebuilds visibleColumnDic, which changes
                // the fields CheckSearch will look at on the next search.
                if (win.ReturnResult)
                {
                    TrackManager.ClickV2(
                      EModuleCodeV2.管家_数据管理, 2008000,
                      StringTable.EUB6NyYlX5(26988),
                      string.Empty, true);

                    SettingManager.SaveAccReportColumns(win.ReturnData);
                    LoadColumnSetting();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27008), ex);
            }
        }

        /// <summary>
        /// 导出(分日)
        /// </summary>
        private void Button_ExportDaily_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Closes the popup of ComboboxButton_SetTop before any early return, so it also
                // closes when the export does nothing.
                ComboboxButton_SetTop.PopupControl.IsOpen = false;
                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                var selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                // Same select-all fallback as the other report actions. Only when the grid is
                // still empty is the user shown a message and the export dropped.
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MySelectAllLoadModData();
                    selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                }
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MessageBoxHelper.Show(
                        StringTable.EUB6NyYlX5(27050),
                        StringTable.EUB6NyYlX5(7992), false);
                    return;
                }

                string exportPath = "";

                // The dialog starts in the last export folder. That folder is written back to
                // PathConfig only after the user confirms a file, and a cancelled dialog ends the
                // click with nothing written.
                SaveFileDialog sfdSaveFileDialog = new SaveFileDialog();
                //设置保存的文件名
                sfdSaveFileDialog.InitialDirectory = PathConfig.CurrentDomain.ExportPath;
                sfdSaveFileDialog.FileName = StringTable.EUB6NyYlX5(27072);
                //设置保存的文件默认后缀
                sfdSaveFileDialog.DefaultExt = StringTable.EUB6NyYlX5(27092);
                //设置保存的文件类型
                sfdSaveFileDialog.Filter = StringTable.EUB6NyYlX5(27104);
                //是否还原Win7等的OpenFileDialog记忆功能
                sfdSaveFileDialog.RestoreDirectory = true;
                if (sfdSaveFileDialog.ShowDialog() == false) { return; }

                FileInfo openFileInfo = new FileInfo(sfdSaveFileDialog.FileName);
                PathConfig.CurrentDomain.ExportPath = openFileInfo.DirectoryName;
                exportPath = sfdSaveFileDialog.FileName;

                // The chosen path and the selected rows reach ExportDaily through the loading
                // window's Param. Delay and Keep are zero here, while the summary export passes
                // 200 and 2000. CanClose is false for both exports.
                var reportData = new MAccReportExport();
                reportData.FilePath = exportPath;
                reportData.ReportDataList = selectedDatas;

                var data = new MLoadingWindowData();
                data.Callback = ExportDaily;
                data.Delay = 0;
                data.Keep = 0;
                data.Param = reportData;
                data.Desc = StringTable.EUB6NyYlX5(27136);
                data.CanClose = false;

                LoadingWindow loadingWin = null;
                // The loading window is created inside InvokeHelper.Invoke on the main tab page.
                // ToShowDialog relies on loadingWin having been assigned by that call.
                InvokeHelper.Invoke(
                    ControlManager.TabPageMain, ()=> {
                        loadingWin = new LoadingWindow(data);
                        loadingWin.Owner = Window.GetWindow(this);
                        loadingWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }, StringTable.EUB6NyYlX5(27164), 0);

                loadingWin.ToShowDialog(false);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27188), ex);
            }
        }

        /// <summary>
        /// 导出(汇总)
        /// </summary>
        private void Button_ExportSummary_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                ComboboxButton_SetTop.PopupControl.IsOpen = false;
                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                var selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MySelectAllLoadModData();
                    selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                }
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MessageBoxHelper.Show(
                        StringTable.EUB6NyYlX5(27050),
                        StringTable.EUB6NyYlX5(7992), false);
                    return;
                }

                string exportPath = "";

                SaveFileDialog sfdSaveFileDialog = new SaveFileDialog();
                //设置保存的文件名
                sfdSaveFileDialog.InitialDirectory = PathConfig.CurrentDomain.ExportPath;
                // Same flow as the daily export. It differs only in the default file name, the
                // ExportSummary callback and the loading window's Delay and Keep values.
                sfdSaveFileDialog.FileName = StringTable.EUB6NyYlX5(27240);
                //设置保存的文件默认后缀
                sfdSaveFileDialog.DefaultExt = StringTable.EUB6NyYlX5(27092);
                //设置保存的文件类型
                sfdSaveFileDialog.Filter = StringTable.EUB6NyYlX5(27104);
                //是否还原Win7等的OpenFileDialog记忆功能
                sfdSaveFileDialog.RestoreDirectory = true;
                if (sfdSaveFileDialog.ShowDialog() == false) { return; }

                FileInfo openFileInfo = new FileInfo(sfdSaveFileDialog.FileName);
                PathConfig.CurrentDomain.ExportPath = openFileInfo.DirectoryName;
                exportPath = sfdSaveFileDialog.FileName;

                var reportData = new MAccReportExport();
                reportData.FilePath = exportPath;
                reportData.ReportDataList = selectedDatas;

                var data = new MLoadingWindowData();
                data.Callback = ExportSummary;
                data.Delay = 200;
                data.Keep = 2000;
                data.Param = reportData;
                data.Desc = StringTable.EUB6NyYlX5(27136);
                data.CanClose = false;

                LoadingWindow loadingWin = null;
                InvokeHelper.Invoke(
                    ControlManager.TabPageMain, () => {
                        loadingWin = new LoadingWindow(data);
                        loadingWin.Owner = Window.GetWindow(this);
                        loadingWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }, StringTable.EUB6NyYlX5(27164), 0);

                loadingWin.ToShowDialog(false);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27260), ex);
            }
        }

        /// <summary>
        /// 批量设置备注
        /// </summary>
        private void Button_Note_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                // Unlike report and export, notes need an explicit selection. With none, the user
                // is told and nothing changes.
                var selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MessageBoxHelper.Show(
                        StringTable.EUB6NyYlX5(27316), false);
                    return;
                }

                // The current note is prefilled only when exactly one row is selected. For several
                // rows the box starts empty, and the confirmed text then replaces the note on
                // every selected row.
                string note = string.Empty;
                if (selectedDatas.Count == 1)
                {
                    note = selectedDatas[0].Note;
                }

                // The window title is the string-table format filled with the selected row count.
                // For example, three selected rows format it with 3.
                var win = new AccNoteWindow(
                    String.Format(StringTable.EUB6NyYlX5(27338), selectedDatas.Count),
                    note);
                win.Owner = Window.GetWindow(this);
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                win.ShowDialog();

                if (win.ReturnResult)
                {
                    TrackManager.ClickV2(
                                 EModuleCodeV2.管家_数据管理, 2007000,
                                 StringTable.EUB6NyYlX5(27360),
                                 string.Empty, true);

                    ChangeNote(selectedDatas, win.ReturnData);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27378), ex);
            }
        }

        /// <summary>
        /// 生成报表
        /// </summary>
        private void Button_Report_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                // Rows are selected automatically when none are chosen. The report then runs for
                // every row currently shown after filtering.
                var selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MySelectAllLoadModData();
                    selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                }
                if (selectedDatas == null || selectedDatas.Count == 0) { return; }

                //// 选择时间维度
                var win = new ReportRatioConditionWindow(
                    String.Format(StringTable.EUB6NyYlX5(27338), selectedDatas.Count),
                    this.curReportRange);
                win.Owner = Window.GetWindow(this);
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                win.ShowDialog();
                // A cancelled range dialog returns before anything changes, so curReportRange, the
                // button state and every row stay as they were.
                if (win.ReturnResult == false) { return; }

                // The confirmed range is stored for the next pull, so the dialog reopens with
                // these dates and this device.
                this.curReportRange = win.ReturnData;

                //报表任务生成
                this.Button_Report.IsEnabled = false;
                // Counters are zeroed here on the UI thread. RunReportTasks later sets the real
                // total once it starts on its pool thread.
                mReportCurrentCount = 0;
                mReportMaxCount = 0;

                var range = this.curReportRange;

                var taskList = new List<MAccReportTaskItem>();
                // accDic maps GetKey(ID, platform) to the live account object, so each selected
                // row finds its account with one lookup. If the account list holds the same pair
                // twice, the later entry wins.
                var accDic = new Dictionary<decimal, ResAccList>();
                foreach (var item in RuntimeManager.CurrrentAccountList)
                {
                    var k = GetAccKey(item);
                    accDic[k] = item;
                }
                // Rows whose account is no longer in the current list get no task and keep their
                // old values. Matched rows are flagged ReportRefreshing, and FillReportItem clears
                // that flag when the row's figures arrive.
                foreach (var item in selectedDatas)
                {
                    if (item != null)
                    {
                        var key = GetItemKey(item);
                        ResAccList acc;
                        if (accDic.TryGetValue(key, out acc))
                        {
                            item.ReportRefreshing = true;
                            MAccReportTaskItem taskItem = new MAccReportTaskItem();
                            taskItem.User = RuntimeManager.CurrrentUser;
                            // Each task records the TaskTag current at creation. ReportTask
                            // compares it with controller.TaskTag, so tasks from a run that was
                            // reset afterwards drop out.
                            taskItem.TaskTag = controller.TaskTag;
                            taskItem.Acc = acc;
                            // Every task shares the same range object, so all accounts in one run
                            // report the same periods and device.
                            taskItem.ReportRange = range;
                            taskList.Add(taskItem);
                        }
                    }
                }
                // One redraw before the pool thread starts, so the ReportRefreshing flags reach
                // the grid before any figures come back.
                this.curGridHelper.ToBindingDataUpdate();

                TrackManager.ClickV2(
                      EModuleCodeV2.管家_数据管理, 2002000,
                      StringTable.EUB6NyYlX5(27416),
                      string.Empty, true);
                // If no selected row matched an account, taskList is empty. RunReportTasks then
                // returns at once, and its finally block still re-enables the button.
                ThreadWorkHelper.Pool(() => { RunReportTasks(taskList); }, String.Empty);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27438), ex);
            }
        }

        /// <summary>
        /// 批量设置置顶
        /// </summary>
        private void Button_SetTop_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                ComboboxButton_SetTop.PopupControl.IsOpen = false;
                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                // Pinning needs an explicit selection. Unlike export, there is no select-all
                // fallback here.
                var selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MessageBoxHelper.Show(
                        StringTable.EUB6NyYlX5(27316), false);
                    return;
                }

                TrackManager.ClickV2(
                                 EModuleCodeV2.管家_数据管理, 2006001,
                                 StringTable.EUB6NyYlX5(27480),
                                 string.Empty, true);
                // ChangeSetTop updates the rows and both dictionaries, rebinds or redraws,
                // notifies other listeners and then persists the flags.
                ChangeSetTop(selectedDatas, true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27502), ex);
            }
        }

        /// <summary>
        /// 批量取消置顶
        /// </summary>
        private void Button_UnSetTop_Click(object sender, RoutedEventArgs e)
        {

            try
            {

                ComboboxButton_SetTop.PopupControl.IsOpen = false;
                if (dataSourceDo == null || dataSourceDo.Count == 0) { return; }
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    return;
                }

                var selectedDatas = this.curGridHelper.ToGetSelectedDatas();
                if (selectedDatas == null || selectedDatas.Count == 0)
                {
                    MessageBoxHelper.Show(
                        StringTable.EUB6NyYlX5(27316), false);
                    return;
                }

                TrackManager.ClickV2(
                              EModuleCodeV2.管家_数据管理, 2006002,
                              StringTable.EUB6NyYlX5(27544),
                              string.Empty, true);
                // Same path as pinning, with false. Rows that were already unpinned are written
                // and broadcast again.
                ChangeSetTop(selectedDatas, false);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27566), ex);
            }
        }

        /// <summary>
        /// 拖动监听
        /// </summary>
        private void MyGrid_ColumnReordered(object sender, DataGridColumnEventArgs e)
        {
            try
            {
                // Every column drag immediately saves the new order, the visibility of each column
                // and the frozen count.
                SaveColumnSetting();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27612), ex);
            }
        }

        /// <summary>
        /// 修改备注
        /// </summary>
        private void Image_Note_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Marks the mouse-up handled so the routed event stops at this image instead of
                // bubbling further up to the grid row.
                e.Handled = true;

                var img = sender as Image;
                if (img == null || img.Tag == null) { return; }

                var report = img.Tag as MAccReportItem;
                if (report == null) { return; }

                // The single-row variant always prefills the row's current note and formats the
                // title with a count of 1.
                var win = new AccNoteWindow(
                    String.Format(StringTable.EUB6NyYlX5(27338), 1),
                    report.Note);
                win.Owner = Window.GetWindow(this);
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                win.ShowDialog();

                if (win.ReturnResult)
                {
                    TrackManager.ClickV2(
                                EModuleCodeV2.管家_数据管理, 2007000,
                                StringTable.EUB6NyYlX5(27360),
                                string.Empty, true);
                    ChangeNote(new List<MAccReportItem>() { report }, win.ReturnData);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27660), ex);
            }
        }

        /// <summary>
        /// 修改置顶
        /// </summary>
        private void Image_Top_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                e.Handled = true;

                var img = sender as Image;
                if (img == null || img.Tag == null) { return; }

                var report = img.Tag as MAccReportItem;
                if (report == null) { return; }

                // Toggles the flag on the row itself. ChangeSetTop then writes the same value
                // again, updates the dictionaries, broadcasts the change and saves it.
                report.SetTop = !report.SetTop;

                ChangeSetTop(new List<MAccReportItem>() { report }, report.SetTop);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27718), ex);
            }
        }

        /// <summary>
        /// 切换系统
        /// </summary>
        private void RadioButton_PlatformFilter_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var btn = sender as LabelRadioButton;
                if (btn == null || btn.Tag == null) { return; }

                // The Tag is compared with string-table entries, and the first match sets
                // curPlatform, where null means no platform filter. A tag that matches none of
                // them leaves the previous filter in place, and the search is still rerun.
                var tag = btn.Tag.ToString();

                if (tag == StringTable.EUB6NyYlX5(7644))
                {
                    this.curPlatform = null;
                }
                else if (tag == StringTable.EUB6NyYlX5(7654))
                {
                    this.curPlatform = EPlatform.Baidu;
                }
                else if (tag == StringTable.EUB6NyYlX5(7668))
                {
                    this.curPlatform = EPlatform.Velsalix;
                }
                else if (tag == StringTable.EUB6NyYlX5(7684))
                {
                    this.curPlatform = EPlatform.Sogou;
                }
                else if (tag == StringTable.EUB6NyYlX5(7704))
                {
                    this.curPlatform = EPlatform.QH360;
                }

                TrackManager.ClickV2(
                              EModuleCodeV2.管家_数据管理, 2001002,
                              StringTable.EUB6NyYlX5(27784),
                              tag, true);
                // Reruns the search with the stored keyword. CheckSearch reads curPlatform
                // directly, so the new filter applies during this rebind.
                SearchEvent(this.SearchWord);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(5312), ex);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void SearchEvent(string kw)
        {
            try
            {

                TrackManager.ClickV2(
                              EModuleCodeV2.管家_数据管理, 2001001,
                              StringTable.EUB6NyYlX5(27814),
                              kw, true);

                // The keyword is stored, then the grid is rebuilt from all of dataSourceDo rather
                // than the filtered set, so widening a search brings rows back. Passing null as
                // the selection drops the previous selection.
                this.SearchWord = kw;

                NotifyDataBindings(dataSourceDo.Values.ToList(), null);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(18762), ex);
            }
        }

        /// <summary>
        /// 账户切换时
        /// </summary>
        private void AccountListRefreshChanged()
        {
            try
            {
                // With no account list, the view falls back to fresh rows from the local data
                // source through MyModuleManager_BySetted. That call also cancels pending report
                // tasks.
                if (RuntimeManager.CurrrentAccountList == null
                    || RuntimeManager.CurrrentAccountList.Count == 0)
                {
                    //还原为本地数据
                    MyModuleManager_BySetted();
                    return;
                }

                // GetDataKeepReport reuses existing row objects, so report figures already pulled
                // survive an account refresh.
                var accList = GetDataKeepReport();

                // Except, using AccReportItemComparer, yields the rows in the new list that the
                // old data lacks. When there are none, the grid is left untouched, so only
                // additions trigger a rebind here.
                if (dataSourceDo != null && dataSourceDo.Count > 0)
                {
                    var dataFirst = dataSourceDo.Values.ToList();
                    var dataSecond = accList;
                    var diffList = dataSecond.Except(dataFirst, new AccReportItemComparer()).ToList();

                    if (diffList == null || diffList.Count == 0)
                    {
                        //没有新账户
                        return;
                    }
                }

                // Rebinds with the current selection, which NotifyDataBindings restores by account
                // ID and platform after filtering and sorting.
                NotifyDataBindings(accList, this.curGridHelper.ToGetSelectedDatas());
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27832), ex);
            }
        }

        /// <summary>
        /// 重置为本地数据
        /// </summary>
        private void MyModuleManager_BySetted()
        {
            try
            {
                // Progress counters and both buttons' default labels are reset first. The buttons
                // are updated on the UI thread, so the data reset leaves no button stuck disabled.
                this.mReportCurrentCount = 0;
                this.mReportMaxCount = 0;

                InvokeHelper.Invoke(this, () =>
                {
                    this.Button_Report.IsEnabled = true;
                    this.Button_Report.Content = StringTable.EUB6NyYlX5(29366);
                    this.Button_AccInfo.IsEnabled = true;
                    this.Button_AccInfo.Content = StringTable.EUB6NyYlX5(29378);
                }, StringTable.EUB6NyYlX5(22988), 0);

                // Advancing controller.TaskTag makes every report task that has not started yet
                // cancel itself. It also makes UpdateReportProgress and the finally block of
                // ReportTask ignore tasks carrying the old tag.
                MyTools.CountIncrement(ref controller.TaskTag);

                // Column settings and a fresh set of rows are built on a pool thread. GetData
                // discards previous report figures, unlike GetDataKeepReport.
                ThreadWorkHelper.Pool(() =>
                {
                    LoadColumnSetting();
                    var dataSource = GetData();
                    NotifyDataBindings(dataSource, null);
                }, StringTable.EUB6NyYlX5(22988));

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(22988), ex);
            }
        }

        /// <summary>
        /// 生成数据(保留已有报表数据)
        /// </summary>
        private List<MAccReportItem> GetDataKeepReport()
        {
            try
            {
                // Reads the shared account source. A null or empty source returns null, which
                // NotifyDataBindings treats as a request to clear the grid.
                var accList = MainViewHub.AccDataSourceHolder.AccDataSource.DataSource;

                if (accList == null || accList.Count == 0)
                {
                    return null;
                }

                var resList = new List<MAccReportItem>();
                var index = 0;
                foreach (var tmp in accList)
                {
                    MAccReportItem acc = null;

                    // The key comes from GetModItemKey, which builds the same ID-platform key as
                    // GetItemKey. Rows already in dataSourceDo are reused as the same object, with
                    // their report values and flags. Only accounts not yet loaded get a new
                    // MAccReportItem with SetViewValue applied.
                    var key = GetModItemKey(tmp);
                    if (dataSourceDo != null && dataSourceDo.Count > 0)
                    {
                        dataSourceDo.TryGetValue(key, out acc);
                    }

                    if (acc == null)
                    {
                        acc = new MAccReportItem(tmp);
                        acc.SetViewValue();
                    }

                    resList.Add(acc);
                    index++;
                }
                return resList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27896), ex);
                return null;
            }
        }

        /// <summary>
        /// 生成数据(去掉报表数据)
        /// </summary>
        private List<MAccReportItem> GetData()
        {
            try
            {
                var accList = MainViewHub.AccDataSourceHolder.AccDataSource.DataSource;

                if (accList == null || accList.Count == 0)
                {
                    return null;
                }

                var resList = new List<MAccReportItem>();
                var index = 0;
                foreach (var tmp in accList)
                {
                    // Every account gets a new row object here and none are taken from
                    // dataSourceDo, so figures from earlier pulls do not carry over.
                    var acc = new MAccReportItem(tmp);
                    acc.SetViewValue();

                    resList.Add(acc);
                    index++;
                }
                return resList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27896), ex);
                return null;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void NotifyDataBindings(List<MAccReportItem> updateData, List<MAccReportItem> selectedItems)
        {
            try
            {

                // Null or empty input clears both dictionaries and the grid, then returns. This is
                // how an empty account source empties the view.
                if (updateData == null || updateData.Count == 0)
                {
                    //清空
                    dataSourceDo.Clear();
                    dataSourceOriginalDo.Clear();

                    this.curGridHelper.ToBindingDataClear();
                    this.curGridHelper.ToBindingDataUpdate();

                    return;
                }

                //储存
                dataSourceDo.Clear();
                // dataSourceDo is rebuilt from updateData under GetItemKey, so of two rows with
                // the same ID and platform the later one wins. Callers often pass
                // dataSourceDo.Values.ToList(), which is a separate list, so clearing the
                // dictionary first loses nothing.
                if (updateData != null && updateData.Count > 0)
                {
                    foreach (var item in updateData)
                    {
                        dataSourceDo[GetItemKey(item)] = item;
                    }
                }

                var newData = new List<MAccReportItem>();

                //搜索预作处理
                var _SearchWord = string.Empty;
                // The search text is read on the UI thread because this method is also called from
                // pool threads. It is trimmed and lowercased to match SearchString, which
                // lowercases the field side.
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    _SearchWord = this.MySearchTextBox.Text.Trim().ToLower();
                }, StringTable.EUB6NyYlX5(18652), 0);

                // Rows failing CheckSearch, on platform or keyword, stay in dataSourceDo but are
                // left out of newData. They come back as soon as the filter is loosened.
                if (updateData != null && updateData.Count > 0)
                {
                    foreach (var item in updateData)
                    {
                        //搜索
                        if (CheckSearch(_SearchWord, item))
                        {
                            newData.Add(item);
                        }
                    }
                }

                //排序
                if (newData != null && newData.Count > 0)
                {
                    newData.Sort((x, y) =>
                    {

                        // compareDir flips every column comparison for descending order. For
                        // example, account IDs 5 and 9 compare as -1 ascending and 1 descending.
                        int compareDir = 1;
                        if (this.curSortDirection == SortDirection.Desc) { compareDir = -1; }

                        var word = this.curWord;

                        // Exactly one branch applies, chosen by comparing curWord with
                        // string-table column keys. An empty or unknown word falls through to the
                        // default order at the end.
                        if (word == StringTable.EUB6NyYlX5(11388))
                        {
                            return compareDir * x.Platform.CompareTo(y.Platform);
                        }
                        if (word == StringTable.EUB6NyYlX5(91620))
                        {
                            return compareDir * x.AccID.CompareTo(y.AccID);
                        }
                        if (word == StringTable.EUB6NyYlX5(91634))
                        {
                            // String columns use string.CompareTo, which compares with the current
                            // culture.
                            return compareDir * x.AccName.CompareTo(y.AccName);
                        }
                        if (word == StringTable.EUB6NyYlX5(91652))
                        {
                            return compareDir * x.Service.CompareTo(y.Service);
                        }
                        if (word == StringTable.EUB6NyYlX5(91670))
                        {
                            return compareDir * x.Note.CompareTo(y.Note);
                        }
                        if (word == StringTable.EUB6NyYlX5(91682))
                        {
                            return compareDir * x.Status.CompareTo(y.Status);
                        }
                        if (word == StringTable.EUB6NyYlX5(91698))
                        {
                            return compareDir * x.Budget.CompareTo(y.Budget);
                        }
                        if (word == StringTable.EUB6NyYlX5(91714))
                        {
                            return compareDir * x.Balance.CompareTo(y.Balance);
                        }
                        if (word == StringTable.EUB6NyYlX5(91732))
                        {
                            return compareDir * x.DateRange.CompareTo(y.DateRange);
                        }
                        if (word == StringTable.EUB6NyYlX5(91754))
                        {
                            return compareDir * x.DateRangeRatio.CompareTo(y.DateRangeRatio);
                        }
                        // In the numeric report columns, a row lacking a value is placed first in
                        // ascending order and last in descending order. Present values are
                        // compared as doubles through MyConvert.
                        if (word == StringTable.EUB6NyYlX5(91786))
                        {
                            if (!x.Cost.HasValue) { return (-1) * compareDir; }
                            if (!y.Cost.HasValue) { return (1) * compareDir; }
                            var xCost = MyConvert.ToDouble(x.Cost);
                            var yCost = MyConvert.ToDouble(y.Cost);
                            return compareDir * xCost.CompareTo(yCost);
                        }
                        if (word == StringTable.EUB6NyYlX5(91798))
                        {
                            if (!x.CostRatio.HasValue) { return (-1) * compareDir; }
                            if (!y.CostRatio.HasValue) { return (1) * compareDir; }
                            var xCostRatio = MyConvert.ToDouble(x.CostRatio);
                            var yCostRatio = MyConvert.ToDouble(y.CostRatio);
                            return compareDir * xCostRatio.CompareTo(yCostRatio);
                        }
                        if (word == StringTable.EUB6NyYlX5(91820))
                        {
                            if (!x.Imp.HasValue) { return (-1) * compareDir; }
                            if (!y.Imp.HasValue) { return (1) * compareDir; }
                            var xImp = MyConvert.ToDouble(x.Imp);
                            var yImp = MyConvert.ToDouble(y.Imp);
                            return compareDir * xImp.CompareTo(yImp);
                        }
                        if (word == StringTable.EUB6NyYlX5(91830))
                        {
                            if (!x.ImpRatio.HasValue) { return (-1) * compareDir; }
                            if (!y.ImpRatio.HasValue) { return (1) * compareDir; }
                            var xImpRatio = MyConvert.ToDouble(x.ImpRatio);
                            var yImpRatio = MyConvert.ToDouble(y.ImpRatio);
                            return compareDir * xImpRatio.CompareTo(yImpRatio);
                        }
                        if (word == StringTable.EUB6NyYlX5(91850))
                        {
                            if (!x.Click.HasValue) { return (-1) * compareDir; }
                            if (!y.Click.HasValue) { return (1) * compareDir; }
                            var xClick = MyConvert.ToDouble(x.Click);
                            var yClick = MyConvert.ToDouble(y.Click);
                            return compareDir * xClick.CompareTo(yClick);
                        }
                        if (word == StringTable.EUB6NyYlX5(91864))
                        {
                            if (!x.ClickRatio.HasValue) { return (-1) * compareDir; }
                            if (!y.ClickRatio.HasValue) { return (1) * compareDir; }
                            var xClickRatio = MyConvert.ToDouble(x.ClickRatio);
                            var yClickRatio = MyConvert.ToDouble(y.ClickRatio);
                            return compareDir * xClickRatio.CompareTo(yClickRatio);
                        }
                        if (word == StringTable.EUB6NyYlX5(91888))
                        {
                            if (!x.Cpc.HasValue) { return (-1) * compareDir; }
                            if (!y.Cpc.HasValue) { return (1) * compareDir; }
                            var xPerCost = MyConvert.ToDouble(x.Cpc);
                            var yPerCost = MyConvert.ToDouble(y.Cpc);
                            return compareDir * xPerCost.CompareTo(yPerCost);
                        }
                        if (word == StringTable.EUB6NyYlX5(91898))
                        {
                            if (!x.CpcRatio.HasValue) { return (-1) * compareDir; }
                            if (!y.CpcRatio.HasValue) { return (1) * compareDir; }
                            var xPerCostRatio = MyConvert.ToDouble(x.CpcRatio);
                            var yPerCostRatio = MyConvert.ToDouble(y.CpcRatio);
                            return compareDir * xPerCostRatio.CompareTo(yPerCostRatio);
                        }
                        if (word == StringTable.EUB6NyYlX5(91918))
                        {
                            if (!x.Ctr.HasValue) { return (-1) * compareDir; }
                            if (!y.Ctr.HasValue) { return (1) * compareDir; }
                            var xClickRate = MyConvert.ToDouble(x.Ctr);
                            var yClickRate = MyConvert.ToDouble(y.Ctr);
                            return compareDir * xClickRate.CompareTo(yClickRate);
                        }
                        if (word == StringTable.EUB6NyYlX5(91928))
                        {
                            if (!x.CtrRatio.HasValue) { return (-1) * compareDir; }
                            if (!y.CtrRatio.HasValue) { return (1) * compareDir; }
                            var xClickRateRatio = MyConvert.ToDouble(x.CtrRatio);
                            var yClickRateRatio = MyConvert.ToDouble(y.CtrRatio);
                            return compareDir * xClickRateRatio.CompareTo(yClickRateRatio);
                        }

                        //默认: 置顶优先, 再按使用时间
                        if (x.SetTop == y.SetTop) { return -1 * x.UseDate.CompareTo(y.UseDate); }
                        // With no sort column, pinned rows come before unpinned ones, and rows
                        // with the same pin state are ordered by UseDate from newest to oldest.
                        // compareDir is not applied here: true compares above false and the sign
                        // is flipped, so a pinned row always precedes an unpinned one.
                        return -1 * x.SetTop.CompareTo(y.SetTop);
                    });
                }

                //bind
                this.curGridHelper.ToClearSelect();
                // The helper's rows are replaced by newData in sorted order, so indexes into
                // newData match grid row indexes from here on.
                this.curGridHelper.ToBindingDataClear();
                this.curGridHelper.ToLoadBindingDataIndex(newData);

                // The previous selection is restored by looking up each item's ID and platform in
                // the new order, because the row objects may be new. Items now filtered out are
                // not reselected.
                if (selectedItems != null && selectedItems.Count > 0)
                {
                    var selectedIndex= new List<int>();
                    foreach (var item in selectedItems)
                    {
                        var index = newData.FindIndex(c=> c.AccID==item.AccID && c.Platform == item.Platform);
                        if (index != -1)
                        {
                            selectedIndex.Add(index);
                        }
                    }
                    this.curGridHelper.ToSetSelectIndexes(selectedIndex);
                }
                // A single redraw once both the rows and the selection are in place.
                this.curGridHelper.ToBindingDataUpdate();

                //表格数据集合
                dataSourceOriginalDo.Clear();
                // dataSourceOriginalDo is refilled from what the helper now holds, so it mirrors
                // the rows in the grid. Background tasks and callbacks check it to decide whether
                // a redraw is needed.
                var allDatas = this.curGridHelper.ToGetAllDatas();
                if (allDatas != null && allDatas.Count > 0)
                {
                    foreach (var item in allDatas)
                    {
                        dataSourceOriginalDo[GetItemKey(item)] = item;
                    }
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(18652), ex);
            }
        }

        /// <summary>
        /// 是否更新来自外部的改变(置顶)
        /// </summary>
        private void AddBatchInfoActionForSetTop(List<MAccBase> change)
        {
            try
            {
                // needChangeSetTop is true only while ChangeSetTop raises its own event, so this
                // control ignores the echo of its own pin change.
                if(needChangeSetTop) { return; }

                if (change == null || change.Count == 0)
                {
                    return;
                }

                foreach (var item in change)
                {
                    // Updates whichever of the two dictionaries holds the account. Accounts not
                    // loaded in this view are ignored.
                    var key = GetKey(item.AccID, item.Platform);

                    MAccReportItem model;
                    if (dataSourceDo.TryGetValue(key, out model))
                    {
                        model.SetTop = item.SetTop;
                    }
                    if (dataSourceOriginalDo.TryGetValue(key, out model))
                    {
                        model.SetTop = item.SetTop;
                    }
                }

                // With no sort column active, the default order depends on SetTop, so a full
                // rebind re-sorts the rows and keeps the selection. Under a column sort, pinning
                // does not move rows and a redraw is enough.
                if (string.IsNullOrEmpty(curWord))
                {
                    NotifyDataBindings(dataSourceDo.Values.ToList(), this.curGridHelper.ToGetSelectedDatas());
                }
                else
                {
                    this.curGridHelper.ToBindingDataUpdate();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27938), ex);
            }
        }

        /// <summary>
        /// 设置置顶并通知外部
        /// </summary>
        private void ChangeSetTop(List<MAccReportItem> report,bool setTop)
        {
            try
            {
                var change = new List<MAccBase>();

                foreach (var item in report)
                {
                    // The flag is set on the passed row and again on the dictionary entries under
                    // the same key, which may be the same object.
                    item.SetTop = setTop;
                    var key = GetItemKey(item);

                    if (dataSourceDo != null && dataSourceDo.Count > 0)
                    {
                        MAccReportItem model;
                        dataSourceDo.TryGetValue(key, out model);
                        model.SetTop = item.SetTop;
                    }

                    if (dataSourceOriginalDo != null && dataSourceOriginalDo.Count > 0)
                    {
                        MAccReportItem model;
                        dataSourceOriginalDo.TryGetValue(key, out model);
                        model.SetTop = item.SetTop;
                    }
                    change.Add(item);
                }

                // Same rebind-or-redraw choice as the external pin listener, so a pinned row jumps
                // to the top only in the default order.
                if (string.IsNullOrEmpty(curWord))
                {
                    NotifyDataBindings(dataSourceDo.Values.ToList(), this.curGridHelper.ToGetSelectedDatas());
                }
                else
                {
                    this.curGridHelper.ToBindingDataUpdate();
                }

                // The flag brackets RaiseSetTopChanged so this control's own
                // AddBatchInfoActionForSetTop returns at once. The flag is cleared as soon as the
                // raise call returns.
                needChangeSetTop = true;

                AccountEventBus.RaiseSetTopChanged(change);

                needChangeSetTop = false;

                // The pin flags are saved only after the other listeners have been told, and the
                // whole list of changed rows is passed in one call.
                PlatformAgentLookup.SaveSetTop(change);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(27982), ex);
            }
        }

        /// <summary>
        /// 报表数据填充
        /// </summary>
        private static void FillReportItem(MAccReportTaskItem item, MReportData report_L, MReportData report_R,
            ref MAccReportItem accRpt)
        {
            try
            {
                // Clears the loading flag and stores the range and device that produced these
                // figures. AccName_LinkButton_Click and ExportDaily later read them back.
                accRpt.ReportRefreshing = false;
                accRpt.StartDate = item.ReportRange.StartDate;
                accRpt.EndDate = item.ReportRange.EndDate;
                accRpt.StartDateRatio = item.ReportRange.RatioStartDate;
                accRpt.EndDateRatio = item.ReportRange.RatioEndDate;
                accRpt.Device = item.ReportRange.Device;

                // SumCachedReport returns null only after an exception. A null main-period sum is
                // shown as zeros rather than left empty, and the comparison side below follows the
                // same rule.
                if (report_L == null)
                {
                    accRpt.Cost = 0;
                    accRpt.Click = 0;
                    accRpt.Imp = 0;
                    accRpt.Cpc = 0;
                    accRpt.Ctr = 0;
                }
                else
                {
                    accRpt.Cost = report_L.Cost;
                    accRpt.Click = report_L.Click;
                    accRpt.Imp = report_L.Imp;
                    accRpt.Cpc = report_L.Cpc;
                    accRpt.Ctr = report_L.Ctr;
                }

                if (report_R == null)
                {
                    accRpt.CostRatio = 0;
                    accRpt.ClickRatio = 0;
                    accRpt.ImpRatio = 0;
                    accRpt.CpcRatio = 0;
                    accRpt.CtrRatio = 0;
                }
                else
                {
                    accRpt.CostRatio = report_R.Cost;
                    accRpt.ClickRatio = report_R.Click;
                    accRpt.ImpRatio = report_R.Imp;
                    accRpt.CpcRatio = report_R.Cpc;
                    accRpt.CtrRatio = report_R.Ctr;
                }

                // Called last, once every figure and ratio field is in place.
                accRpt.SetReportValue();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(String.Empty, ex);
            }
        }

        /// <summary>
        /// 报表拉取(单日)
        /// </summary>
        private MReportData GetDayReport(long accID, EPlatform platform, DateTime StartDate, DateTime EndDate,
            EReportDeviceType device)
        {
            try
            {
                // The result starts as a new MReportData tagged with the account and platform.
                // When the account is not in the current list, it is returned with no figures
                // added.
                var res = new MReportData();

                res.Aid= accID;
                res.Pt= platform;

                ResAccList account=null;

                if (RuntimeManager.CurrrentAccountList != null
                    && RuntimeManager.CurrrentAccountList.Count > 0)
                {
                    account = RuntimeManager.CurrrentAccountList.Find(c => c.Aid== accID&&c.Plat== platform);
                }

                if (account != null)
                {

                    // Fetches the records for the range and device through ReportSourceManager
                    // with the shared controller, then adds up cost, clicks and impressions across
                    // them.
                    var reportDataList = ReportSourceManager.取得缺少報表(controller, account,
                                StartDate.Date, EndDate, device, null);

                    if (reportDataList != null && reportDataList.Count > 0)
                    {
                        foreach (var item in reportDataList)
                        {
                            res.Cost += item.Cost;
                            res.Click += item.Click;
                            res.Imp += item.Imp;
                        }
                    }

                    // Cpc is cost divided by clicks, for example 60 over 20 clicks gives 3. Zero
                    // clicks or zero cost yield 0 without dividing.
                    if (res.Click == 0 || res.Cost == 0)
                    {
                        res.Cpc = 0;
                    }
                    else
                    {
                        res.Cpc = res.Cost / res.Click;
                    }

                    // Ctr is clicks over impressions as a double, for example 20 clicks over 400
                    // impressions gives 0.05. Zero clicks or impressions yield 0.
                    if (res.Click == 0 || res.Imp == 0)
                    {
                        res.Ctr = 0;
                    }
                    else
                    {
                        res.Ctr = ((double)res.Click) / res.Imp;
                    }
                }

                return res;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28002), ex);
                return null;
            }
        }

        /// <summary>
        /// 报表汇总(来自已拉取的单日数据)
        /// </summary>
        private MReportData SumCachedReport(ResAccList acc, DateTime startDate, DateTime endDate,
            EReportDeviceType device)
        {
            try
            {
                // Expands the device choice into the devices whose daily entries are summed. All
                // means PC plus Mobile, and PC or Mobile alone means just that one. Any other
                // value keeps the initial PC plus Mobile list.
                var deviceList = new List<EReportDeviceType>() {
                        EReportDeviceType.PC,EReportDeviceType.Mobile
                    };

                switch (device)
                {
                    case EReportDeviceType.All:
                        deviceList = new List<EReportDeviceType>() {
                        EReportDeviceType.PC,EReportDeviceType.Mobile
                    };
                        break;
                    case EReportDeviceType.PC:
                        deviceList = new List<EReportDeviceType>() {
                        EReportDeviceType.PC
                        };
                        break;
                    case EReportDeviceType.Mobile:
                        deviceList = new List<EReportDeviceType>() {
                        EReportDeviceType.Mobile
                        };
                        break;
                }

                var res = new MReportData();

                res.Aid = acc.Aid;
                res.Pt = acc.Plat;

                //单日
                for (var dt = startDate; dt <= endDate; dt = dt.AddDays(1))
                {
                    // Walks every day from startDate to endDate inclusive and every listed device,
                    // adding only keys present in mReportDataModLock. Missing days count as zero,
                    // and a seven-day All range makes fourteen lookups.
                    foreach (var deviceItem in deviceList)
                    {
                        var key = GetDailyReportKey(acc, deviceItem, dt);

                        MReportData mReportModel;

                        if (mReportDataModLock.TryGetValue(key, out mReportModel))
                        {
                            res.Cost += mReportModel.Cost;
                            res.Click += mReportModel.Click;
                            res.Imp += mReportModel.Imp;
                        }
                    }
                }

                // Rates use the same zero guards as GetDayReport and come from the summed totals,
                // not averaged per day. Two days of 10 clicks over 100 impressions and 30 clicks
                // over 100 impressions give 40/200 = 0.2.
                if (res.Click == 0 || res.Cost == 0)
                {
                    res.Cpc = 0;
                }
                else
                {
                    res.Cpc = res.Cost / res.Click;
                }

                if (res.Click == 0 || res.Imp == 0)
                {
                    res.Ctr = 0;
                }
                else
                {
                    res.Ctr = ((double)res.Click) / res.Imp;
                }

                return res;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28002), ex);
                return null;
            }
        }

        /// <summary>
        /// 报表拉取进度
        /// </summary>
        private void UpdateReportProgress(int controllerTag, int currentCount, int modCount)
        {
            try
            {
                // Progress from a run that has since been reset is ignored, so it cannot overwrite
                // the label restored by the reset.
                if (controllerTag != controller.TaskTag) { return; }

                InvokeHelper.Invoke(this, () =>
                {
                    // The label shows finished and total tasks, for example 3 and 10 after three
                    // of ten accounts are done.
                    this.Button_Report.Content = String.Format(StringTable.EUB6NyYlX5(91948), currentCount, modCount);
                }, StringTable.EUB6NyYlX5(28032), 0);
            }

            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28032), ex);
            }
        }

        /// <summary>
        /// 报表拉取(单个账户)
        /// </summary>
        private void ReportTask(MAccReportTaskItem taskItem, MultiThreadTaskState state)
        {
            try
            {
                // A task created before the last TaskTag increment marks its state cancelled and
                // returns. The finally block then skips the progress count as well, since the tags
                // differ.
                if (controller.TaskTag != taskItem.TaskTag)
                {
                    state.Cancel = true;
                    return;
                }

                //当前周期报表
                var resultCtrl = ReportSourceManager.取得缺少報表(controller, taskItem.Acc,
                                taskItem.ReportRange.StartDate, taskItem.ReportRange.EndDate, taskItem.ReportRange.Device,
                                null);
                // Day records for the main period go into the static cache under account, device,
                // platform and day. The comparison period fills the same cache, so overlapping
                // ranges share entries.
                if (resultCtrl != null && resultCtrl.Count > 0)
                {
                    foreach (var report in resultCtrl)
                    {
                        var key = GetDailyReportKey(report);
                        mReportDataModLock[key] = report;
                    }
                }
                //对比周期报表
                var result = ReportSourceManager.取得缺少報表(controller, taskItem.Acc,
                               taskItem.ReportRange.RatioStartDate, taskItem.ReportRange.RatioEndDate, taskItem.ReportRange.Device,
                               null);
                if (result != null && result.Count > 0)
                {
                    foreach (var report in result)
                    {
                        var key = GetDailyReportKey(report);
                        mReportDataModLock[key] = report;
                    }
                }

                // Both sums read only from the cache, so each period's totals come from the
                // entries stored just above.
                var reportRange_L = SumCachedReport(
                    taskItem.Acc, taskItem.ReportRange.StartDate, taskItem.ReportRange.EndDate, taskItem.ReportRange.Device);
                var reportRange_R = SumCachedReport(
                    taskItem.Acc, taskItem.ReportRange.RatioStartDate, taskItem.ReportRange.RatioEndDate, taskItem.ReportRange.Device);
                // The row is looked up by account key in each dictionary. A row missing from one
                // of them is not filled there, and a row no longer in the grid causes no redraw.
                var key_ = GetAccKey(taskItem.Acc);

                MAccReportItem report_item=null;
                if (dataSourceDo.TryGetValue(key_, out report_item))
                {
                    FillReportItem(taskItem, reportRange_L, reportRange_R,ref report_item);
                }
                //表格中显示的数据
                if (dataSourceOriginalDo.TryGetValue(key_, out report_item))
                {
                    FillReportItem(taskItem, reportRange_L, reportRange_R, ref report_item);
                    // Only a row present among the grid's rows triggers a redraw.
                    this.curGridHelper.ToBindingDataUpdate();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28064), ex);
            }
            finally
            {
                // Only tasks of the current run count toward progress. The worker then sleeps 5 ms
                // before taking its next task.
                if (controller.TaskTag == taskItem.TaskTag)
                {
                    MyTools.CountIncrement(ref mReportCurrentCount);
                    UpdateReportProgress(taskItem.TaskTag, mReportCurrentCount, mReportMaxCount);
                    Thread.Sleep(5);
                }
            }
        }

        /// <summary>
        /// 报表拉取
        /// </summary>
        private void RunReportTasks(List<MAccReportTaskItem> taskList)
        {
            try
            {
                //检查
                if (taskList == null || taskList.Count == 0) { return; }

                // The static daily cache is emptied before and after a run so figures do not carry
                // over between pulls. Being static, it is shared by every instance of this
                // control.
                mReportDataModLock.Clear();
                mReportCurrentCount = 0;
                // The total is the task count, for example ten accounts show 0 of 10 before the
                // first one finishes.
                mReportMaxCount = taskList.Count;

                UpdateReportProgress(controller.TaskTag, mReportCurrentCount, mReportMaxCount);


                // Runs ReportTask over the list through MultiThreadHelper, with 2 passed as its
                // second argument.
                var mtw = new MultiThreadHelper<MAccReportTaskItem>(ReportTask, 2);

                mtw.Work(taskList);

                mReportDataModLock.Clear();

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28094), ex);
            }
            finally
            {
                // Whatever happened, the button is re-enabled and its label reset on the UI
                // thread.
                InvokeHelper.Invoke(
                    this, () =>
                    {
                        this.Button_Report.IsEnabled = true;
                        this.Button_Report.Content = StringTable.EUB6NyYlX5(29366);
                    }, StringTable.EUB6NyYlX5(28094), 0);

            }

        }

        /// <summary>
        /// 账户信息更新回调
        /// </summary>
        private void AccInfoUpdated(int currentCount, int modCount, bool updateStatus, MAccBase acc, object json)
        {
            try
            {
                // Wb_BAccInfo calls this once per account with running counts, and the button text
                // shows that progress.
                InvokeHelper.Invoke(
                    this, () =>
                    {
                        this.Button_AccInfo.Content = String.Format(StringTable.EUB6NyYlX5(91978), currentCount, modCount);
                    }, StringTable.EUB6NyYlX5(28116), 0);

                // The refreshing flag is cleared even for a failed update. Only a successful
                // update that carries a payload changes the rows.
                acc.InfoRefreshing = false;

                var key = GetKey(acc.AccID, acc.Platform);

                if (updateStatus && json != null)
                {
                    // ApplyAccountInfo fills the account object from the payload. Status, balance
                    // and budget, in raw and display form, are then copied to the matching rows in
                    // both dictionaries.
                    AccountFetch.AccountInfoHelper.ApplyAccountInfo(acc, json);

                    MAccReportItem model;

                    if (dataSourceDo.TryGetValue(key, out model))
                    {
                        model.Status = acc.Status;
                        model.StatusError = acc.StatusError;

                        model.Balance = acc.Balance;
                        model.VBalance = acc.VBalance;

                        model.Budget = acc.Budget;
                        model.VBudget = acc.VBudget;
                    }
                    if (dataSourceOriginalDo.TryGetValue(key, out model))
                    {
                        model.Status = acc.Status;
                        model.StatusError = acc.StatusError;

                        model.Balance = acc.Balance;
                        model.VBalance = acc.VBalance;

                        model.Budget = acc.Budget;
                        model.VBudget = acc.VBudget;
                    }
                }

                // Redraws only when the account is among the rows now in the grid.
                if (dataSourceOriginalDo.ContainsKey(key))
                {
                    this.curGridHelper.ToBindingDataUpdate();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28116), ex);
            }

        }

        /// <summary>
        /// 批量更新账户信息
        /// </summary>
        private void UpdateAccInfoTask(MUserCache user, List<MAccReportItem> selectedDatas)
        {
            try
            {
                var infoList = new List<MAccBase>();
                foreach (var item in selectedDatas)
                {
                    // Each selected row is itself the MAccBase passed on, so AccInfoUpdated
                    // receives the row object and clears its InfoRefreshing directly.
                    item.InfoRefreshing = true;
                    infoList.Add(item);
                }
                this.curGridHelper.ToBindingDataUpdate();

                // Wb_BAccInfo is constructed with 10 and AccInfoUpdated as its progress handler.
                // The finally block restores the button once LoadAccounts returns or throws.
                var account = new Wb_BAccInfo(10, new Wb_BAccInfo.ProgressHandler(AccInfoUpdated));
                account.LoadAccounts(infoList);
            }

            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28094), ex);
            }
            finally
            {
                InvokeHelper.Invoke(
                   this, () =>
                   {
                       this.Button_AccInfo.IsEnabled = true;
                       this.Button_AccInfo.Content = StringTable.EUB6NyYlX5(29378);
                   }, StringTable.EUB6NyYlX5(28156), 0);
            }

        }

        /// <summary>
        /// 是否更新来自外部的改变(备注)
        /// </summary>
        private void AddBatchInfoActionForNote(List<MAccBase> change)
        {
            try
            {
                // Same echo guard as the pin listener, using needChangeNote, so this control's own
                // note broadcast is ignored here.
                if (needChangeNote) { return; }

                if (change == null || change.Count == 0)
                {
                    return;
                }

                foreach (var item in change)
                {
                    var key = GetKey(item.AccID, item.Platform);

                    MAccReportItem model;
                    if (dataSourceDo.TryGetValue(key, out model))
                    {
                        model.Note = item.Note;
                    }
                    if (dataSourceOriginalDo.TryGetValue(key, out model))
                    {
                        model.Note = item.Note;
                    }
                }

                // Notes never affect the default order, so a redraw is enough here, unlike pin
                // changes, which may need a rebind.
                this.curGridHelper.ToBindingDataUpdate();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28192), ex);
            }
        }

        /// <summary>
        /// 批量设置备注
        /// </summary>
        private void ChangeNote(List<MAccReportItem> report, string note)
        {
            try
            {
                var change = new List<MAccBase>();

                foreach (var item in report)
                {
                    // Writes the same text to every row given, for example the one note from the
                    // batch dialog to all selected rows.
                    item.Note = note;

                    var key = GetItemKey(item);

                    if (dataSourceDo != null && dataSourceDo.Count > 0)
                    {
                        MAccReportItem model;
                        dataSourceDo.TryGetValue(key, out model);
                        model.Note = item.Note;
                    }

                    if (dataSourceOriginalDo != null && dataSourceOriginalDo.Count > 0)
                    {
                        MAccReportItem model;
                        dataSourceOriginalDo.TryGetValue(key, out model);
                        model.Note = item.Note;
                    }
                    change.Add(item);
                }

                this.curGridHelper.ToBindingDataUpdate();

                // The flag brackets RaiseNoteChanged so AddBatchInfoActionForNote skips this
                // control's own event. Saving follows once listeners are told.
                needChangeNote = true;
                {
                    AccountEventBus.RaiseNoteChanged(change);
                }
                needChangeNote = false;

                PlatformAgentLookup.SaveNote(change);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28238), ex);
            }
        }

        /// <summary>
        /// 导出分日报表
        /// </summary>
        private void ExportDaily(Window win, object param)
        {
            try
            {
                // Runs as the loading window's callback with the MAccReportExport as param. A null
                // param or one of another type returns without writing a file.
                if (param == null) { return; }

                var item = param as MAccReportExport;
                if (item == null) { return; }

                var columnNameList = new List<string>();
                //分日报表不导出的列
                var columnIgnoreList = new List<string>();
                // The seven ignored headers are the ones ExportSummary maps to DateRange,
                // DateRangeRatio and the five comparison-period values, so the daily file carries
                // only per-period fields.
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28260));
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28272));
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28288));
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28300));
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28312));
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28324));
                columnIgnoreList.Add(StringTable.EUB6NyYlX5(28338));

                // Headers are read on the UI thread, in the order of the Columns collection. Only
                // visible columns are kept, minus one fixed header and the ignore list.
                InvokeHelper.InvokeOnCheck(
                  this, () =>
                  {
                      var list = this.MyGrid.Columns.ToList();
                      if (list != null && list.Count > 0)
                      {
                          foreach (var column in list)
                          {
                              var colHeader = column.Header.ToString();
                              if (!colHeader.Equals(StringTable.EUB6NyYlX5(6948))
                              && !columnIgnoreList.Contains(colHeader)
                              && (column.Visibility == Visibility.Visible))
                              {
                                  columnNameList.Add(colHeader);
                              }
                          }
                      }
                  }, StringTable.EUB6NyYlX5(28354), 0);

                // FileMode.Create overwrites an existing file. The writer uses Encoding.Default,
                // and CsvHelper formats values with the current culture.
                using (System.IO.FileStream fs = new System.IO.FileStream(item.FilePath, System.IO.FileMode.Create))
                using (System.IO.StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                using (var csv = new CsvWriter(sw, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // With no exportable columns, the file is still created but empty. The method
                    // returns before the existence check, so no success window appears.
                    if (columnNameList == null || columnNameList.Count == 0)
                    {
                        return;
                    }
                    // A date column is put first, and each record writes its day there.
                    columnNameList.Insert(0, StringTable.EUB6NyYlX5(28400));

                    foreach (var columnName in columnNameList)
                    {
                        csv.WriteField(columnName);
                    }
                    csv.NextRecord();

                    var datas = item.ReportDataList;

                    // No rows leaves a file with only the header record and again skips the
                    // success window.
                    if (datas == null || datas.Count == 0) { return; }

                    foreach (var data in datas)
                    {
                        // Rows never filled by a report have no dates and are skipped, so their
                        // accounts do not appear in the daily file.
                        if (data.StartDate == null) { continue; }
                        if (data.EndDate == null) { continue; }

                        // One CSV record per account per day, so a row with a seven-day range
                        // yields seven records.
                        for (DateTime dt = data.StartDate.Value.Date; dt <= data.EndDate.Value.Date; dt = dt.AddDays(1))
                        {
                            var dtString = dt.ToString(StringTable.EUB6NyYlX5(19816));

                            // Each day is fetched again through GetDayReport rather than from the
                            // cache, which RunReportTasks empties after each run. Device.Value
                            // relies on FillReportItem having set it together with the dates.
                            var reportRange = GetDayReport(data.AccID, data.Platform, dt.Date, dt.Date, data.Device.Value);

                            // A new item takes the account fields and that day's figures so
                            // SetViewValue can build the display strings written below.
                            var target = new MAccReportItem();

                            target.AccID = data.AccID;
                            target.AccName = data.AccName;
                            target.Service = data.Service;
                            target.Note = data.Note;
                            target.Balance = data.Balance;
                            target.Budget = data.Budget;
                            target.Status = data.Status;
                            target.Platform = data.Platform;
                            target.Device = data.Device;

                            if (reportRange != null)
                            {
                                target.Cost = reportRange.Cost;
                                target.Click = reportRange.Click;
                                target.Imp = reportRange.Imp;
                                target.Cpc = reportRange.Cpc;
                                target.Ctr = reportRange.Ctr;
                            }
                            else
                            {
                                target.Cost = 0;
                                target.Click = 0;
                                target.Imp = 0;
                                target.Cpc = 0;
                                target.Ctr = 0;
                            }
                            target.SetViewValue();

                            // Fields are written in header order, each header picking one
                            // property. A platform without config info gets a fallback string.
                            foreach (var columnName in columnNameList)
                            {
                                if (columnName == StringTable.EUB6NyYlX5(28400)) { csv.WriteField(dtString); }
                                else if (columnName == StringTable.EUB6NyYlX5(28408))
                                {
                                    var platformInfo = PlatformItemConfig.GetPlatformInfo(target.Platform);
                                    if (platformInfo != null)
                                    {
                                        csv.WriteField(platformInfo.Name);
                                    }
                                    else
                                    {
                                        csv.WriteField(StringTable.EUB6NyYlX5(28550));
                                    }
                                }
                                else if (columnName == StringTable.EUB6NyYlX5(28416)) { csv.WriteField<long>(target.AccID); }
                                else if (columnName == StringTable.EUB6NyYlX5(28428)) { csv.WriteField(target.AccName); }
                                else if (columnName == StringTable.EUB6NyYlX5(28440)) { csv.WriteField(target.Service); }
                                else if (columnName == StringTable.EUB6NyYlX5(28464)) { csv.WriteField(target.Note); }
                                else if (columnName == StringTable.EUB6NyYlX5(28472)) { csv.WriteField(target.Status); }
                                else if (columnName == StringTable.EUB6NyYlX5(28480)) { csv.WriteField(target.VBudget); }
                                else if (columnName == StringTable.EUB6NyYlX5(28488)) { csv.WriteField(target.VBalance); }
                                else if (columnName == StringTable.EUB6NyYlX5(28496)) { csv.WriteField(target.VDevice); }
                                else if (columnName == StringTable.EUB6NyYlX5(28504)) { csv.WriteField(target.VCost); }
                                else if (columnName == StringTable.EUB6NyYlX5(28512)) { csv.WriteField(target.VImp); }
                                else if (columnName == StringTable.EUB6NyYlX5(28520)) { csv.WriteField(target.VClick); }
                                else if (columnName == StringTable.EUB6NyYlX5(28528)) { csv.WriteField(target.VCtr); }
                                else if (columnName == StringTable.EUB6NyYlX5(28538)) { csv.WriteField(target.VCpc); }
                            }
                            csv.NextRecord();
                        }

                    }
                }

                // Success is judged only by the file existing. The result window is queued with
                // BeginInvokeOnCheck rather than shown synchronously.
                if (File.Exists(item.FilePath))
                {
                    TrackManager.ClickV2(
                                EModuleCodeV2.管家_数据管理, 2003002,
                                StringTable.EUB6NyYlX5(28558),
                                string.Empty, true);

                    //打开导出结果提示框
                    InvokeHelper.BeginInvokeOnCheck(this, () =>
                    {
                        var resultWindow = new ExportSuccessWindow(StringTable.EUB6NyYlX5(92012), item.FilePath);
                        resultWindow.Owner = Window.GetWindow(this);
                        resultWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        resultWindow.ShowDialog();
                    }, StringTable.EUB6NyYlX5(28590));
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28354),ex);
                // Failures are logged and shown with the exception message, or with a fixed
                // string-table text when the message is empty.
                InvokeHelper.BeginInvokeOnCheck(this, () =>
                {
                    //获取异常信息,提示
                    var tip = ex.Message;
                    if (string.IsNullOrEmpty(tip))
                    {
                        tip = StringTable.EUB6NyYlX5(92032);
                    }

                    MessageBoxHelper.Show(tip, StringTable.EUB6NyYlX5(92056),false);

                }, StringTable.EUB6NyYlX5(28590));
            }
        }

        /// <summary>
        /// 导出汇总报表
        /// </summary>
        private void ExportSummary(Window win, object param)
        {
            try
            {
                if (param == null) { return; }

                var item = param as MAccReportExport;
                if (item == null) { return; }

                var columnNameList = new List<string>();

                // Unlike the daily export, every visible column except the one fixed header is
                // exported, including the date ranges and comparison values, and no date column is
                // inserted.
                InvokeHelper.InvokeOnCheck(
                  this, () =>
                  {
                      var list = this.MyGrid.Columns.ToList();
                      if (list != null && list.Count > 0)
                      {
                          foreach (var column in list)
                          {
                              var colHeader = column.Header.ToString();
                              if (!colHeader.Equals(StringTable.EUB6NyYlX5(6948))
                              && (column.Visibility == Visibility.Visible))
                              {
                                  columnNameList.Add(colHeader);
                              }
                          }
                        }
                  }, StringTable.EUB6NyYlX5(28354), 0);

                using (System.IO.FileStream fs = new System.IO.FileStream(item.FilePath, System.IO.FileMode.Create))
                using (System.IO.StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                using (var csv = new CsvWriter(sw, System.Globalization.CultureInfo.CurrentCulture))
                {
                    if (columnNameList == null || columnNameList.Count == 0)
                    {
                        return;
                    }

                    foreach (var columnName in columnNameList)
                    {
                        csv.WriteField(columnName);
                    }
                    csv.NextRecord();

                    var datas = item.ReportDataList;

                    if (datas == null || datas.Count == 0) { return; }

                    // One record per selected row, using the values already on the row. No report
                    // data is fetched here, so each row exports whatever display values it
                    // currently holds.
                    foreach (var data in datas)
                    {
                        foreach (var columnName in columnNameList)
                        {
                            if (columnName == StringTable.EUB6NyYlX5(28408))
                            {
                                var platformInfo = PlatformItemConfig.GetPlatformInfo(data.Platform);
                                if (platformInfo != null)
                                {
                                    csv.WriteField(platformInfo.Name);
                                }
                                else
                                {
                                    csv.WriteField(StringTable.EUB6NyYlX5(28550));
                                }
                            }
                            else if (columnName == StringTable.EUB6NyYlX5(28416)) { csv.WriteField<long>(data.AccID); }
                            else if (columnName == StringTable.EUB6NyYlX5(28428)) { csv.WriteField(data.AccName); }
                            else if (columnName == StringTable.EUB6NyYlX5(28440)) { csv.WriteField(data.Service); }
                            else if (columnName == StringTable.EUB6NyYlX5(28464)) { csv.WriteField(data.Note); }
                            else if (columnName == StringTable.EUB6NyYlX5(28472)) { csv.WriteField(data.Status); }
                            else if (columnName == StringTable.EUB6NyYlX5(28480)) { csv.WriteField(data.VBudget); }
                            else if (columnName == StringTable.EUB6NyYlX5(28488)) { csv.WriteField(data.VBalance); }
                            else if (columnName == StringTable.EUB6NyYlX5(28260)) { csv.WriteField(data.DateRange); }
                            else if (columnName == StringTable.EUB6NyYlX5(28272)) { csv.WriteField(data.DateRangeRatio); }
                            else if (columnName == StringTable.EUB6NyYlX5(28496)) { csv.WriteField(data.VDevice); }
                            else if (columnName == StringTable.EUB6NyYlX5(28504)) { csv.WriteField(data.VCost); }
                            else if (columnName == StringTable.EUB6NyYlX5(28288)) { csv.WriteField(data.VCostRatio); }
                            else if (columnName == StringTable.EUB6NyYlX5(28512)) { csv.WriteField(data.VImp); }
                            else if (columnName == StringTable.EUB6NyYlX5(28300)) { csv.WriteField(data.VImpRatio); }
                            else if (columnName == StringTable.EUB6NyYlX5(28520)) { csv.WriteField(data.VClick); }
                            else if (columnName == StringTable.EUB6NyYlX5(28312)) { csv.WriteField(data.VClickRatio); }
                            else if (columnName == StringTable.EUB6NyYlX5(28528)) { csv.WriteField(data.VCtr); }
                            else if (columnName == StringTable.EUB6NyYlX5(28324)) { csv.WriteField(data.VCtrRatio); }
                            else if (columnName == StringTable.EUB6NyYlX5(28538)) { csv.WriteField(data.VCpc); }
                            else if (columnName == StringTable.EUB6NyYlX5(28338)) { csv.WriteField(data.VCpcRatio); }
                        }
                        csv.NextRecord();
                    }
                }

                // Same existence check and queued success window as the daily export, with a
                // different tracking code.
                if (File.Exists(item.FilePath))
                {

                    TrackManager.ClickV2(
                                EModuleCodeV2.管家_数据管理, 2003001,
                                StringTable.EUB6NyYlX5(28632),
                                string.Empty, true);

                    //打开导出结果提示框
                    InvokeHelper.BeginInvokeOnCheck(this, () =>
                    {
                        var resultWindow = new ExportSuccessWindow(StringTable.EUB6NyYlX5(92012), item.FilePath);
                        resultWindow.Owner = Window.GetWindow(this);
                        resultWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        resultWindow.ShowDialog();
                    }, StringTable.EUB6NyYlX5(28590));
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28354), ex);
                InvokeHelper.BeginInvokeOnCheck(this, () =>
                {
                    //获取异常信息,提示
                    var tip = ex.Message;
                    if (string.IsNullOrEmpty(tip))
                    {
                        tip = StringTable.EUB6NyYlX5(92032);
                    }

                    MessageBoxHelper.Show(tip, StringTable.EUB6NyYlX5(92056),false);

                }, StringTable.EUB6NyYlX5(28590));
            }
        }

        /// <summary>
        /// 获取列配置
        /// </summary>
        private ColumnSetting GetDefaultColumnSetting()
        {
            // Built on the UI thread with four frozen columns and every grid column shown, in
            // Columns collection order. If an exception occurs, the partly filled object is still
            // returned.
            var defaultSetting = new ColumnSetting();
            try
            {
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    var columnsInfo = this.MyGrid.Columns.ToList();

                    defaultSetting.Frozen = 4;
                    defaultSetting.Columns = new List<ColumnSettingItem>();
                    for (int colIndex = 0; colIndex < columnsInfo.Count; colIndex++)
                    {
                        var col = columnsInfo[colIndex];

                        var item = new ColumnSettingItem();
                        item.Name = col.Header.ToString();
                        item.Show = true;
                        defaultSetting.Columns.Add(item);
                    }
                }, StringTable.EUB6NyYlX5(28664), 0);
            }

            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28664), ex);
            }

            return defaultSetting;
        }

        /// <summary>
        /// 保存项目顺序等
        /// </summary>
        private void SaveColumnSetting()
        {
            try
            {
                InvokeHelper.InvokeOnCheck(
                    this, () =>
                    {
                        var setting = new ColumnSetting();
                        // Captures the current frozen count and each column's header and
                        // visibility. The columns are sorted by DisplayIndex first, so the saved
                        // list follows the on-screen order.
                        setting.Frozen = this.MyGrid.FrozenColumnCount;

                        setting.Columns = new List<ColumnSettingItem>();
                        var columnsInfo = this.MyGrid.Columns.ToList();

                        if (columnsInfo != null && columnsInfo.Count > 0)
                        {
                            columnsInfo.Sort((x, y) => x.DisplayIndex.CompareTo(y.DisplayIndex));

                            for (int colIndex = 0; colIndex < columnsInfo.Count; colIndex++)
                            {
                                ColumnSettingItem item = new ColumnSettingItem();
                                item.Name = columnsInfo[colIndex].Header.ToString();
                                if (columnsInfo[colIndex].Visibility == Visibility.Visible)
                                {
                                    item.Show = true;
                                }
                                else
                                {
                                    item.Show = false;
                                }
                                setting.Columns.Add(item);
                            }
                        }

                        SettingManager.SaveAccReportColumns(setting);
                    }, StringTable.EUB6NyYlX5(28702), 0);
            }

            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28702), ex);
            }
        }

        /// <summary>
        /// 加载项目顺序等
        /// </summary>
        private void LoadColumnSetting()
        {
            try
            {
                InvokeHelper.InvokeOnCheck(
                    this, () =>
                    {
                        // visibleColumnDic is rebuilt from scratch. CheckSearch only searches
                        // fields whose header is present in it.
                        this.visibleColumnDic.Clear();

                        var columnsInfo = this.MyGrid.Columns.ToList();
                        var setting = SettingManager.LoadAccReportColumns(GetDefaultColumnSetting());

                        int displayIndex = 0;
                        // Saved entries are applied in saved order. Each matching column gets its
                        // visibility and the next DisplayIndex and is removed from the working
                        // list. Saved names with no matching header are skipped without using an
                        // index.
                        foreach (var item in setting.Columns)
                        {
                            var col = columnsInfo.Find(c => c.Header.ToString().Equals(item.Name));
                            if (col != null)
                            {
                                if (item.Show)
                                {
                                    col.Visibility = Visibility.Visible;
                                    this.visibleColumnDic[col.Header.ToString()] = true;
                                }
                                else
                                {
                                    col.Visibility = Visibility.Collapsed;
                                }

                                col.DisplayIndex = displayIndex;
                                displayIndex++;
                                columnsInfo.Remove(col);
                            }
                        }

                        //新加入的列
                        if (columnsInfo != null && columnsInfo.Count > 1)
                        {
                            // Columns left over, that is missing from the saved setting, are shown
                            // after the saved ones in collection order and count as visible for
                            // searching.
                            for (int colIndex = 0; colIndex < columnsInfo.Count; colIndex++)
                            {
                                var col = columnsInfo[colIndex];
                                col.Visibility = Visibility.Visible;
                                col.DisplayIndex = displayIndex;
                                this.visibleColumnDic[col.Header.ToString()] = true;
                                displayIndex++;
                            }
                        }

                        //冻结列
                        this.MyGrid.FrozenColumnCount = setting.Frozen;

                    }, StringTable.EUB6NyYlX5(28728), 0);
            }

            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28728), ex);
            }
        }

        /// <summary>
        /// 检查搜索条件
        /// </summary>
        private bool CheckSearch(string searchWord, MAccReportItem item)
        {
            try
            {
                // The platform filter comes first. With curPlatform set, rows of other platforms
                // fail whatever the keyword.
                if (item == null) { return false; }

                if (this.curPlatform != null)
                {
                    if (item.Platform != this.curPlatform.Value) { return false; }
                }

                // An empty keyword keeps every row of the chosen platform.
                if (string.IsNullOrEmpty(searchWord)) { return true; }

                // Each field is tried only while no earlier one matched and only if its column is
                // visible, so hiding a column also stops it from being searched. For example, the
                // keyword 12 matches account ID 3120 only while that column is visible.
                var result = false;

                //搜索账户ID
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28416)) && SearchLong(item.AccID, searchWord))
                {
                    result = true;
                }

                //搜索账户名称
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28428)) && SearchString(item.AccName, searchWord))
                {
                    result = true;
                }

                //搜索所属推广组
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28440)) && SearchString(item.Service, searchWord))
                {
                    result = true;
                }

                //搜索备注
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28464)) && SearchString(item.Note, searchWord))
                {
                    result = true;
                }

                //搜索账户状态
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28472)) && SearchString(item.Status, searchWord))
                {
                    result = true;
                }

                //搜索预算
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28480)) && SearchString(item.VBudget, searchWord))
                {
                    result = true;
                }

                //搜索余额
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28488)) && SearchString(item.VBalance, searchWord))
                {
                    result = true;
                }

                //搜索周期
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28260)) && SearchString(item.DateRange, searchWord))
                {
                    result = true;
                }
                //搜索对比周期
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28272)) && SearchString(item.DateRangeRatio, searchWord))
                {
                    result = true;
                }

                //搜索花费
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28504)) && SearchString(item.VCost, searchWord))
                {
                    result = true;
                }
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28288)) && SearchString(item.VCostRatio, searchWord))
                {
                    result = true;
                }

                //搜索点击量
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28520)) && SearchString(item.VClick, searchWord))
                {
                    result = true;
                }
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28312)) && SearchString(item.VClickRatio, searchWord))
                {
                    result = true;
                }

                //搜索展现量
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28512)) && SearchString(item.VImp, searchWord))
                {
                    result = true;
                }
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28300)) && SearchString(item.VImpRatio, searchWord))
                {
                    result = true;
                }

                //搜索点击率
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28528)) && SearchString(item.VCtr, searchWord))
                {
                    result = true;
                }
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28324)) && SearchString(item.VCtrRatio, searchWord))
                {
                    result = true;
                }

                //搜索平均点击价格
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28538)) && SearchString(item.VCpc, searchWord))
                {
                    result = true;
                }
                if (!result && visibleColumnDic.ContainsKey(StringTable.EUB6NyYlX5(28338)) && SearchString(item.VCpcRatio, searchWord))
                {
                    result = true;
                }

                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28758), ex);
                return false;
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private bool SearchLong(long source, string obj)
        {
            try
            {
                // A substring test on the ID's decimal digits. Contains is ordinal, and digits
                // need no lowercasing.
                if (source.ToString().Contains(obj))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28794), ex);
                return false;
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private bool SearchString(string source, string obj)
        {
            try
            {
                // Empty fields never match. The field is lowercased and tested with ordinal
                // Contains against the keyword, which NotifyDataBindings has already lowercased,
                // so Shop matches sh.
                if (string.IsNullOrEmpty(source)) { return false; }
                if (source.ToLower().Contains(obj))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28794), ex);
                return false;
            }
        }

        /// <summary>
        /// 复制方法
        /// </summary>
        private void GridCopyItem(object target, object source)
        {
            try
            {
                // The grid helper calls this to copy one row's values into another through
                // MAccReportItem.Copy.
                var t = target as MAccReportItem;
                var s = source as MAccReportItem;

                t.Copy(s);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28838), ex);
            }
        }

        /// <summary>
        /// 设置行选中个数
        /// </summary>
        private void GridSelectCountChanged(int total, int selected)
        {
            try
            {
                // Maps the counts to the three-state header box. No rows or no selection gives
                // unchecked, all rows gives checked, and 3 of 10 gives the indeterminate null
                // state.
                if (selected == 0 || total == 0)
                {
                    CheckAllItem(false);
                }
                else if (total == selected)
                {
                    CheckAllItem(true);
                }
                else
                {
                    CheckAllItem(null);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28866), ex);
            }
        }

        /// <summary>
        /// 设置行选中
        /// </summary>
        private void GridSetSelectValue(object value, bool isSelect)
        {
            // Stores the helper's selection state in the row's ProSelected flag.
            try
            {
                (value as MAccReportItem).ProSelected = isSelect;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28914), ex);
            }
        }

        /// <summary>
        /// 自定义排序
        /// </summary>
        private void GridSortBindingDataIndex(string sortWord, ListSortDirection? dir)
        {
            try
            {
                // An empty sort word restores the default pin and use-date order and resets the
                // direction to ascending. Otherwise the word and direction drive the comparer in
                // NotifyDataBindings, and a null direction counts as ascending.
                if (string.IsNullOrEmpty(sortWord))
                {
                    this.curWord = string.Empty;
                    this.curSortDirection = SortDirection.Asc;
                }
                else
                {
                    this.curWord = sortWord;
                    if (dir == ListSortDirection.Descending)
                    {
                        this.curSortDirection = SortDirection.Desc;
                    }
                    else
                    {
                        this.curSortDirection = SortDirection.Asc;
                    }
                }
                // Sorting happens here rather than in the grid, through a full rebind that keeps
                // the selection.
                NotifyDataBindings(dataSourceDo.Values.ToList(), this.curGridHelper.ToGetSelectedDatas());
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(28954), ex);
            }
        }

        /// <summary>
        /// 全部选中
        /// </summary>
        private void SelectAllCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MySelectAllLoadModData();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
         }

        /// <summary>
        /// 全部选中
        /// </summary>
        private void SelectAllCheck_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                MySelectAllLoadModData();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        /// <summary>
        /// 全部反选
        /// </summary>
        private void SelectAllCheck_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                MyBackAllLoadModData();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        /// <summary>
        /// 全选复选框状态 bool?: true选中/false未选中/null为中间状态
        /// </summary>
        private void CheckAllItem(bool? value)
        {
            // Setting IsChecked to true or false fires Checked or Unchecked. The flag raised
            // around it makes both select-all handlers return at once, so a change made from code
            // neither reselects nor clears rows.
            InvokeHelper.InvokeOnCheck(this, () =>
            {
                IsCheckAllWordClicked = true;
                this.SelectAllCheck.IsChecked = value;
                IsCheckAllWordClicked = false;
            }, StringTable.EUB6NyYlX5(29006), 0);
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void MySelectAllLoadModData()
        {
            try
            {
                // Returns while CheckAllItem is changing the header box from code, so a count
                // update cannot loop back into selecting every row.
                if (IsCheckAllWordClicked) { return; }

                // Clears, then selects every index the helper holds, which means all rows that
                // passed the filter. It then redraws and checks the header box.
                this.curGridHelper.ToClearSelect();

                var allDatas=this.curGridHelper.ToGetAllDatas();
                if (allDatas != null)
                {
                    for (int rowIndex = 0; rowIndex < allDatas.Count; rowIndex++)
                    {
                        this.curGridHelper.ToSetSelect(rowIndex);
                    }
                }

                this.curGridHelper.ToBindingDataUpdate();
                CheckAllItem(true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(29036), ex);
            }
        }

        /// <summary>
        /// 全部反选
        /// </summary>
        private void MyBackAllLoadModData()
        {
            try
            {
                if (IsCheckAllWordClicked) { return; }

                // Does nothing when no row is selected, so no redraw or checkbox change happens.
                var count= this.curGridHelper.ToGetSelectCount();
                if (count != 0)
                {
                    this.curGridHelper.ToClearSelect();
                    this.curGridHelper.ToBindingDataUpdate();
                    CheckAllItem(false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(29062), ex);
            }
        }

        /// <summary>
        /// 刷新：重读账户数据源，其刷新事件再更新表格
        /// </summary>
        public void RefreshControl(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            // Only asks the account source to refresh. The grid updates later through
            // AccountListRefreshChanged when that source raises Refreshed.
            MainViewHub.AccDataSourceHolder.AccDataSource.ToRefresh(aForce, null, aAsyn);
        }

        /// <summary>
        /// 模块被创建时
        /// </summary>
        public void ModuleCreated()
        {
            try
            {
                // Clears the static daily cache, then builds columns and rows only when none are
                // loaded, so re-creating the module keeps existing rows and their report figures.
                mReportDataModLock.Clear();
                if (dataSourceDo == null || dataSourceDo.Count == 0)
                {
                    this.LoadColumnSetting();
                    var dataSource = GetData();
                    this.NotifyDataBindings(dataSource, null);
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(29092), ex);
            }
        }

        /// <summary>
        /// 报表单日数据Key
        /// </summary>
        private static decimal GetDailyReportKey(ResAccList a, EReportDeviceType dev, DateTime dt)
        {
            // Both shorter overloads forward to the four-argument form, so cache writes in
            // ReportTask and reads in SumCachedReport build identical keys.
            return GetDailyReportKey(a.Plat, a.Aid, dev, dt);
        }

        /// <summary>
        /// 报表单日数据Key
        /// </summary>
        private static decimal GetDailyReportKey(MReportData a)
        {
            return GetDailyReportKey(a.Pt, a.Aid, a.Dev, a.Dt);
        }

        /// <summary>
        /// 报表单日数据Key
        /// </summary>
        private static decimal GetDailyReportKey(EPlatform pt,long aid,EReportDeviceType dev,DateTime dt)
        {
            try
            {
                // Formats account ID, device number, platform number and the day through
                // string-table formats, then parses the text as a decimal. A conversion failure is
                // logged and gives -1.
                return Convert.ToDecimal(String.Format(StringTable.EUB6NyYlX5(29122),
                    aid, (int)dev, (int)pt, dt.Date.ToString(StringTable.EUB6NyYlX5(29152))));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.EUB6NyYlX5(29172), ex);
                return -1;
            }
        }

        /// <summary>
        /// 获取主键
        /// </summary>
        private decimal GetItemKey(MAccReportItem a)
        {
            // GetItemKey, GetAccKey and GetModItemKey all reduce to GetKey, so rows, accounts and
            // source items with the same ID and platform meet under one key.
            return GetKey(a.AccID, a.Platform);
        }

        /// <summary>
        /// 获取主键
        /// </summary>
        private decimal GetAccKey(ResAccList accList)
        {
            return GetKey(accList.Aid, accList.Plat);
        }

        /// <summary>
        /// 获取主键
        /// </summary>
        private decimal GetKey(long accID, EPlatform platform)
        {
            // Packs the account ID and platform number into one decimal through a string-table
            // format. Every dictionary lookup in this control uses it, so row identity is exactly
            // the ID and platform pair.
            return MyConvert.ToDecimal(String.Format(StringTable.EUB6NyYlX5(8180), accID, (int)platform));
        }

        /// <summary>
        /// 获取主键
        /// </summary>
        private decimal GetModItemKey(MAccModItem item)
        {
            return GetKey(item.AccID, item.Platform);
        }

    }
}
