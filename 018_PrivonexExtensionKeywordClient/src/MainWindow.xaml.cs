/*
 * Runs a keyword-expansion window. The user enters seed words and optional contain and exclude
 * words, then picks a platform, and a background thread asks that platform for related words and
 * fills the result grid. The full results stay in mySearchResult. Every sort, column filter or
 * clear rebuilds the visible rows from that list through DoFilter and ToLoad, which pass them to
 * the MemoryGridHelper. Column filters live in filterItemSource, keyed by the header text of each
 * grid column. HandleLogin acts as a gate before copy, export and close-time export, and it
 * refreshes the user state in its finally block on every call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;


using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Privonex.sogouapi.Model;
using Jw.Common;
using Privonex.ExtensionKeyword.Client.ExControls.CustomDataGrid;
using Privonex.ExtensionKeyword.Client.ExControls.Windows;
using Privonex.ExtensionKeyword.Client.ExControls.Filter;
using Privonex.ExtensionKeyword.Client.ExControls.Controls;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Client.Model;
using Privonex.ExtensionKeyword.Client.Enum;
using Privonex.ExtensionKeyword.Client.Update;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Common;
using Privonex.IPC.SDK;
using Pro.Common;
using Privonex.ClientShell.V2.Controls.Windows;
using Pro.ExControls.Controls;
using static Privonex.MainSDK.V2.ResultExtensions;

namespace Privonex.ExtensionKeyword.Client
{
    public partial class MainWindow : ShellProWindow
    {   
        /// <summary>
        /// 用户选择平台
        /// </summary>
        EPlatform platform;

        /// <summary>
        /// 过滤筛选列明
        /// </summary>
        string SortField = "Keyword";

        /// <summary>
        /// Column filter state, keyed by grid header text. The text columns 关键词, 竞争等级 and 搜索量等级
        /// hold checkable items. Each numeric column holds exactly two items: [0] is the lower
        /// bound and [1] the upper bound, and they are reset to 0 and +∞. FilterItemSourceInit
        /// replaces the whole dictionary after each extension run. It leaves the dictionary empty
        /// when no row has a non-empty Reasons. DoFilter and the header click handler index it by
        /// these fixed keys.
        /// </summary>
        Dictionary<string, ObservableCollection<FilterItem>> filterItemSource = new Dictionary<string, ObservableCollection<FilterItem>>();

        /// <summary>
        /// One popup serves every column. KRGridHeadClick gives it that column's collection from
        /// filterItemSource and resets its confirm delegate before each Popup call.
        /// </summary>
        PopupFilter popupFilter_control = new PopupFilter();

        /// <summary>
        /// Starts as an empty, unstarted thread, so the field is never null.
        /// Button_StartExtension_Click replaces it with the worker that runs DoExtensionKeyword,
        /// and Button_PauseExtension_Click aborts whatever thread it holds.
        /// </summary>
        Thread thread_ToExtension = new Thread(() => { });

        /// <summary>
        /// 存储拓词结果
        /// </summary>
        List<KRResultView> mySearchResult = new List<KRResultView>();

        /// <summary>
        /// Created in NavigationButton during construction. The close handlers, the filters,
        /// selection and copy/export all reach the grid's rows and selection through this helper,
        /// so it must exist before any of them run.
        /// </summary>
        MemoryGridHelper<KRResultView> dataGridHelper;

        /// <summary>
        /// 默认降序 
        /// </summary>
        Order order = Order.Desc;

        /// <summary>
        /// 是否自动更新选择框
        /// </summary>
        private bool autoselectall = false;

        /// <summary>
        /// 全选全不选按键CTRL+A指令
        /// </summary>
        private readonly RoutedCommand selectAll = new RoutedCommand();

        /// <summary>
        /// 点击标题栏计数
        /// </summary>
        int countdoubleclick = 0;

        /// <summary>
        /// Returns the layer that OnApplyTemplate took from the template. It is null until the
        /// template has been applied.
        /// </summary>
        public override Grid WindowLayer
        {
            get
            {
                return _windowLayer;
            }
        }

        /// <summary>   
        /// 应用模板   
        /// </summary>   
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            try
            {
                // Read only after base.OnApplyTemplate has built the template, so the named part
                // is available. A failure is logged and the layer stays null.
                _windowLayer = PART_Window_Layer;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.OnApplyTemplate出错", ex);
            }
        }

        /// <summary>
        /// Construction order matters. MainManager.MainWindow is set before HandleLogin, because
        /// HandleLogin's finally block calls RefreshUserInfo, which dispatches through
        /// MainManager.MainWindow. NavigationButton creates dataGridHelper. MyManager shows the
        /// window before LoadAccountInfo runs, so SetNetFuncPoint later copies a Visible window
        /// state to the red dots.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            MainManager.MainWindow = this;
            // Lets other code rerun the same start-mode login flow through MainManager.
            MainManager.Login = HandleLogin;
            // The result is ignored here. A failed login still leaves the window built and shown,
            // and later actions call HandleLogin again as their own gate.
            HandleLogin();
            Button_Set.Click += Button_Set_Click;

            // Contain and exclude lists are capped at 10 entries through these totals.
            // Button_StartExtension_Click rejects more than the total, and
            // TextBox_Word_TextChanged turns the counter red once the count reaches it.
            CountLabel_ContainKeyword.Total = 10;
            CountLabel_ExcludeKeyword.Total = 10;

            Button_Update.Click += Button_Update_Click;
            Button_Online.Click += Button_Online_Click;
            Button_About.Click += Button_About_Click;
            RadioButton_Baidu.Checked += Platform_Checked;
            RadioButton_Sogou.Checked += Platform_Checked;
            RadioButton_QH360.Checked += Platform_Checked;
            RadioButton_Velsalix.Checked += Platform_Checked;
            ToggleButton_UserName.Checked += ToggleButton_UserName_Checked;
            CheckBox_Contain.Click += CheckBox_Contain_Click;
            aFilterControl.FilterHeaderCloseEvent += DocFilterCloseDelegate_textbox;
            aFilterControl.FilterClearEvent += Filter_Clear_Click;
            // Checked events from any ToggleButton inside the grid bubble up to this handler.
            // KRGridHeadClick then keeps only the header filter buttons and ignores row checkboxes
            // and other toggles.
            DataGrid_ExtensionResult.AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(KRGridHeadClick));
            this.Loaded += new RoutedEventHandler(ANewMainWindow_Loaded);
            this.Closing += ANewMainWindow_Closing;
            NavigationButton();
            MyManager();
            LoadAccountInfo();
            LoadFilterSetting();
            // Registered last, once the window and its grid helper exist. A qualifying pulse
            // restarts the program through Label_MouseDown.
            Privonex.MainSDK.V2.SdkInitialize.PulseCallback = new Action<Privonex.MainSDK.V2.Result>(SdkInitialize_PulseCallback);
        }

        /// <summary>
        /// Restores the contain-word mode from saved settings. Checked means OR, shown as "或", and
        /// unchecked means AND, shown as "与". With no saved setting the checkbox keeps its XAML
        /// state, while the extension filters fall back to OR through their own null default.
        /// </summary>
        private void LoadFilterSetting()
        {
            var filterSetting = AppSystemConfig.GetFilterSetting();
            if (filterSetting != null)
            {
                CheckBox_Contain.IsChecked = filterSetting.ContainConditionIsOr;
                CheckBox_Contain.Content = (CheckBox_Contain.IsChecked == true) ? "或" : "与";
            }
        }

        /// <summary>
        /// Relabels the box and saves the mode at once. The extension filters read it back through
        /// AppSystemConfig.GetFilterSetting whenever they run, so a change affects later filtering,
        /// not rows already in the grid.
        /// </summary>
        private void CheckBox_Contain_Click(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb == null)
            {
                return;
            }

            cb.Content = (cb.IsChecked == true) ? "或" : "与";

            // A new FilterSetting is written with only ContainConditionIsOr set from the box. Any
            // other setting it carries keeps its default value.
            var tempFilterSetting = new FilterSetting();
            tempFilterSetting.ContainConditionIsOr = cb.IsChecked == true;
            AppSystemConfig.SetFilterSetting(tempFilterSetting);
        }
        private void Button_Set_Click(object obj, RoutedEventArgs e)
        {
            // Opens the display settings as a modal dialog owned by the main window. Control
            // returns here only after it closes.
            var exhibitionSet_Win = new ExhibitionSet();
            exhibitionSet_Win.Owner = MainManager.MainWindow;
            exhibitionSet_Win.ShowDialog();
        }
        /// <summary>
        /// A guest is sent to the login flow instead of a user list. A logged-in user gets a
        /// switch-identity list of every cached user except the current one, anchored to this
        /// toggle button.
        /// </summary>
        private void ToggleButton_UserName_Checked(object obj, RoutedEventArgs e)
        {
            try
            {
                if (AppGlobal.IsGuest)
                {
                    HandleLogin();
                    return;
                }

                List<Privonex.MainSDK.V2.MyModels.User.MUserCacheItem> list;
                list = AppGlobal.CurrentUser.Users.FindAll(p => p.Uid != AppGlobal.CurrentUser.Uid);
                ChangeIdentity_Control.DataSource(list, ToggleButton_UserName);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("MainWindow.ToggleButton_UserName_Checked 异常", ex);
            }
        }
        private void ANewMainWindow_Closing(object obj, System.ComponentModel.CancelEventArgs e)
        {

            // With no rows there is nothing to lose, so the program exits at once without a
            // prompt.
            if (dataGridHelper.ToGetAllDatas().Count == 0)
            {
                Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty);
                return;
            }

            var response = MessageDialog.Show("您有未保存的拓词结果,关闭前是否需要导出结果?", "通知", MessageBoxButton.YesNoCancel);

            // Yes exports all rows after a login check, and a failed login cancels the close so
            // the rows are kept. No exits without exporting. Any other answer falls through to
            // e.Cancel and the window stays open.
            if (response == MessageBoxResult.Yes)
            {
                if (!HandleLogin())
                {
                    e.Cancel = true;
                    return;
                }
                ExportKeywordClass.ExportKeyword(dataGridHelper.ToGetAllDatas());
                Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty);
                return;
            }
            else if (response == MessageBoxResult.No)
            {
                Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty);

                return;
            }
            e.Cancel = true;
        }
        /// <summary>
        /// Wires the select-all checkbox and binds Ctrl+A to the selectAll command. It then builds
        /// dataGridHelper with the callbacks through which the grid reports row copies, selection
        /// counts, check values and sort requests back to this window. InitControl runs after all
        /// callbacks are assigned, so they are in place before the helper starts working. Any
        /// failure is logged, and dataGridHelper may then be missing.
        /// </summary>
        private void NavigationButton()
        {
            try
            {
                CheckBox_AllSelect.Checked += CheckBox_AllSelect_Checked;
                CheckBox_AllSelect.Unchecked += CheckBox_AllSelect_Unchecked;

                HotkeyModel hotkeyModel_select = new HotkeyModel { Key = Key.A, Modifier = ModifierKeys.Control };
                if (hotkeyModel_select != null)
                {
                    // The command binding routes the Executed event to SelectAllCommand. The key
                    // binding maps Control+A onto the same command object.
                    this._selectAll.Command = selectAll;
                    this._selectAll.Executed += SelectAllCommand;
                    this._selectAllKey.Key = hotkeyModel_select.Key;
                    this._selectAllKey.Modifiers = hotkeyModel_select.Modifier;
                    this._selectAllKey.Command = this._selectAll.Command;
                }

                dataGridHelper = new MemoryGridHelper<KRResultView>(this, this.DataGrid_ExtensionResult, MyScrollBar);
                dataGridHelper.GridCopyItem = new Action<object, object>(dataGridHelper_GridCopyItem);
                dataGridHelper.GridSelectCountChanged = new Action<Int32, Int32>(dataGridHelper_GridSelectCountChanged);
                dataGridHelper.GridSetSelectValue = new Action<object, bool>(dataGridHelper_GridSetSelectValue);
                dataGridHelper.GridSortBindingDataIndex = new Action<string, ListSortDirection?>(dataGridHelper_GridSortBindingDataIndex);
                dataGridHelper.InitControl();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        private void ANewMainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            MainManager.InitWindow(this);
            Label_Version.Content = $"V{AppGlobal.ProgramVersion.Major}.{AppGlobal.ProgramVersion.Minor}.{AppGlobal.ProgramVersion.Build}";

        }

        /// <summary>
        /// Returns true when the current start mode has a usable login. Copy, export, close-time
        /// export and the login button call it as a gate. The branch depends on
        /// AppGlobal.EProductStartType. Whatever branch runs, and even after an exception, the
        /// finally block reinitialises the program, sets the seed-word limit from the user's
        /// permission, refreshes the shown user and syncs the platform account list. Every call
        /// therefore refreshes this state, including the early return when the user is already
        /// logged in.
        /// </summary>
        private bool HandleLogin()
        {
            try
            {
                UserLogin userLogin = new UserLogin();
                EProduct eProduct = AppGlobal.EProductStartType;
                switch (eProduct)
                {
                    // An existing current user returns true at once. Otherwise a transparent login
                    // window runs UserLogin.LoginPlatform when it loads, and that window's
                    // ReturnResult becomes the answer.
                    case EProduct.Keyword_pc:
                        {
                            //如果是直接启动的是扩词工具或添加到账户或获取覆盖人群则自动
                            if (AppGlobal.CurrentUser != null) { return true; }
                            //如果没有登陆自动登陆
                            var loginWindow = new Privonex.Login.Windows.PlatLoginWindow(new Privonex.Login.Windows.PlatLoginWindowData
                            {
                                Product = EProduct.FastClone,
                                LoadedCallback = UserLogin.LoginPlatform
                            });
                            loginWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                            loginWindow.Opacity = 0;
                            loginWindow.ShowDialog();
                            return loginWindow.ReturnResult;
                        }
                    case EProduct.FastClone:
                        {
                            //验证登陆
                            return UserLogin.ShowLogin();
                        }
                    case EProduct.ExtensionkeyWordClient:
                        {
                            // Repeats the login with the cached current user. Any status other
                            // than Success logs the first error and returns false, and the IPC
                            // step is skipped.
                            var res = UserLogin.loginCallbackFun(AppGlobal.CurrentUser);

                            if (res.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                            {
                                ExLog.Client.Print.Error("自动登录失败！" + res.GetFirstErroMsg());
                                return false;
                            }

                            //记录我的登录信息
                            var mIpcLoginInfo = IpcClient.Request.Soft.GetLoginInfo(0);
                            // The name and password fetched over IPC from the host are kept in
                            // LoginInfo. The name also becomes the user's mobile when the user has
                            // none, which RefreshUserInfo then shows.
                            if (mIpcLoginInfo.Status == Privonex.IPC.Core.Enums.EIpcStatus.Success)
                            {
                                Privonex.Login.Common.LoginInfo.un = mIpcLoginInfo.Body.Name;
                                Privonex.Login.Common.LoginInfo.up = mIpcLoginInfo.Body.Pwd;
                                if (string.IsNullOrEmpty(AppGlobal.CurrentUser.Mobile))
                                {
                                    AppGlobal.CurrentUser.Mobile = Privonex.Login.Common.LoginInfo.un;
                                }
                            }

                            // Hooks the guest-binding and platform-activation helpers into
                            // AppGlobal. Only this start mode sets them.
                            AppGlobal.Bid_GuestBinding = GuestPlatformHelper.BindGuest;
                            AppGlobal.ActivatePlatform = GuestPlatformHelper.ActivatePlatform;

                            //隐藏顶部选中区
                            Grid_Title.Visibility = Visibility.Collapsed;
                            return true;
                        }
                    // Any other start mode starts an update check on a pool thread and shows the
                    // manager login. A successful manager login exits this program. The method
                    // returns false either way, so callers treat it as no login.
                    default:
                        {
                            //平台管理工具登录
                            ThreadPool.QueueUserWorkItem(obj => Privonex.ExtensionKeyword.Client.Update.UpdateManager.StartUpdate());
                            var loginWindow = new Privonex.Login.Windows.PlatManagerLoginWindow(new Privonex.Login.Windows.PlatManagerLoginWindowData
                            {
                                Product = EProduct.FastClone
                            });
                            loginWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                            loginWindow.ShowDialog();

                            if (loginWindow.ReturnResult)
                            {
                                Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty);
                            }
                            return false;
                        }
                }
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error($"MainWindow.HandleLogin 异常", ex);
                return false;
            }
            finally
            {
                // Runs after every return path above, including exceptions, so the seed-word limit
                // label and the user display always match the permission left after this call.
                UserLogin.IniProgram();
                //右侧可搜种子词数量通过用户来控制
                CountLabel_SearchWord.Total = AppGlobal.Permission.seedkcount;
                RefreshUserInfo();
                AppGlobal.SyncFreshAllPlatAccountList();
            }
        }

        /// <summary>
        /// Outside the ExtensionkeyWordClient start mode, the window is centred at 1404 by 804. In
        /// that mode it keeps its XAML placement and size. Show is called from the constructor, so
        /// the window is visible before LoadAccountInfo and LoadFilterSetting run.
        /// </summary>
        private void MyManager()
        {
            if (AppGlobal.EProductStartType != EProduct.ExtensionkeyWordClient)
            {
                this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                this.Width = 1404;
                this.Height = 804;
            }
            this.Show();
        }

        /// <summary>
        /// Opens the column filter popup for a header's filter button. Only a ToggleButton named
        /// FilterButton whose Tag is the DataGridColumnHeader qualifies. The header text picks both
        /// the filterItemSource entry and the popup mode: EnumFilter, a checklist, for 关键词, 竞争等级
        /// and 搜索量等级, and EnumDigitFilter, a range, for the numeric columns. Nothing opens before
        /// any results exist, and a header not in the switch is ignored.
        /// </summary>
        private void KRGridHeadClick(object sender, RoutedEventArgs e)
        {
            try
            {
                ToggleButton columnHeaderSource = e.OriginalSource as ToggleButton;
                if (columnHeaderSource != null && columnHeaderSource.Tag != null && columnHeaderSource.Name == "FilterButton")
                {
                    DataGridColumnHeader columnHeader = columnHeaderSource.Tag as DataGridColumnHeader;
                    if (columnHeader != null)
                    {
                        var column = columnHeader.Column;
                        if (column == null)
                        {
                            return;
                        }

                        var header = column.Header;
                        if (header == null)
                        {
                            return;
                        }

                        // The header text is used both as the filter key and as the popup's
                        // caption.
                        var filterColumn = header.ToString();
                        var filterContext = header.ToString();

                        if (mySearchResult != null && mySearchResult.Count > 0)
                        {
                            switch (filterColumn)
                            {
                                case "关键词":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["关键词"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumFilter, 2);
                                        // The confirm delegate is reassigned on every open, so
                                        // every column's confirmation lands in PopupFilterDelegate
                                        // with that column's name.
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "竞争等级":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["竞争等级"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "推荐出价":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["推荐出价"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumDigitFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "周搜索量":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["周搜索量"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumDigitFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "搜索量等级":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["搜索量等级"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "PC周搜索量":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["PC周搜索量"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumDigitFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "移动端周搜索量":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["移动端周搜索量"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumDigitFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                                case "竞争烈度":
                                    {
                                        popupFilter_control.FilterItemSource = filterItemSource["竞争烈度"];
                                        popupFilter_control.Popup(filterColumn, filterContext, columnHeaderSource, FilterEnum.EnumDigitFilter, 2);
                                        popupFilter_control.Sure_Delegate = new FilterDelegate(PopupFilterDelegate);
                                        break;
                                    }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.KRGridHeadClick出错", ex);
            }
        }

        /// <summary>
        /// Rebuilds every filter column from mySearchResult after each extension run. The two grade
        /// columns get fixed items 高, 中 and 低. Each numeric column gets a two-item bound pair that
        /// starts with an empty-string lower bound and a +∞ upper bound. 关键词 gets the distinct
        /// reason values found in the rows. The dictionary is filled only when at least one row has
        /// a non-empty Reasons; otherwise it stays empty.
        /// </summary>
        private void FilterItemSourceInit() 
        {
            try
            {
                // A new dictionary replaces the old one, so checks and bounds from the previous
                // run are discarded.
                filterItemSource = new Dictionary<string, ObservableCollection<FilterItem>>();
                List<string> tempweb = new List<string>();

                foreach (KRResultView i in mySearchResult)
                {
                    if (i.Reasons != "")
                    {
                        tempweb.Add(i.Reasons);
                    }
                }
                if (tempweb != null && tempweb.Count > 0)
                {
                    filterItemSource.Add("关键词", new ObservableCollection<FilterItem>());
                    filterItemSource.Add("竞争等级", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="高" ,Value ="高"},
                        new FilterItem{Text ="中" ,Value ="中"},
                        new FilterItem{Text ="低" ,Value ="低"},
                    });
                    filterItemSource.Add("搜索量等级", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="高" ,Value ="高"},
                        new FilterItem{Text ="中" ,Value ="中"},
                        new FilterItem{Text ="低" ,Value ="低"},
                    });

                    filterItemSource.Add("推荐出价", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="" ,Value =""},
                        new FilterItem{Text ="∞" ,Value =Double.PositiveInfinity}
                    });

                    filterItemSource.Add("周搜索量", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="" ,Value =""},
                        new FilterItem{Text ="∞" ,Value =Double.PositiveInfinity}
                    });

                    filterItemSource.Add("PC周搜索量", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="" ,Value =""},
                        new FilterItem{Text ="∞" ,Value =Double.PositiveInfinity}
                    });
                    filterItemSource.Add("移动端周搜索量", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="" ,Value =""},
                        new FilterItem{Text ="∞" ,Value =Double.PositiveInfinity}
                    });

                    filterItemSource.Add("竞争烈度", new ObservableCollection<FilterItem>()
                    {
                        new FilterItem{Text ="" ,Value =""},
                        new FilterItem{Text ="∞" ,Value =Double.PositiveInfinity}
                    });

                    // Each row's Reasons is a comma-joined list, so all of them are joined and
                    // split again to get single values. For example, rows with "A,B", "B" and "C"
                    // give the items A, B and C in first-seen order. Empty pieces and repeats are
                    // skipped by the check below.
                    List<string> templist = new List<string>(String.Join(",", tempweb.ToArray()).Split(','));
                    List<string> weblist = new List<string>();
                    var tempweblist = new ObservableCollection<FilterItem>();
                    foreach (string web in templist)
                    {
                        FilterItem tempFilterItem = new FilterItem();

                        tempFilterItem.Text = web;
                        tempFilterItem.Check = false;
                        tempFilterItem.Value = web;

                        if (web != "" && !weblist.Contains(web))
                        {
                            filterItemSource["关键词"].Add(tempFilterItem);
                            weblist.Add(web);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.FilterItemSourceInit出错", ex);
            }
        }

        /// <summary>
        /// Applies the popup's confirmed choice. For a numeric column, the two popup values replace
        /// that column's bounds, and a header label is shown unless the bounds equal the defaults 0
        /// and +∞. Then every column with checked items gets a label listing them. The filtered
        /// rows are reloaded through DoFilter and ToLoad, and the keyword total is set to the
        /// number of visible rows. An empty filterItemSource skips all of this but still updates
        /// the total.
        /// </summary>
        private void PopupFilterDelegate(string FilterItem, FilterSign filterSign, List<FilterItem> FilterValueList, FilterEnum filterEnum, string Text)
        {
            try
            {
                if (filterItemSource != null && filterItemSource.Count > 0)
                {
                    if (FilterItem == "推荐出价" || FilterItem == "周搜索量" || FilterItem == "PC周搜索量" || FilterItem == "移动端周搜索量" || FilterItem == "竞争烈度")
                    {
                        // New FilterItem objects are stored, so the range items for this column
                        // are rebuilt from the popup's two values, lower then upper.
                        filterItemSource[FilterItem ?? ""] = new ObservableCollection<FilterItem>()
                        {
                            new FilterItem{Text =FilterValueList[0].Text,Value =FilterValueList[0].Value},
                            new FilterItem{Text =FilterValueList[1].Text,Value =FilterValueList[1].Value}
                        };
                        // For example, bounds 10 and 500 give the label text "10 , 500". A lower
                        // bound of 0 with an upper bound of +∞ adds no label.
                        if (FilterValueList[0].Value.ToDouble() != 0 || FilterValueList[1].Value.ToDouble() != Double.PositiveInfinity)
                        {
                            var data = FilterValueList[0].Value?.ToString() + " , " + FilterValueList[1].Value?.ToString();
                            AddToFilterControlHeader(FilterItem, data);
                        }
                    }

                    if (FilterItem == "关键词")
                    {
                        // Only the 关键词 column sends a tracking click when its filter is confirmed.
                        TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 1001000L, "筛选-关键词", "");
                    }

                    // Labels are rebuilt for every column, not just the one just edited.
                    // AddToFilterControlHeader updates an existing label in place, so this doesn't
                    // add duplicates.
                    if (FilterValueList.Count > 0)
                    {
                        foreach (var item in filterItemSource)
                        {
                            List<string> TempFilterValueList = new List<string>();
                            foreach (var t in item.Value)
                            {
                                if (t.Check == true)
                                {
                                    TempFilterValueList.Add(t.Value.ToString());
                                }
                            }
                            if (TempFilterValueList != null && TempFilterValueList.Count > 0)
                            {
                                string data = string.Join(",", TempFilterValueList.ToArray());
                                AddToFilterControlHeader(item.Key, data);
                            }
                        }
                    }

                    ToLoad(DoFilter());
                }
                // Counts the rows now bound to the grid, which after filtering is the filtered
                // count, not the size of mySearchResult.
                CountLabel_KeywordCount.Total = this.dataGridHelper.ToGetAllDatas().Count;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.PopupFilterDelegate出错---" + ex);
            }
        }
        /// <summary>
        /// Returns, as a new list, the rows of mySearchResult that pass every active filter. A
        /// grade column matches when the row's text occurs inside the comma-joined checked values.
        /// With nothing checked, the joined string is empty and Contains("") is true for any row,
        /// so that column does not restrict. Numeric columns keep rows inside both bounds,
        /// inclusive, compared as doubles. Checked reasons then keep only rows whose Reasons
        /// contain at least one of them.
        /// </summary>
        private List<KRResultView> DoFilter()
        {
            List<KRResultView> FilterList = new List<KRResultView>();
            List<KRResultView> ReturnFilterList = new List<KRResultView>();
            List<string> contentFilters = new List<string>();
            List<string> teySign = new List<string>();
            List<string> containSign = new List<string>();

            try
            {
                foreach (var item in filterItemSource["关键词"])
                {
                    if (item.Check == true)
                    {
                        contentFilters.Add(item.Value.ToString());
                    }

                }

                foreach (var item in filterItemSource["竞争等级"])
                {
                    if (item.Check == true)
                    {
                        teySign.Add(item.Value.ToString());
                    }
                }

                foreach (var item in filterItemSource["搜索量等级"])
                {
                    if (item.Check == true)
                    {
                        containSign.Add(item.Value.ToString());
                    }
                }

                foreach (KRResultView temp in mySearchResult)
                {
                    // TempTeySign joins the checked 搜索量等级 values and is tested against PVText.
                    // TempCompetition joins the checked 竞争等级 values and is tested against
                    // competitionText. Matching is by substring: a checked "高,中" matches a row
                    // whose text is "中".
                    string TempTeySign = string.Join(",", containSign.ToArray());
                    string TempCompetition = string.Join(",", teySign.ToArray());

                    if ((containSign.Count != 0 ? TempTeySign.Contains(temp.PVText) : TempTeySign.Contains(""))
                        && (teySign.Count != 0 ? TempCompetition.Contains(temp.competitionText) : TempCompetition.Contains(""))
                        && temp.recBid.ToDouble() >= filterItemSource["推荐出价"][0].Value.ToDouble()
                        && temp.recBid.ToDouble() <= filterItemSource["推荐出价"][1].Value.ToDouble()
                        && temp.PV.ToDouble() >= filterItemSource["周搜索量"][0].Value.ToDouble()
                        && temp.PV.ToDouble() <= filterItemSource["周搜索量"][1].Value.ToDouble()
                        && temp.pcPV.ToDouble() >= filterItemSource["PC周搜索量"][0].Value.ToDouble()
                        && temp.pcPV.ToDouble() <= filterItemSource["PC周搜索量"][1].Value.ToDouble()
                        && temp.mobilePV.ToDouble() >= filterItemSource["移动端周搜索量"][0].Value.ToDouble()
                        && temp.mobilePV.ToDouble() <= filterItemSource["移动端周搜索量"][1].Value.ToDouble()
                        && temp.competition.ToDouble() >= filterItemSource["竞争烈度"][0].Value.ToDouble()
                        && temp.competition.ToDouble() <= filterItemSource["竞争烈度"][1].Value.ToDouble())
                    {
                        FilterList.Add(temp);
                    }

                }
                // Reason matching adds each row at most once and orders the result by checked
                // reason, then by row. With reasons X then Y checked, rows containing X come
                // first, followed by rows that contain only Y.
                if (contentFilters.Count > 0)
                {
                    foreach (var item in contentFilters)
                    {
                        foreach (var temp in FilterList)
                        {
                            if (temp.Reasons.Contains(item) && !ReturnFilterList.Contains(temp))
                            {
                                ReturnFilterList.Add(temp);
                            }
                        }
                    }
                    return ReturnFilterList;
                }
                else
                {
                    return FilterList;
                }
            }
            catch (Exception ex)
            {
                // On an exception, whatever ReturnFilterList holds is returned. That list is empty
                // unless the reason loop had already started.
                ExLog.Common.Print.Error("icon_select_mini.png", ex);
                return ReturnFilterList;
            }

        }

        /// <summary>
        /// Shows or updates the label for one filter column. The loop leaves i at the matching
        /// index, or at HeaderList.Count when no label matches. In that second case a new label is
        /// appended and the control is asked to create it. Either way, the label bar and its clear
        /// button become visible.
        /// </summary>
        void AddToFilterControlHeader(string FilterColumn, string TextSource)
        {
            int i = 0;
            for (; i < FilterControl.HeaderList.Count; i++)
            {
                if (FilterControl.HeaderList[i].FilterColumn == FilterColumn)
                {
                    FilterLabel temp = FilterControl.HeaderList[i];
                    aFilterControl.UpdateFilterLabel(temp, TextSource, FilterColumn);
                    break;
                }
            }

            if (i >= FilterControl.HeaderList.Count)
            {
                FilterControl.HeaderList.Add(new FilterLabel() { FilterContext = TextSource, FilterColumn = FilterColumn });
                aFilterControl.InitNewFilterLabel();
            }

            aFilterControl.FilterClear.Visibility = System.Windows.Visibility.Visible;
            aFilterControl.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Removes every filter label. The first HeaderList.Count children of MainWrapPanel are
        /// dropped, which relies on the labels being its leading children, and then the list itself
        /// is emptied.
        /// </summary>
        private void Filter_Clear_Click(object sender, RoutedEventArgs e)
        {
            FilterControl.MainWrapPanel.Children.RemoveRange(0, FilterControl.HeaderList.Count);
            FilterControl.HeaderList.Clear();
            aFilterControl.Visibility = Visibility.Collapsed;
            // The items of every column are unchecked and range bounds restored. The grid is then
            // reloaded from the full, unfiltered result.
            foreach (var item in popupFilter_control.FilterItemSource)
            {
                item.Check = false;
            }
            foreach (var source in filterItemSource)
            {
                foreach (var item in source.Value)
                {
                    item.Check = false;
                }
                if (source.Key == "推荐出价" || source.Key == "周搜索量" || source.Key == "PC周搜索量" || source.Key == "移动端周搜索量" || source.Key == "竞争烈度")
                {
                    source.Value[0].Value = 0;
                    source.Value[1].Value = Double.PositiveInfinity;
                }
            }
            ToLoad(mySearchResult);
            // After the reload, the total matches the full, unfiltered row count.
            CountLabel_KeywordCount.Total = this.dataGridHelper.ToGetAllDatas().Count;
        }

        /// <summary>
        /// Handles closing one filter label. The sender must be the FilterLabel being closed. It is
        /// removed from HeaderList, and its column is reset: numeric bounds go back to 0 and +∞,
        /// and checked items are cleared. The remaining filters are then reapplied and the visible
        /// count is updated.
        /// </summary>
        private void DocFilterCloseDelegate_textbox(object sender, RoutedEventArgs e)
        {

            try
            {
                FilterLabel filterLabel = sender as FilterLabel;
                for (int i = 0; i < FilterControl.HeaderList.Count; i++)
                {
                    if (FilterControl.HeaderList[i].FilterColumn == filterLabel.FilterColumn)
                    {
                        FilterControl.HeaderList.RemoveAt(i);
                        break;
                    }
                }

                switch (filterLabel.FilterColumn)
                {
                    case "推荐出价":
                        filterItemSource["推荐出价"][0].Value = 0;
                        filterItemSource["推荐出价"][1].Value = Double.PositiveInfinity;
                        break;
                    case "周搜索量":
                        filterItemSource["周搜索量"][0].Value = 0;
                        filterItemSource["周搜索量"][1].Value = Double.PositiveInfinity;
                        break;
                    case "PC周搜索量":
                        filterItemSource["PC周搜索量"][0].Value = 0;
                        filterItemSource["PC周搜索量"][1].Value = Double.PositiveInfinity;
                        break;
                    case "移动端周搜索量":
                        filterItemSource["移动端周搜索量"][0].Value = 0;
                        filterItemSource["移动端周搜索量"][1].Value = Double.PositiveInfinity;
                        break;
                    case "竞争烈度":
                        filterItemSource["竞争烈度"][0].Value = 0;
                        filterItemSource["竞争烈度"][1].Value = Double.PositiveInfinity;
                        break;
                    default:
                        break;
                }

                // Only the closed label's column is unchecked. The checks and bounds of other
                // columns stay active for the DoFilter call below.
                foreach (var item in filterItemSource)
                {
                    if (item.Key == filterLabel.FilterColumn)
                    {
                        foreach (var temp in item.Value)
                        {
                            temp.Check = false;
                        }
                    }
                }

                filterLabel.Visibility = Visibility.Collapsed;
                FilterControl.MainWrapPanel.Children.Remove(filterLabel);
                ToLoad(DoFilter());
                CountLabel_KeywordCount.Total = this.dataGridHelper.ToGetAllDatas().Count;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.DocFilterCloseDelegate_textbox出错---", ex);
            }

        }

        /// <summary>
        /// Builds the four text-match operators, Like, Equal, NotLike and UnEqual, with Like
        /// checked. When a list is given, the operator that matches its first element's FilterSign
        /// is checked as well. With a null or empty list, only Like is checked.
        /// </summary>
        internal static ObservableCollection<FilterItem> IntFilterItemList(List<FilterItem> FilterSignList)
        {
            var tempList = new ObservableCollection<FilterItem>();
            tempList.Add(new FilterItem { FilterSign = FilterSign.Like, Text = "包含", Value = "Like", Check = true });
            tempList.Add(new FilterItem { FilterSign = FilterSign.Equal, Text = "等于", Value = "Equal" });
            tempList.Add(new FilterItem { FilterSign = FilterSign.NotLike, Text = "不包含", Value = "NotLike" });
            tempList.Add(new FilterItem { FilterSign = FilterSign.UnEqual, Text = "不等于", Value = "UnEqual" });

            if (FilterSignList != null && FilterSignList.Count > 0)
            {
                foreach (var item in tempList)
                {
                    if (item.FilterSign == FilterSignList[0].FilterSign)
                    {
                        item.Check = true;
                        break;
                    }
                }
            }
            return tempList;
        }

        #region 搜索结果后面的表格

        /// <summary>
        /// 装载更新绑定数据元数据（排序结果，双击修改个人记录后更新列表）
        /// </summary>
        public void ToLoad(List<KRResultView> _SerachResult)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.SortField))
                {
                    int i = 1;
                    if (order == Order.Desc)
                    {
                        i = -1;
                    }

                    _SerachResult.Sort((x, y) =>
                    {

                        // The field name is lower-cased on every comparison, so the case of the
                        // sort field passed in by the grid doesn't matter.
                        string field = this.SortField.ToLower();

                        switch (field)
                        {
                            case "retchange":
                                return i * (x.competition.ToDouble().CompareTo(y.competition.ToDouble()));
                            case "competition":
                                return i * (x.competitionTextConv.CompareTo(y.competitionTextConv));
                            case "retcode":
                                return i * (x.PVTextConv.CompareTo(y.PVTextConv));
                            case "retcode2":
                                return i * (x.recBid.ToDouble().CompareTo(y.recBid.ToDouble()));
                            case "recbid":
                                return i * (x.PV.ToDouble().CompareTo(y.PV.ToDouble()));
                            case "pv":
                                return i * (x.pcPV.ToDouble().CompareTo(y.pcPV.ToDouble()));
                            case "pcpv":
                                return i * (x.mobilePV.ToDouble().CompareTo(y.mobilePV.ToDouble()));
                            case "keyword":
                                return i * (x.Keyword.CompareTo(y.Keyword));
                        }
                        return 1;
                    });
                }
                // Binding happens even when SortField is empty; the rows are just left unsorted.
                LoadSearchResult(_SerachResult);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// Handles the Ctrl+A command. Errors are logged instead of being raised to the command
        /// system.
        /// </summary>
        private void SelectAllCommand(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                SelectAll();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        private void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SelectAll();
        }

        /// <summary>
        /// 复制选中的关键词到剪贴板
        /// </summary>
        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Copies by command. After a login check, the word of each selected row is written one
            // per line to the clipboard, and a confirmation window is shown. The calling thread
            // then sleeps 400 ms before the confirmation is closed.
            try
            {
                if (!HandleLogin()) { return; }
                // With nothing selected, this path returns silently. The copy button shows a
                // message instead.
                if (dataGridHelper.ToGetSelectCount() == 0) { return; }
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(1024);
                foreach (var item in dataGridHelper.ToGetSelectedDatas())
                {
                    stringBuilder.AppendLine(item.word);
                }
                System.Windows.Clipboard.SetDataObject(stringBuilder.ToString());
                var alert_win = new CopyAlert();
                alert_win.Owner = this;
                alert_win.Show();
                System.Threading.Thread.Sleep(400);
                alert_win.Close();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("快捷键复制关键词出错----", ex);
            }
        }

        private void CheckBox_AllSelect_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                SelectAll();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        private void CheckBox_AllSelect_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                UnSelectAll();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// Selects every row. It clears the selection, marks each index from 0 to Count-1, pushes
        /// the change to the grid and ticks the select-all box. The autoselectall guard stops the
        /// nested call: SetCheckBoxState_AllSelect sets IsChecked, which fires Checked and would
        /// otherwise call SelectAll again.
        /// </summary>
        private void SelectAll()
        {
            try
            {
                if (autoselectall)
                {
                    return;
                }
                dataGridHelper.ToClearSelect();
                var list = dataGridHelper.ToGetAllDatas();
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        dataGridHelper.ToSetSelect(i);
                    }
                }
                dataGridHelper.ToBindingDataUpdate();
                SetCheckBoxState_AllSelect(true);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// Acts only when at least one row is selected. Unticking an already empty selection
        /// changes nothing and leaves the grid untouched.
        /// </summary>
        private void UnSelectAll()
        {
            try
            {
                if (autoselectall)
                {
                    return;
                }
                if (dataGridHelper.ToGetSelectCount() != 0)
                {
                    dataGridHelper.ToClearSelect();
                    dataGridHelper.ToBindingDataUpdate();
                    SetCheckBoxState_AllSelect(false);
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// 通过数据集给评估和拓词表格绑定值
        /// </summary>
        /// <param name="_SerachResult"></param>
        private void LoadSearchResult(List<KRResultView> _SerachResult)
        {
            // Clear, load and update run in this order: the old binding is dropped, the new list
            // is indexed, and then the grid is refreshed from it.
            try
            {
                dataGridHelper.ToBindingDataClear();
                dataGridHelper.ToLoadBindingDataIndex(_SerachResult);
                dataGridHelper.ToBindingDataUpdate();

            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("成功完成通过数据集给评估表格绑定值时出错----", ex);
            }
        }

        /// <summary>
        /// The grid helper calls this when one row's values must be replaced. Copy is called on the
        /// old row with the new row as its argument.
        /// </summary>
        private void dataGridHelper_GridCopyItem(object old, object now)
        {
            try
            {
                KRResultView OldData = old as KRResultView;
                KRResultView NewData = now as KRResultView;
                OldData.Copy(NewData);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// Keeps each row's IsCheck in step with the helper's selection, so the row checkbox
        /// matches what the helper counts as selected.
        /// </summary>
        void dataGridHelper_GridSetSelectValue(object cur, bool newValue)
        {
            try
            {
                (cur as KRResultView).IsCheck = newValue;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// Sets the select-all box without side effects. autoselectall is true while IsChecked
        /// changes, so the Checked and Unchecked handlers reach SelectAll or UnSelectAll and return
        /// at once. A null value gives the indeterminate state.
        /// </summary>
        void SetCheckBoxState_AllSelect(bool? value)
        {
            InvokeHelper.InvokeOnCheck(this.CheckBox_AllSelect, () =>
            {
                this.autoselectall = true;
                this.CheckBox_AllSelect.IsChecked = value;
                this.autoselectall = false;
            });
        }

        /// <summary>
        /// 当选择行数量发生改变，更新计数和全选框状态
        /// </summary>
        void dataGridHelper_GridSelectCountChanged(Int32 selectcount, Int32 count)
        {
            // For example, 0 of 40 selected, or an empty grid, leaves the box unchecked. 40 of 40
            // checks it, and 12 of 40 sets it to null, the indeterminate state. The count label is
            // updated on the UI thread through MainManager.MainWindow.
            try
            {
                InvokeHelper.Invoke(MainManager.MainWindow, () =>
                {
                    CountLabel_KeywordCount.Number = selectcount;
                });
                if (count == 0 || selectcount == 0)
                {
                    SetCheckBoxState_AllSelect(false);
                }
                else if (selectcount == count)
                {
                    SetCheckBoxState_AllSelect(true);
                }
                else
                {
                    SetCheckBoxState_AllSelect(null);
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// Stores the column and direction the grid asked for, then filters and sorts again from
        /// the full results. An empty field falls back to Keyword, and a null or unrecognised
        /// direction to ascending. Some sort fields also send a tracking click after the reload.
        /// </summary>
        void dataGridHelper_GridSortBindingDataIndex(string sortfield, ListSortDirection? newDir)
        {
            this.SortField = sortfield;
            if (string.IsNullOrEmpty(this.SortField))
            {
                this.SortField = "Keyword";
            }

            if (newDir == null)
            {
                this.order = Order.Asc;
            }
            else
            {
                switch (newDir.Value)
                {
                    case ListSortDirection.Ascending:
                        {
                            this.order = Order.Asc;
                            break;
                        }
                    case ListSortDirection.Descending:
                        {
                            this.order = Order.Desc;
                            break;
                        }
                    default:
                        this.order = Order.Asc;
                        break;
                }
            }

            //处理过滤
            ToLoad(DoFilter());

            switch (this.SortField.ToLower())
            {
                case "retchange":
                    {
                        TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 1006000L, "竞争烈度", "");
                        break;
                    }
                case "retcode2":
                    {
                        TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 1002000L, "推荐报价", "");
                        break;
                    }
                case "recbid":
                    {
                        TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 1003000L, "周搜索量", "");
                        break;
                    }
                case "pv":
                    {
                        TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 1004000L, "PC周搜索量", "");
                        break;
                    }
                case "pcpv":
                    {
                        TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 1005000L, "移动端周搜索量", "");
                        break;
                    }
            }

        }
        #endregion

        /// <summary>
        /// 点击清空对应的关键词列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The clicked TextBlock's Name decides which input box is emptied. Any other name does
            // nothing.
            switch ((sender as TextBlock).Name)
            {
                case "TextBlock_ClearSearchList":
                    {
                        TextBox_WordList.Text = "";
                        break;
                    }
                case "TextBlock_ClearContainKeyword":
                    {
                        TextBox_ContainKeyword.Text = "";
                        break;
                    }
                case "TextBlock_ClearExcludeKeyword":
                    {
                        TextBox_ExcludeKeyword.Text = "";
                        break;
                    }
                default: { break; }
            }
        }

        /// <summary>
        /// Validates the inputs and starts the background extension. The checks run in this order:
        /// empty seed list, seed count against the user's limit (which may show the upgrade
        /// dialog), then contain and exclude counts against their labels' totals. Once all checks
        /// pass, the old filter labels are cleared and the seed box is rewritten with the cleaned,
        /// de-duplicated list. Progress and counters are reset, Start is swapped for Pause, and a
        /// background thread runs the platform queries.
        /// </summary>
        private void Button_StartExtension_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 1001000L, "点击开始拓展", "");
                var _SeedWordList = GetSeedWordList();
                var exludeWordList = GetExcludeWordList();
                var containWords = GetContainWordList();

                if (_SeedWordList.Count == 0)
                {
                    Privonex.ExtensionKeyword.Client.ExControls.Alert.MessageDialog.Show("输入关键词不能为空！");
                    TextBox_WordList.Focus();
                    return;
                }
                // MaxCountCalc may show dialogs and run again after an upgrade. A false result
                // means the user gave up or is already at the VIP limit.
                if (!MaxCountCalc(_SeedWordList.Count))
                {
                    return;
                }
                else
                {
                    // Both limits come from the count labels' Total, which the constructor sets to
                    // 10. Exactly 10 words are accepted, and 11 are rejected.
                    if (containWords != null && containWords.Count > CountLabel_ContainKeyword.Total)
                    {
                        Privonex.ExtensionKeyword.Client.ExControls.Alert.MessageDialog.Show(string.Format("限制最大包含词数为{0}个，请检查！", CountLabel_ContainKeyword.Total));
                        TextBox_ContainKeyword.Focus();
                        return;
                    }
                    if (exludeWordList != null && exludeWordList.Count > CountLabel_ExcludeKeyword.Total)
                    {

                        Privonex.ExtensionKeyword.Client.ExControls.Alert.MessageDialog.Show(String.Format("限制最多排除词数为{0}个,请检查！", CountLabel_ExcludeKeyword.Total));
                        TextBlock_ClearExcludeKeyword.Focus();
                        return;
                    }
                }

                // Old filter labels are removed, because filterItemSource is rebuilt from the new
                // run's results.
                if (FilterControl.MainWrapPanel != null)
                {
                    FilterControl.MainWrapPanel.Children.RemoveRange(0, FilterControl.HeaderList.Count);
                    FilterControl.HeaderList.Clear();
                }

                // The box now shows exactly the seeds that will be queried: trimmed,
                // de-duplicated, and with the notice text removed.
                TextBox_WordList.Clear();
                foreach (var word in _SeedWordList)
                {
                    TextBox_WordList.AppendText(word + "\r\n");
                }

                Label_ExtensionComplate.Content = "";
                CheckBox_AllSelect.IsChecked = false;
                Button_StartExtension.Visibility = Visibility.Hidden;
                Button_PauseExtension.Visibility = Visibility.Visible;
                Grid_CenterPage.Visibility = System.Windows.Visibility.Collapsed;
                aFilterControl.Visibility = System.Windows.Visibility.Collapsed;
                ProgressBar_Keyword.Value = 0;
                CountLabel_KeywordCount.Number = 0;
                CountLabel_Progress.Number = 0;

                // The three lists are captured by the lambda, so later edits to the text boxes
                // don't affect this run. IsBackground means the thread does not keep the process
                // alive at exit.
                thread_ToExtension = new Thread(() => DoExtensionKeyword(_SeedWordList, exludeWordList, containWords));
                thread_ToExtension.IsBackground = true;
                thread_ToExtension.Start();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// 获取种子词列表
        /// </summary>
        /// <returns></returns>
        private List<string> GetSeedWordList()
        {
            // Reads the editor line by line, trims each line and removes the notice text given by
            // pattern. It keeps non-empty lines once, in first-seen order. For example, the lines
            // " a ", "a", "" and "b" give [a, b]. The pattern has no regex metacharacters, so
            // Regex.Replace removes it as literal text.
            var seedWords = new List<string>();
            if (string.IsNullOrEmpty(TextBox_WordList.Text.Trim())) { return seedWords; }
            var lines = TextBox_WordList.TextArea.Document.Lines;
            string pattern = @"内容过长,通过继续点击【浏览相关词更多】获取其它关键词!";     //这是要去除的正则字符串
            for (var i = 0; i < lines.Count; i++)
            {
                var line = lines[i];
                string text = TextBox_WordList.Document.GetText(line.Offset, line.Length).Trim();
                text = Regex.Replace(text, pattern, "");                                  //去除关键词
                if (!string.IsNullOrEmpty(text) && !seedWords.Contains(text))
                {
                    seedWords.Add(text);
                }
            }
            return seedWords;
        }

        private List<string> GetContainWordList()
        {
            // Applies the same cleaning as GetSeedWordList to the contain box. It returns an empty
            // list, never null, so callers use Count directly.
            var seedWords = new List<string>();
            if (string.IsNullOrEmpty(TextBox_ContainKeyword.Text.Trim()))
            {
                return seedWords;
            }
            var lines = TextBox_ContainKeyword.TextArea.Document.Lines;
            string pattern = @"内容过长,通过继续点击【浏览相关词更多】获取其它关键词!";     //这是要去除的正则字符串
            for (var i = 0; i < lines.Count; i++)
            {
                var line = lines[i];
                string text = TextBox_ContainKeyword.Document.GetText(line.Offset, line.Length).Trim();
                text = Regex.Replace(text, pattern, "");                                  //去除关键词
                if (!string.IsNullOrEmpty(text) && !seedWords.Contains(text))
                {
                    seedWords.Add(text);
                }

            }
            return seedWords;
        }

        private List<string> GetExcludeWordList()
        {
            // Applies the same cleaning to the exclude box. It also never returns null; the filter
            // methods and DoExtensionKeyword read its Count.
            var seedWords = new List<string>();
            if (string.IsNullOrEmpty(TextBox_ExcludeKeyword.Text.Trim()))
            {
                return seedWords;
            }
            var lines = TextBox_ExcludeKeyword.TextArea.Document.Lines;
            string pattern = @"内容过长,通过继续点击【浏览相关词更多】获取其它关键词!";     //这是要去除的正则字符串
            for (var i = 0; i < lines.Count; i++)
            {
                var line = lines[i];
                string text = TextBox_ExcludeKeyword.Document.GetText(line.Offset, line.Length).Trim();
                text = Regex.Replace(text, pattern, "");                                  //去除关键词
                if (!string.IsNullOrEmpty(text) && !seedWords.Contains(text))
                {
                    seedWords.Add(text);
                }

            }
            return seedWords;
        }

        /// <summary>
        /// Runs on the worker thread. It shows the spinner through the dispatcher and replaces
        /// mySearchResult with a new list, which the chosen platform method then fills. It rebuilds
        /// the filter items, finishes the UI, and sends tracking counts for results, seeds, contain
        /// words and exclude words. The grid keeps the previous run's rows until this run first
        /// binds its own list.
        /// </summary>
        private void DoExtensionKeyword(List<string> seedwords, List<string> excludewordlist, List<string> containwords)
        {
            try
            {
                Image_Extension_Loading.Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        Image_Extension_Loading.Visibility = System.Windows.Visibility.Visible;
                        Image_Extension_Loading.Spin = true;
                    }));
                mySearchResult = new List<KRResultView>();
                // The platform comes from the last checked radio button. A value with no case here
                // adds no rows, and the run still finishes with an empty result.
                switch (platform)
                {
                    case EPlatform.Baidu:
                        {
                            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3003000L, "选择平台--百度", "");
                            ExtendKeywordsFromBaidu(seedwords, containwords, excludewordlist);
                            break;
                        }
                    case EPlatform.Sogou:
                        {
                            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3003000L, "选择平台--搜狗", "");
                            ExtendKeywordsFromSogou(seedwords, containwords, excludewordlist);
                            break;
                        }
                    case EPlatform.QH360:
                        {
                            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3003000L, "选择平台--360", "");
                            ExtendKeywordsFrom360(seedwords, containwords, excludewordlist);
                            break;
                        }
                    case EPlatform.Velsalix:
                        {
                            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3003000L, "选择平台-神马", "");
                            ExtendKeywordsFromVelsalix(seedwords, containwords, excludewordlist);
                            break;
                        }
                }
                // Must run after the platform method, so the 关键词 filter lists this run's reasons.
                // ExtendKeywordsFromFinish then shows either the results page or the nothing-found
                // page.
                FilterItemSourceInit();
                ExtendKeywordsFromFinish();
                if (mySearchResult.Count == 0)
                {
                    //拓词为空
                    TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 4001000L, "拓词结果为空", "");
                }
                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 2001000L, "拓词关键词数量" + seedwords.Count.ToString(), "");
                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3001000L, "包含词数量" + containwords.Count.ToString(), "");
                if (excludewordlist != null)
                {
                    TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3002000L, "排除词数量" + excludewordlist.Count.ToString(), "");
                }
                else
                {
                    TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 3002000L, "排除词数量" + 0.ToString(), "");
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.DoExtensionKeyword拓词出错结束----", ex);
            }
        }

        /// <summary>
        /// The UI reset is queued with BeginInvoke and runs later on the UI thread. The
        /// empty-result cleanup below runs at once on the worker. An empty run shows the
        /// nothing-found page. Every run restores the Start button, sets the total, stops the
        /// spinner, shows the completion text and resets the progress bar.
        /// </summary>
        private void ExtendKeywordsFromFinish()
        {
            DataGrid_ExtensionResult.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (mySearchResult.Count == 0)
                {
                    Grid_CenterPage.Visibility = System.Windows.Visibility.Visible;
                    Image_Center.Source = new BitmapImage(new Uri("/Resource/Image/find_nothing.png", UriKind.RelativeOrAbsolute));
                    Label_Center.Content = "没能找到更多关键词，请自动检查输入关键词是否正确!";
                }
                Button_PauseExtension.Visibility = Visibility.Hidden;
                Button_StartExtension.Visibility = Visibility.Visible;

                CountLabel_KeywordCount.Total = mySearchResult.Count;
                Image_Extension_Loading.Spin = false;
                Image_Extension_Loading.Visibility = Visibility.Collapsed;
                Label_ExtensionComplate.Content = "拓词完成!";
                ProgressBar_Keyword.Value = 0;
            }));
            // When nothing was found, the grid binding is cleared so no rows remain visible. A run
            // with results keeps whatever the platform method last loaded.
            if (mySearchResult.Count == 0)
            {
                mySearchResult.Clear();
                dataGridHelper.ToBindingDataClear();
                return;
            }
        }

        /// <summary>
        /// For each seed, asks the Baidu API for related words and keeps those that pass the
        /// contain-word rule. Rows are appended until the overall quota MulitCount is reached.
        /// Exclude words are sent to the API as negativeWords instead of being checked here. If no
        /// Baidu account exists after three lookup attempts, the method returns early and skips the
        /// column visibility switch.
        /// </summary>
        private void ExtendKeywordsFromBaidu(List<string> seedwords, List<string> containwords, List<string> excludewordlist)
        {
            try
            {
                var info = AppSystemConfig.GetViewSetting();
                int temp_Num = 0;
                int count = 0;

                foreach (string word in seedwords)
                {
                    var baidukr = new GetBaiduExtensionKeywordInfo();
                    var getKRFileIdByWordsRequestInfo = new getKRFileIdByWordsRequestInfo();
                    var getKRByQueryRequestInfo = new getKRByQueryRequestInfo();
                    getKRByQueryRequestInfo.query = word;

                    SeedFilter seedfilter = new SeedFilter();
                    // The per-seed request size is SingleCount, but never above 1000. A
                    // SingleCount of 1500 asks for 1000.
                    seedfilter.maxNum = info.SingleCount > 1000 ? 1000 : info.SingleCount;

                    // Exclude words are sent only when there are at most 10. With the default
                    // label total, Button_StartExtension_Click already rejects more than 10.
                    if (excludewordlist != null && excludewordlist.Count <= 10)
                    {
                        seedfilter.negativeWords = excludewordlist.ToArray();
                    }

                    getKRByQueryRequestInfo.seedFilter = seedfilter;

                    List<KRResult> result = new List<KRResult>();

                    // Makes up to three attempts to fetch a default account while none is set. The
                    // loop stops at the first success.
                    for (int i = 0; MainManager.PlatformAccountInfoDic[EPlatform.Baidu] == null && i < 3; i++)
                    {
                        if (MainManager.GetBaiduDefaultSpeedAccount())
                        {
                            break;
                        }
                    }

                    if (MainManager.PlatformAccountInfoDic[EPlatform.Baidu] == null)
                    {
                        return;
                    }

                    var resKR = baidukr.GetExtensionKeywordInfo(MainManager.PlatformAccountInfoDic[EPlatform.Baidu].an, MainManager.PlatformAccountInfoDic[EPlatform.Baidu].ap, getKRByQueryRequestInfo);

                    // Allows one retry. On failure, a new default account is fetched and the
                    // request is repeated once. If that also fails, result stays empty and the
                    // seed adds no rows.
                    if (resKR.status != ResultStatus.Success)
                    {
                        if (MainManager.GetBaiduDefaultSpeedAccount())
                        {
                            resKR = baidukr.GetExtensionKeywordInfo(MainManager.PlatformAccountInfoDic[EPlatform.Baidu].an, MainManager.PlatformAccountInfoDic[EPlatform.Baidu].ap, getKRByQueryRequestInfo);
                            if (resKR.status == ResultStatus.Success)
                            {
                                result = resKR.body.data;
                            }
                        }
                    }
                    else
                    {
                        result = resKR.body.data;
                    }

                    // The contain mode is read again for each seed. With no saved setting, it
                    // defaults to OR.
                    bool conIsOr = AppSystemConfig.GetFilterSetting()?.ContainConditionIsOr ?? true;

                    // Keeps words that pass the contain rule. OR mode keeps a word that contains
                    // any contain word; AND mode keeps one that contains all of them. For example,
                    // with contain words a and b, "ab" passes in both modes, "ax" passes only in
                    // OR, and "xy" fails both. Empty words are always dropped. With no contain
                    // words, every other word passes.
                    result = result.FindAll(d =>
                    {
                        if (string.IsNullOrEmpty(d.word))
                        {
                            return false;
                        }

                        if (containwords.Count <= 0)
                        {
                            return true;
                        }

                        foreach (var temp in containwords)
                        {
                            if (conIsOr)
                            {
                                if (!d.word.Contains(temp))
                                {
                                    continue;
                                }
                                else
                                {
                                    return true;
                                }
                            }

                            if (!d.word.Contains(temp))
                            {
                                return false;
                            }
                        }

                        if (conIsOr)
                        {
                            return false;
                        }
                        return true;
                    }).ToList();
                    // Quota trace: MulitCount is 100 and there are 80 rows so far. 30 new rows
                    // would exceed it, so GetRange keeps the first 20, progress is set to
                    // complete, and the loop ends.
                    if (temp_Num + result.Count > info.MulitCount)
                    {
                        result = result.GetRange(0, info.MulitCount - temp_Num);
                        foreach (var item in result)
                        {
                            CopyKRResult(item, word);
                        }
                        ShowExtensionKeywordProgress(seedwords, seedwords.Count);
                        ToLoad(mySearchResult);
                        break;
                    }

                    foreach (var item in result)
                    {
                        CopyKRResult(item, word);
                    }

                    // temp_Num counts the rows actually added, so the quota measures kept rows for
                    // this platform.
                    temp_Num += result.Count;
                    count++;
                    ShowExtensionKeywordProgress(seedwords, count);
                    ToLoad(mySearchResult);
                }
                // Columns are addressed by their index in the XAML column order, so reordering the
                // grid's columns changes what 5, 6, 9 and 10 refer to. Invoke waits for the switch
                // before the worker continues.
                DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
                {
                    //百度
                    DataGrid_ExtensionResult.Columns[5].Visibility = System.Windows.Visibility.Visible;
                    DataGrid_ExtensionResult.Columns[6].Visibility = System.Windows.Visibility.Collapsed;
                    DataGrid_ExtensionResult.Columns[9].Visibility = System.Windows.Visibility.Visible;
                    DataGrid_ExtensionResult.Columns[10].Visibility = System.Windows.Visibility.Collapsed;
                }));
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("百度拓词出错结束----", ex);
            }
        }

        void CopyKRResult(KRResult item, string word)
        {
            KRResultView tempBaidu = new KRResultView();
            tempBaidu.Keyword = word;
            tempBaidu.word = item.word;
            if (string.Join(",", item.showReasons.ToArray()) == "")
            {
                tempBaidu.Reasons = "";
            }
            else
            {
                tempBaidu.Reasons = string.Join(",", item.showReasons.ToArray());
            }
            tempBaidu.PV = item.PV.ToString();
            tempBaidu.pcPV = item.pcPV.ToString();
            tempBaidu.mobilePV = item.mobilePV.ToString();
            tempBaidu.recBid = item.recBid.ToString();
            tempBaidu.competition = item.competition.ToString();
            tempBaidu.IsCheck = false;
            mySearchResult.Add(tempBaidu);
        }

        /// <summary>
        /// Maps a Sogou result to a row. A competition or broadPV code of 1 becomes 低, 2 becomes 中,
        /// and any other code becomes 高. flags[0] from 0 to 4 picks the reason text. The PC, mobile
        /// and bid fields are set to "---".
        /// </summary>
        void CopyKRResultLikeSougou(krResultType item, string word)
        {
            KRResultView tempSougou = new KRResultView();
            tempSougou.word = item.word;
            tempSougou.Keyword = word;

            tempSougou.competitionText = (item.competition.ToString() == "1") ? "低" : (item.competition.ToString() == "2" ? "中" : "高");
            tempSougou.PVText = (item.broadPV.ToString() == "1") ? "低" : (item.broadPV.ToString() == "2" ? "中" : "高");
            switch (item.flags[0])
            {
                case 0:
                    {
                        tempSougou.Reasons = "";
                        break;
                    };
                case 1:
                    {
                        tempSougou.Reasons = "相关搜索词";
                        break;
                    };
                case 2:
                    {
                        tempSougou.Reasons = "下拉推荐词";
                        break;
                    };
                case 3:
                    {
                        tempSougou.Reasons = "输入建议词";
                        break;
                    };
                case 4:
                    {
                        tempSougou.Reasons = "既是相关搜索词又是下拉推荐词";
                        break;
                    };
            }
            tempSougou.pcPV = "---";
            tempSougou.mobilePV = "---";
            tempSougou.recBid = "---";
            mySearchResult.Add(tempSougou);
        }
        /// <summary>
        /// Converts Sogou results into rows for the Sogou path. Code 0 means no grade and shows
        /// "---"; 1, 2 and any other value give 低, 中 and 高. A missing or empty flags list gives
        /// Reasons "---". A first flag outside 0 to 4 leaves Reasons unset. The PC, mobile and bid
        /// fields are set to "---".
        /// </summary>
        void CopyKRResultSougou(List<krResultType> item, string word)
        {
            foreach (var i in item)
            {
                KRResultView tempSougou = new KRResultView();
                tempSougou.word = i.word;
                tempSougou.Keyword = word;

                tempSougou.competitionText = (i.competition == 0) ? "---" : (i.competition == 1 ? "低" : (i.competition == 2 ? "中" : "高"));
                tempSougou.PVText = (i.broadPV == 0) ? "---" : (i.broadPV == 1 ? "低" : (i.broadPV == 2 ? "中" : "高"));
                if (i.flags != null && i.flags.Count > 0)
                {
                    switch (i.flags[0])
                    {
                        case 0:
                            {
                                tempSougou.Reasons = "";
                                break;
                            };
                        case 1:
                            {
                                tempSougou.Reasons = "相关搜索词";
                                break;
                            };
                        case 2:
                            {
                                tempSougou.Reasons = "下拉推荐词";
                                break;
                            };
                        case 3:
                            {
                                tempSougou.Reasons = "输入建议词";
                                break;
                            };
                        case 4:
                            {
                                tempSougou.Reasons = "既是相关搜索词又是下拉推荐词";
                                break;
                            };
                        default:
                            break;
                    }
                }
                else
                {
                    tempSougou.Reasons = "---";
                }
                tempSougou.pcPV = "---";
                tempSougou.mobilePV = "---";
                tempSougou.recBid = "---";
                mySearchResult.Add(tempSougou);
            }
        }


        /// <summary>
        /// For each seed, calls the Sogou API with that single word. When the API returns nothing,
        /// it falls back to words scraped from the PC search page, which carry only the word.
        /// Results then go through the local contain and exclude filter, the per-seed cap
        /// SingleCount and the overall quota MulitCount. Unlike the other platforms, this path
        /// loads rows with LoadSearchResult, so they are not sorted during the run.
        /// </summary>
        private void ExtendKeywordsFromSogou(List<string> seedwords, List<string> containwords, List<string> excludewordlist)
        {
            int temp_Num = 0;
            int count = 0;

            var sougoukr = new GetSogouExtensionKeywordInfo();
            Privonex.sogouapi.Model.FilterType filterType = new Privonex.sogouapi.Model.FilterType();
            var info = AppSystemConfig.GetViewSetting();
            filterType.maxNum = info.SingleCount;

            if (excludewordlist != null)
            {
                // Exclude words are sent with the request and also checked again locally by
                // FilterKeyword_Sougou.
                filterType.exclusiveWords = excludewordlist;
            }
            // maxNumSpecified marks maxNum as set, so the serialized request includes it.
            filterType.maxNumSpecified = true;
            foreach (var word in seedwords)
            {
                List<krResultType> result = sougoukr.GetExtensionKeywordInfo(new List<string> { word }, filterType);
                List<krResultType> result_temp = new List<krResultType>();
                if (result != null && result.Count > 0)
                {
                    foreach (var i in result)
                    {
                        result_temp.Add(i);
                    }
                }
                else
                {
                    var sresult_list = GetSogouSearchHtml.GetPcRecommendKeywords(word);

                    foreach (var sresult in sresult_list)
                    {
                        result_temp.Add(new krResultType { word = sresult });
                    }
                }
                List<krResultType> KeywordList = FilterKeyword_Sougou(result_temp, containwords, excludewordlist);
                // The cap also applies to the scraped fallback words, which the API's maxNum did
                // not limit.
                if (KeywordList.Count > info.SingleCount)
                {
                    KeywordList = KeywordList.GetRange(0, info.SingleCount);
                }

                // Same quota trimming as the Baidu path. With MulitCount 200, 190 rows so far and
                // 25 new ones, 10 are kept and the loop ends.
                if (temp_Num + KeywordList.Count > info.MulitCount)
                {
                    KeywordList = KeywordList.GetRange(0, info.MulitCount - temp_Num);
                    CopyKRResultSougou(KeywordList, word);
                    ShowExtensionKeywordProgress(seedwords, seedwords.Count);
                    LoadSearchResult(mySearchResult);
                    break;
                }
                CopyKRResultSougou(KeywordList, word);

                temp_Num += KeywordList.Count;
                count++;
                ShowExtensionKeywordProgress(seedwords, count);
                LoadSearchResult(mySearchResult);
            }
            DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
            {
                // Sogou shows the text grades (竞争等级, 搜索量等级) and hides the numeric competition and
                // weekly-volume columns. This is the opposite of Baidu, 360 and Velsalix.
                DataGrid_ExtensionResult.Columns[5].Visibility = System.Windows.Visibility.Collapsed;
                DataGrid_ExtensionResult.Columns[6].Visibility = System.Windows.Visibility.Visible;
                DataGrid_ExtensionResult.Columns[9].Visibility = System.Windows.Visibility.Collapsed;
                DataGrid_ExtensionResult.Columns[10].Visibility = System.Windows.Visibility.Visible;
            }));
        }
        /// <summary>
        /// Builds a single row with only the word and the seed filled in. Every other field is
        /// "---".
        /// </summary>
        void Copyto360(string item, string word)
        {
            KRResultView tempSougou = new KRResultView();
            tempSougou.word = item;
            tempSougou.Keyword = word;
            tempSougou.PV = "---";
            tempSougou.pcPV = "---";
            tempSougou.mobilePV = "---";
            tempSougou.recBid = "---";
            tempSougou.Reasons = "---";
            tempSougou.competition = "---";
            mySearchResult.Add(tempSougou);
        }
        /// <summary>
        /// Adds one row per word for the 360 path. Only word and seed carry data. Reasons "---"
        /// becomes the only item of the 关键词 filter.
        /// </summary>
        void Copy360(List<string> items, string word)
        {
            foreach (var item in items)
            {
                KRResultView temp360 = new KRResultView();
                temp360.word = item;
                temp360.Keyword = word;
                temp360.PV = "---";
                temp360.pcPV = "---";
                temp360.mobilePV = "---";
                temp360.recBid = "---";
                temp360.Reasons = "---";
                temp360.competition = "---";
                mySearchResult.Add(temp360);
            }
        }
        /// <summary>
        /// Scrapes related words for each seed from the 360 PC search page and filters them
        /// locally. Each seed is capped at SingleCount, and the loop stops when the running total
        /// would pass MulitCount, trimming the last batch to fit. The rows are sorted and bound
        /// after each seed.
        /// </summary>
        private void ExtendKeywordsFrom360(List<string> seedwords, List<string> containwords, List<string> excludewordlist)
        {
            int temp_Num = 0;
            int count = 0;
            var info = AppSystemConfig.GetViewSetting();

            foreach (var word in seedwords)
            {
                List<string> KeywordList = FilterKeyword_Sougou(Get360SearchHtml.GetPcRecommendKeywords(word), containwords, excludewordlist);
                if (KeywordList.Count > info.SingleCount)
                {
                    KeywordList = KeywordList.GetRange(0, info.SingleCount);
                }

                if (temp_Num + KeywordList.Count > info.MulitCount)
                {
                    KeywordList = KeywordList.GetRange(0, info.MulitCount - temp_Num);
                    Copy360(KeywordList, word);
                    ShowExtensionKeywordProgress(seedwords, seedwords.Count);
                    ToLoad(mySearchResult);
                    break;
                }
                Copy360(KeywordList, word);

                temp_Num += KeywordList.Count;
                count++;
                ShowExtensionKeywordProgress(seedwords, count);
                ToLoad(mySearchResult);
            }
            DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
            {
                DataGrid_ExtensionResult.Columns[5].Visibility = System.Windows.Visibility.Visible;
                DataGrid_ExtensionResult.Columns[6].Visibility = System.Windows.Visibility.Collapsed;
                DataGrid_ExtensionResult.Columns[9].Visibility = System.Windows.Visibility.Visible;
                DataGrid_ExtensionResult.Columns[10].Visibility = System.Windows.Visibility.Collapsed;
            }));
        }

        /// <summary>
        /// Builds one row from a single word for the Velsalix path, with every field except word
        /// and seed set to "---".
        /// </summary>
        void CopyVelsalixTo360(string item, string word)
        {
            KRResultView tempSougou = new KRResultView();
            tempSougou.word = item;
            tempSougou.Keyword = word;
            tempSougou.PV = "---";
            tempSougou.pcPV = "---";
            tempSougou.mobilePV = "---";
            tempSougou.recBid = "---";
            tempSougou.Reasons = "---";
            tempSougou.competition = "---";
            mySearchResult.Add(tempSougou);
        }
        /// <summary>
        /// Adds one row per word for the Velsalix path, filled the same way as the 360 rows.
        /// </summary>
        void CopyVelsalixTo360(List<string> items, string word)
        {
            foreach (var item in items)
            {
                KRResultView tempVelsalix = new KRResultView();
                tempVelsalix.word = item;
                tempVelsalix.Keyword = word;
                tempVelsalix.PV = "---";
                tempVelsalix.pcPV = "---";
                tempVelsalix.mobilePV = "---";
                tempVelsalix.recBid = "---";
                tempVelsalix.Reasons = "---";
                tempVelsalix.competition = "---";
                mySearchResult.Add(tempVelsalix);
            }
        }
        /// <summary>
        /// Gets mobile recommendations for each seed and caps them at SingleCount. It then filters
        /// and adds them, sorting and binding after each seed.
        /// </summary>
        private void ExtendKeywordsFromVelsalix(List<string> seedwords, List<string> containwords, List<string> excludewordlist)
        {
            int temp_Num = 0;
            int count = 0;

            var info = AppSystemConfig.GetViewSetting();

            foreach (var word in seedwords)
            {
                List<string> KeywordList = GetVelsalixSearchHtml.GetMbRecommendKeywords(word);
                if (KeywordList.Count > info.SingleCount)
                {
                    KeywordList = KeywordList.GetRange(0, info.SingleCount);
                }

                // Velsalix applies the quota check before filtering. The contain and exclude filters
                // run only on the normal path, so the last, truncated batch is not filtered.
                if (temp_Num + KeywordList.Count > info.MulitCount)
                {
                    KeywordList = KeywordList.GetRange(0, info.MulitCount - temp_Num);
                    CopyVelsalixTo360(KeywordList, word);
                    ShowExtensionKeywordProgress(seedwords, seedwords.Count);
                    ToLoad(mySearchResult);
                    break;
                }
                CopyVelsalixTo360(FilterKeyword_Sougou(KeywordList, containwords, excludewordlist), word);

                // temp_Num grows by the capped count before filtering, so MulitCount limits words
                // fetched rather than rows kept. For example, 50 fetched with 10 kept adds 50.
                temp_Num += KeywordList.Count;
                count++;
                ShowExtensionKeywordProgress(seedwords, count);
                ToLoad(mySearchResult);
            }
            DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
            {
                DataGrid_ExtensionResult.Columns[5].Visibility = System.Windows.Visibility.Visible;
                DataGrid_ExtensionResult.Columns[6].Visibility = System.Windows.Visibility.Collapsed;
                DataGrid_ExtensionResult.Columns[9].Visibility = System.Windows.Visibility.Visible;
                DataGrid_ExtensionResult.Columns[10].Visibility = System.Windows.Visibility.Collapsed;
            }));
        }

        /// <summary>
        /// Called from the worker thread. Dispatcher.Invoke waits for each update, so progress
        /// appears before the next seed is fetched. The bar's maximum is the seed count and its
        /// value the number of seeds done. The keyword total shows the rows collected so far.
        /// </summary>
        private void ShowExtensionKeywordProgress(List<string> seedwords, int progresscount)
        {
            ProgressBar_Keyword.Dispatcher.Invoke(
                new Action(() =>
                {
                    ProgressBar_Keyword.Maximum = seedwords.Count;
                    ProgressBar_Keyword.Minimum = 0;
                    ProgressBar_Keyword.Value = progresscount;
                    CountLabel_Progress.Number = progresscount;
                    CountLabel_Progress.Total = seedwords.Count;
                }));
            CountLabel_KeywordCount.Dispatcher.Invoke(
                new Action(() =>
                {
                    CountLabel_KeywordCount.Total = mySearchResult.Count;
                }));
        }

        /// <summary>
        /// Local contain and exclude filter for the 360 and Velsalix word lists. res starts as
        /// !conIsOr: in OR mode it is false until a contain word is found, and in AND mode true
        /// until one is missing. Words that pass are dropped if they contain any exclude word. For
        /// example, in OR mode with contain words a and b and exclude word x, "ab" is kept, "ax" is
        /// dropped by x, and "cd" is dropped. Both word lists must be non-null.
        /// </summary>
        private List<string> FilterKeyword_Sougou(List<string> keywordlist, List<string> containwords, List<string> excludewordlist)
        {
            if (keywordlist == null || keywordlist.Count <= 0)
            {
                return new List<string>();
            }
            bool conIsOr = AppSystemConfig.GetFilterSetting()?.ContainConditionIsOr ?? true;

            List<string> returnList = new List<string>();
            foreach (var item in keywordlist)
            {
                if (!String.IsNullOrEmpty(item))
                {
                    var res = !conIsOr;
                    if (containwords.Count > 0)
                    {
                        foreach (var tempitem in containwords)
                        {
                            if (conIsOr)
                            {
                                if (!item.Contains(tempitem))
                                {
                                    continue;
                                }
                                else
                                {
                                    res = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (!item.Contains(tempitem))
                                {
                                    res = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        res = true;
                    }

                    if (res)
                    {
                        var temp = true;

                        if (excludewordlist.Count > 0)
                        {
                            foreach (var tempitem in excludewordlist)
                            {
                                if (item.Contains(tempitem))
                                {
                                    temp = false;
                                    break;
                                }
                            }
                        }

                        if (temp)
                        {
                            returnList.Add(item);
                        }

                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Applies the same rules to Sogou results, testing each item's word. The AND check has no
        /// else, but in OR mode the loop always continues or breaks before reaching it, so both
        /// overloads behave the same way.
        /// </summary>
        private List<krResultType> FilterKeyword_Sougou(List<krResultType> keywordlist, List<string> containwords, List<string> excludewordlist)
        {
            if (keywordlist == null || keywordlist.Count <= 0)
            {
                return new List<krResultType>();
            }

            bool conIsOr = AppSystemConfig.GetFilterSetting()?.ContainConditionIsOr ?? true;

            List<krResultType> returnList = new List<krResultType>();
            foreach (var item in keywordlist)
            {
                if (!String.IsNullOrEmpty(item.word))
                {
                    var res = !conIsOr;
                    if (containwords.Count > 0)
                    {
                        foreach (var tempitem in containwords)
                        {
                            if (conIsOr)
                            {
                                if (!item.word.Contains(tempitem))
                                {
                                    continue;
                                }
                                else
                                {
                                    res = true;
                                    break;
                                }
                            }

                            if (!item.word.Contains(tempitem))
                            {
                                res = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        res = true;
                    }

                    if (res)
                    {
                        var temp = true;

                        if (excludewordlist.Count > 0)
                        {
                            foreach (var tempitem in excludewordlist)
                            {
                                if (item.word.Contains(tempitem))
                                {
                                    temp = false;
                                    break;
                                }
                            }
                        }

                        if (temp)
                        {
                            returnList.Add(item);
                        }
                    }
                }
            }

            return returnList;
        }

        /// <summary>
        /// Exports the selected rows. When none are selected, it asks first and exports all rows
        /// after a Yes. The login check comes first, and an empty grid exports nothing.
        /// </summary>
        private void Button_Export_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 3001000L, "导出", "");
                if (!HandleLogin()) { return; }
                if (dataGridHelper.ToGetAllDatas().Count == 0) { return; }
                if (dataGridHelper.ToGetSelectCount() > 0)
                {
                    ExportKeywordClass.ExportKeyword(dataGridHelper.ToGetSelectedDatas());
                }
                else
                {
                    var response = MessageDialog.Show("未选中任何数据，是否导出所有数据？", "通知", MessageBoxButton.YesNo);
                    if (response == MessageBoxResult.No) { return; }
                    ExportKeywordClass.ExportKeyword(dataGridHelper.ToGetAllDatas());
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.Button_Export_Click导出出错---", ex);
            }

        }

        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            HandleLogin();
        }

        /// <summary>
        /// Works like the copy command, but with no selection it shows a message. It clears the
        /// clipboard and sets plain text instead of a data object, and sends a second tracking
        /// click after copying.
        /// </summary>
        private void Button_CopyKeyword_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 2001000L, "复制", "");
                if (!HandleLogin()) { return; }
                if (dataGridHelper.ToGetSelectCount() == 0)
                {
                    MessageDialog.Show("未选中任何数据！");
                    return;
                }
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(1024);
                foreach (var item in dataGridHelper.ToGetSelectedDatas())
                {
                    stringBuilder.AppendLine(item.word);
                }
                string resultstring = stringBuilder.ToString();
                System.Windows.Clipboard.Clear();
                System.Windows.Clipboard.SetText(resultstring);
                var alert_win = new CopyAlert();
                alert_win.Owner = this;
                alert_win.Show();
                System.Threading.Thread.Sleep(400);
                alert_win.Close();

                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 2001001L, "复制成功", "");
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("复制关键词出错----", ex);
            }

        }

        /// <summary>
        /// Shows the same prompt as ANewMainWindow_Closing for the close button. There is no event
        /// to cancel here, so Cancel or a failed login simply returns and the window stays open.
        /// </summary>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {

            if (dataGridHelper.ToGetAllDatas().Count == 0) { Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty); return; }
            var response = MessageDialog.Show("您有未保存的拓词结果,关闭前是否需要导出结果?", "通知", MessageBoxButton.YesNoCancel);

            if (response == MessageBoxResult.Yes)
            {
                if (!HandleLogin())
                {
                    return;
                }
                ExportKeywordClass.ExportKeyword(dataGridHelper.ToGetAllDatas());
                Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty);
                return;
            }
            else if (response == MessageBoxResult.No)
            {
                Privonex.ClientShell.V2.Shell.Manager.ShellExitManager.ToExit(Privonex.ClientShell.V2.Shell.Manager.ExitCode.NormalExit, string.Empty);

                return;
            }
        }

        /// <summary>
        /// The button's Tag picks which download page opens in the default handler and which
        /// tracking code is sent. A null or unlisted Tag does nothing.
        /// </summary>
        private void SetIdea_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as Button;
                var content = button.Tag as string;

                if (content != null)
                {
                    switch (content)
                    {
                        case "1":
                            {
                                Process.Start("https://tools.example/download/expert");
                                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓词工具, 1001000L, "点击菜单-我的工具-" + button.Content?.ToString(), "");
                                break;
                            }
                        case "2":
                            {
                                Process.Start(Pro.Common.Configs.URLConfigs.ToolExtendIdea_DownloadHost);
                                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓词工具, 1002000L, "点击菜单-我的工具-" + button.Content?.ToString(), "");
                                break;
                            }
                        case "Idea_KeywordClone":
                            {
                                Process.Start("https://tools.example/download/mirror");
                                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓词工具, 1003000L, "点击菜单-我的工具-" + button.Content?.ToString(), "");
                                break;
                            }
                        case "Idea_Mobile":
                            {
                                Process.Start("https://tools.example/download/mobile");
                                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓词工具, 1004000L, "点击菜单-我的工具-" + button.Content?.ToString(), "");
                                break;
                            }
                        case "Idea_BatchScan":
                            {
                                Process.Start("https://tools.example/download/batchposition");
                                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓词工具, 1005000L, "点击菜单-我的工具-" + button.Content?.ToString(), "");
                                break;
                            }
                        case "Idea_TopLocalPromotion":
                            {
                                Process.Start("https://tools.example/download/topdetection");
                                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓词工具, 1006000L, "点击菜单-我的工具-" + button.Content?.ToString(), "");
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("MainWindow.SetIdea_Click在线视频出错" + ex);
            }

        }

        /// <summary>
        /// Recounts the non-empty lines of the edited box after removing the notice text, and
        /// updates that box's counter. Lines are not trimmed or de-duplicated here, so a line of
        /// spaces counts even though GetSeedWordList would drop it. The seed counter turns red only
        /// above the permission limit. The contain and exclude counters turn red at their total,
        /// for example 10 of 10, although Start accepts exactly 10.
        /// </summary>
        private void TextBox_Word_TextChanged(object sender, EventArgs e)
        {
            var textEditor = sender as ProTextEditor;
            var lines = textEditor.TextArea.Document.Lines;

            int counnum = 0;
            string pattern = @"内容过长,通过继续点击【浏览相关词更多】获取其它关键词!";     //这是要去除的正则字符串

            for (var i = 0; i < lines.Count; ++i)
            {
                var line = lines[i];
                String temp = textEditor.Document.GetText(line.Offset, line.Length);
                string text = Regex.Replace(temp, pattern, "");                                  //去除关键词
                if (!string.IsNullOrEmpty(text))
                {
                    counnum++;
                }
            }

            switch (textEditor.Name)
            {
                case "TextBox_WordList":
                    {
                        CountLabel_SearchWord.Number = counnum;
                        if (counnum > AppGlobal.Permission.seedkcount)
                        {
                            CountLabel_SearchWord.Foreground = System.Windows.Media.Brushes.Red;
                        }
                        else
                        {
                            CountLabel_SearchWord.Foreground = System.Windows.Media.Brushes.Black;
                        }
                        break;
                    }
                case "TextBox_ContainKeyword":
                    {
                        CountLabel_ContainKeyword.Number = counnum;
                        if (counnum >= CountLabel_ContainKeyword.Total)
                        {
                            CountLabel_ContainKeyword.Foreground = System.Windows.Media.Brushes.Red;
                        }
                        else
                        {
                            CountLabel_ContainKeyword.Foreground = System.Windows.Media.Brushes.Black;
                        }
                        break;
                    }

                case "TextBox_ExcludeKeyword":
                    {
                        CountLabel_ExcludeKeyword.Number = counnum;
                        if (counnum >= CountLabel_ExcludeKeyword.Total)
                        {
                            CountLabel_ExcludeKeyword.Foreground = System.Windows.Media.Brushes.Red;
                        }
                        else
                        {
                            CountLabel_ExcludeKeyword.Foreground = System.Windows.Media.Brushes.Black;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Aborts the worker mid-run and restores the Start button and spinner here, because an
        /// abort during the platform loop ends DoExtensionKeyword before ExtendKeywordsFromFinish
        /// runs. Rows collected so far stay in mySearchResult.
        /// </summary>
        private void Button_PauseExtension_Click(object sender, RoutedEventArgs e)
        {
            thread_ToExtension.Abort();
            Button_StartExtension.Visibility = Visibility.Visible;
            Button_PauseExtension.Visibility = Visibility.Hidden;
            Image_Extension_Loading.Spin = false;
            Image_Extension_Loading.Visibility = Visibility.Collapsed;
        }

        private void DataGrid_ExtensionResult_AddingNewItem(object sender, RoutedEventArgs e)
        {
            // Keeps the selected-count label current when the grid starts adding a row.
            CountLabel_KeywordCount.Number = dataGridHelper.ToGetSelectCount();
        }

        private void DataGrid_ExtensionResult_InitializingNewItem(object sender, RoutedEventArgs e)
        {
            CountLabel_KeywordCount.Number = dataGridHelper.ToGetSelectCount();
        }

        private void Platform_Checked(object sender, RoutedEventArgs e)
        {
            // Runs for each radio button that becomes checked. Until one does, platform keeps
            // default(EPlatform).
            var edit = sender as RadioButton;
            // The RadioButton Tag is cast straight to EPlatform. Baidu uses 0, QH360 uses 3, Sogou
            // uses 2 and Velsalix uses 14, so each Tag must stay equal to its enum value.
            platform = (EPlatform)edit.Tag.ToInt();
        }

        private void Button_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts a manual update check. Failures are logged and otherwise ignored.
                UpdateManager.CheckUpdate();
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("MainWindow.Button_Update_Click出错", ex);
            }
        }

        private void Button_About_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Shows the about dialog modally, owned by this window.
                AboutUs aboutUs = new AboutUs();
                aboutUs.Owner = this;
                aboutUs.ShowDialog();
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("MainWindow.Button_About_Click出错", ex);
            }
        }

        private void Button_Online_Click(object sender, RoutedEventArgs e)
        {
            ManagerFile.OpenOfficerQQ();
        }

        private void Grid_Title_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging with the left button held moves the window, since the title area replaces
            // the system caption.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        /// <summary>
        /// 鼠标点击窗体响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid_Title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Detects a double click. Each press increments countdoubleclick and starts its own
            // 300 ms timer that resets the count. Two presses within 300 ms make the count even,
            // which toggles between maximized and normal. For example, a press at 0 ms gives count
            // 1, and a press at 200 ms gives count 2, toggles, and resets to 0.
            countdoubleclick += 1;

            //创建定时器
            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
            timer.Tick += (s, e1) =>
            {
                timer.IsEnabled = false;
                countdoubleclick = 0;
            };
            timer.IsEnabled = true;

            if (countdoubleclick % 2 == 0)
            {
                timer.IsEnabled = false;
                countdoubleclick = 0;
                this.WindowState = this.WindowState == System.Windows.WindowState.Maximized ? System.Windows.WindowState.Normal : System.Windows.WindowState.Maximized;

            }
        }
        /// <summary>
        /// Backing field for WindowLayer, set from the template in OnApplyTemplate.
        /// </summary>
        private Grid _windowLayer;

        //刷新用户信息
        private void RefreshUserInfo()
        {
            // Shows the current user on the title bar. A null user sets "未登录" synchronously.
            // Otherwise the update is queued, and the user is checked for null again when it runs.
            // Only the Server and Agent roles show AgName. Other roles, and users without a
            // mobile, show "未登录". The VIP icon is refreshed whenever a mobile exists.
            try
            {

                if (AppGlobal.CurrentUser == null)
                {
                    InvokeHelper.Invoke(MainManager.MainWindow, () =>
                    {
                        ToggleButton_UserName.Content = "未登录";
                    });
                }
                else
                {
                    InvokeHelper.BeginInvokeOnCheck(this, () =>
                    {
                        if (AppGlobal.CurrentUser == null)
                        {
                            ToggleButton_UserName.Content = "未登录";
                            return;
                        }
                        if (string.IsNullOrEmpty(AppGlobal.CurrentUser.Mobile))
                        {
                            ToggleButton_UserName.Content = "未登录";
                            TextBlock_UserName.Text = "";
                        }
                        else
                        {
                            TextBlock_UserName.Text = AppGlobal.CurrentUser.Mobile;
                            if (AppGlobal.CurrentUser.Role == Privonex.MainSDK.V2.UserRole.Server || AppGlobal.CurrentUser.Role == Privonex.MainSDK.V2.UserRole.Agent)
                            {
                                ToggleButton_UserName.Content = $"{AppGlobal.CurrentUser.AgName}";
                            }
                            else
                            {
                                ToggleButton_UserName.Content = "未登录";
                            }
                            //刷新VIP图标
                            this.UserVipButton_Vip.RefreshControl();
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("MainWindow.RefreshUserInfo---", ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread through MainManager.MainWindow. On an account change it asks
        /// whether to clear the page. A Yes empties the three inputs, selects Baidu, drops the
        /// results and grid rows, and zeros the counters. The user display is refreshed whatever
        /// the answer. The seed-word limit is always reloaded from the permission.
        /// </summary>
        public void RefreshPermission(bool isChangeAccount = false)
        {
            InvokeHelper.Invoke(MainManager.MainWindow, () =>
            {
                try
                {
                    if (isChangeAccount)
                    {
                        // The page is cleared when HandleCloseLogin returns true, which means the
                        // user answered Yes.
                        if (HandleCloseLogin())
                        {
                            TextBox_WordList.Clear();
                            RadioButton_Baidu.IsChecked = true;
                            TextBox_ContainKeyword.Clear();
                            TextBox_ExcludeKeyword.Clear();
                            mySearchResult = null;
                            DataGrid_ExtensionResult.ItemsSource = mySearchResult;
                            if (this.dataGridHelper != null)
                            {
                                this.dataGridHelper.ToBindingDataClear();
                            }
                            CountLabel_KeywordCount.Total = 0;
                            CountLabel_KeywordCount.Number = 0;
                        }

                        RefreshUserInfo();
                    }
                    CountLabel_SearchWord.Total = AppGlobal.Permission.seedkcount;
                }
                catch (Exception ex)
                {
                    ExLog.Client.Print.Error("ToRefreshPermission---", ex);
                }
            });
        }
        #region 是否退出的提示

        /// <summary>
        /// 询问是否关闭界面
        /// </summary>
        /// <returns></returns>
        private bool HandleCloseLogin()
        {
            // The page counts as untouched when all three inputs are blank, Baidu is selected and
            // there are no results. In that case it returns false without asking; otherwise the
            // user is asked and true means clear.
            if (!(TextBox_WordList.Text.Trim() == string.Empty && RadioButton_Baidu.IsChecked == true && TextBox_ContainKeyword.Text.Trim() == string.Empty && TextBox_ExcludeKeyword.Text.Trim() == string.Empty && (mySearchResult == null || mySearchResult.Count <= 0)))
            {
                return (MessageDialog.Show("用户数据发生变化，是否清除当前页面的数据", "通知", MessageBoxButton.YesNo) == MessageBoxResult.Yes);
            }

            return false;
        }

        /// <summary>
        /// 获取词数量限制
        /// </summary>
        /// <returns></returns>
        private bool MaxCountCalc(int CountValue)
        {
            // Accepts the seed count when it is within the permission limit. Above the limit, a
            // VIP user gets a message and the result is false. Otherwise the upgrade dialog is
            // shown, and when it returns true the check runs again with the possibly raised limit.
            // It repeats until the count fits or the dialog returns false. For example, with a
            // limit of 100 and 150 seeds, the dialog appears; after an upgrade to a limit of 500,
            // the second check returns true.
            if (CountValue > AppGlobal.Permission.seedkcount)
            {
                if (!MaxCountAlert(CountValue))//判断是不否vip
                {
                    return false;
                }

                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 4002000L, $"种子词上限提示（{AppGlobal.Permission.seedkcount}）", "");
                return PaymentManager.ShowPermissionDenied("关键词数量限制", $"申请及成为普通会员可拓展{AppGlobal.Permission.seedkcount}个关键词"
                   , "成为VIP会员", "", true)
                && MaxCountCalc(CountValue);
            }
            return true;
        }

        /// <summary>
        /// 弹出vip对话框
        /// </summary>
        /// <returns></returns>
        private bool MaxCountAlert(int num)
        {
            // For a VIP user, shows the message with the entered count and returns false. Non-VIP
            // users get true, which lets MaxCountCalc offer the upgrade dialog.
            if (AppGlobal.IsVip)
            {
                MessageDialog.Show($"您已是VIP会员，但超过(最大{num}个)的限制，请移除部分关键词后再试");
                return false;
            }
            return true;
        }
        #endregion

        private void LoadAccountInfo()
        {
            // Shows the new-feature red dots. If the saved settings say the function points need
            // updating, both dots show and both buttons get the handler that clears them.
            // Otherwise each stored point marked to show is applied through SetNetFuncPoint.
            InvokeHelper.Invoke(MainManager.MainWindow, () =>
            {
                if (AppSystemConfig.IsNeedUpdateFuncPoint())
                {
                    StackPanel_AddAccount_RedPoint.Visibility = Visibility.Visible;
                    Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty.ExComboBox.SetNewPointType(Button_AddToAccount, Privonex.ExtensionKeyword.Common.Enum.FuncType.AddToAccount);
                    Button_AddToAccount.PreviewMouseDown += PageButton_PreviewMouseDown;

                    StackPanel_KeywordGroup_RedPoint.Visibility = Visibility.Visible;
                    Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty.ExComboBox.SetNewPointType(Button_KeywordGroup, Privonex.ExtensionKeyword.Common.Enum.FuncType.KeywordGroup);
                    Button_KeywordGroup.PreviewMouseDown += PageButton_PreviewMouseDown;
                }
                else
                {
                    foreach (var item in Privonex.ExtensionKeyword.Common.Model.MNewFuncPoint.CurrentNewFuncPoint.FuncPoints)
                    {
                        SetNetFuncPoint(item.FuncType, item.IsShow);
                    }
                }
            });
        }

        private void SetNetFuncPoint(Privonex.ExtensionKeyword.Common.Enum.FuncType funcType, bool isShow)
        {
            // A point not marked to show returns at once. For a shown point, the dot copies the
            // window's own Visibility, which is already Visible when this runs from the
            // constructor after MyManager.
            if (!isShow) { return; }
            switch (funcType)
            {
                case Privonex.ExtensionKeyword.Common.Enum.FuncType.AddToAccount:
                    StackPanel_AddAccount_RedPoint.Visibility = this.Visibility;
                    Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty.ExComboBox.SetNewPointType(Button_AddToAccount, Privonex.ExtensionKeyword.Common.Enum.FuncType.AddToAccount);
                    Button_AddToAccount.PreviewMouseDown += PageButton_PreviewMouseDown;
                    break;
                case Privonex.ExtensionKeyword.Common.Enum.FuncType.KeywordGroup:
                    StackPanel_KeywordGroup_RedPoint.Visibility = this.Visibility;
                    Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty.ExComboBox.SetNewPointType(Button_KeywordGroup, Privonex.ExtensionKeyword.Common.Enum.FuncType.KeywordGroup);
                    Button_KeywordGroup.PreviewMouseDown += PageButton_PreviewMouseDown;
                    break;
            }
        }

        /// <summary>
        /// The point type attached to the clicked button decides which dot is cleared.
        /// </summary>
        void PageButton_PreviewMouseDown(object sender, EventArgs e)
        {
            var view = sender as System.Windows.Controls.Control;
            if (view == null) { return; }
            var funcType = Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty.ExComboBox.GetNewPointType(view);
            ClearFuncPoint(funcType);
        }

        /// <summary>
        /// Hides the dot and removes the handler, so it fires once per button. The point is then
        /// saved as not shown, so the dot stays hidden on later starts.
        /// </summary>
        void ClearFuncPoint(Privonex.ExtensionKeyword.Common.Enum.FuncType funcType)
        {
            switch (funcType)
            {
                case Privonex.ExtensionKeyword.Common.Enum.FuncType.AddToAccount:
                    StackPanel_AddAccount_RedPoint.Visibility = Visibility.Collapsed;
                    Button_AddToAccount.PreviewMouseDown -= PageButton_PreviewMouseDown;
                    break;
                case Privonex.ExtensionKeyword.Common.Enum.FuncType.KeywordGroup:
                    StackPanel_KeywordGroup_RedPoint.Visibility = Visibility.Collapsed;
                    Button_KeywordGroup.PreviewMouseDown -= PageButton_PreviewMouseDown;
                    break;
            }
            Privonex.ExtensionKeyword.Common.AppSystemConfig.SetSimpleFuncPoint(funcType, false);
        }

        //汉堡菜单
        private void Button_Menu_Click(object sender, RoutedEventArgs e)
        {

        }

        private void PromotionButton_Click(object sender, RoutedEventArgs e)
        {
            // The words of the selected rows are passed to the add-to-account window. With no
            // selection, the user is asked to select rows first.
            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.新功能, 1001000L, "添加到账户", "");
            if (AppGlobal.EProductStartType == EProduct.ExtensionkeyWordClient)
            {
                // With no platform accounts, the user is sent to account management instead.
                // Outside the ExtensionkeyWordClient start, this button opens the manager login.
                if (AppGlobal.AllPlatAccountList.Count <= 0)
                {
                    Privonex.ExtensionKeyword.Client.View.Keyword.GoToAccountManager goToAccountManager = new Privonex.ExtensionKeyword.Client.View.Keyword.GoToAccountManager();
                    goToAccountManager.Owner = this;
                    goToAccountManager.ShowDialog();
                    return;
                }
                var list = this.dataGridHelper.ToGetSelectedDatas();
                if (list == null || list.Count <= 0)
                {
                    Privonex.ExtensionKeyword.Client.ExControls.Alert.MessageDialog.Show(this, "请选择要投放推广的关键词");
                    return;
                }

                List<string> krList = new List<string>();
                foreach (var item in list)
                {
                    krList.Add(item.word);
                }

                var addToAccountWindow = new Privonex.ExtensionKeyword.Client.View.Keyword.AddToAccountWindow(krList);
                addToAccountWindow.Owner = this;
                addToAccountWindow.ShowDialog();
            }
            else
            {
                UserLogin.ShowPlatManagerLogin();
            }
        }


        /// <summary>
        /// Opens the grouping window with the selected words, or with an empty list when nothing is
        /// selected.
        /// </summary>
        private void Button_KeywordGroup_Click(object sender, RoutedEventArgs e)
        {
            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.新功能, 1003000L, "关键词分组", "");
            var list = this.dataGridHelper.ToGetSelectedDatas();
            List<string> krList = new List<string>();
            if (list != null)
            {
                foreach (var item in list)
                {
                    krList.Add(item.word);
                }
            }

            var groupingWindow = new Privonex.ExtensionKeyword.Client.View.Keyword.GroupingWindow(krList);
            groupingWindow.Owner = this;
            groupingWindow.ShowDialog();
        }

        private void Label_MouseDown(object sender, RoutedEventArgs e)
        {
            // Restarts the program. Two settings are switched off, and a new process of this
            // assembly is started. Close then raises Closing, which can still prompt to export and
            // can cancel the close.
            try
            {
                AppGlobal.AppSetting.TipsValue = false;
                AppGlobal.AppSetting.MinimizeValue = false;
                Process.Start(GetType().Assembly.Location);
                Close();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error("MainWindow.Label_MouseDown 重启异常", ex);
            }
        }

        // SDK脉搏事件监听
        private void SdkInitialize_PulseCallback(Privonex.MainSDK.V2.Result result)
        {
            if (AppGlobal.EProductStartType == EProduct.ExtensionkeyWordClient) { return; }
            // Only a pulse whose head.s is 2010 triggers the restart, and never in the
            // ExtensionkeyWordClient start mode.
            if (result == null || result.head == null || result.head.s != 2010) { return; }

            // Label_MouseDown closes the window, so it runs through the window's dispatcher with
            // null arguments.
            Jw.Control.InvokeHelper.Invoke(this, () =>
            {
                Label_MouseDown(null, null);
            });
        }
    }
}
