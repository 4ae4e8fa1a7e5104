/*
 * Main window of the account warning client, which lists monitored accounts in a filterable grid
 * and routes row actions to the manager classes. On load it reports completion over IPC, binds the
 * grid to AccountManager.mViewSource and queues permission, count and list refresh tasks on a
 * static queue. Platform radio buttons set VPlatform and the search box supplies a name; both are
 * read by Filter whenever the default collection view is refreshed. Row buttons carry their
 * AccountAlertModel in Tag and open settings, self-check, delete or login flows. Add buttons show
 * only accounts from AccountManager.MResAccList that FindAccount does not already find.
 */
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using Jw.Common;
using Jw.Control;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.IPC.Core.Enums;
using log4net;
using Microsoft.Windows.Shell;
using Privonex.AccountWarning.Client.CustomControl.SearchHistory;
using Privonex.AccountWarning.Client.Common;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Client.Windows;
using Privonex.AccountWarning.Client.Themes.Attribute;
using Privonex.AccountWarning.Domain.Models;
using Privonex.baiduapi;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.zenriria;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Const;
using Privonex.sogouapi;
using Privonex.toutiaoapi;
using Microsoft.Win32;
using Privonex.Loginapi;
using AppLogging;
using App.IpcBridge;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : JwWindowMain, INotifyPropertyChanged
    {
        private Mutex mutex;

        /// <summary>
        /// Holds the EPlatform name used for filtering, or null for all platforms.
        /// Button_CommandBuiltinPlatform sets it, and both Filter and SettingWarningAccount read
        /// it.
        /// </summary>
        private string VPlatform { get; set; }

        public Action SetMainWindowUI;

        /// <summary>
        /// Static, so every MainWindow instance adds its load tasks to this one queue.
        /// </summary>
        static Common.FIFOTaskQueueManager TaskQueue = new Common.FIFOTaskQueueManager();
        
        public MainWindow()
        {
            InitializeComponent();
            MainWindow_Create();
        }

        void MainWindow_Create()
        {
            try
            {
                // Registers this window with MainManager before any handler is wired.
                Manager.MainManager.MainWindow = this;

                this.Loaded += MainWindow_Loaded;

                // The add button and the guide button share Button_Click, so both open the same
                // non-TouTiao add flow.
                btn_AddAccount.Click += Button_Click;
                btn_AddTouTiaoAccount.Click += btn_AddTouTiaoAccount_Click;
                btn_WarningHistroy.Click += WarningHistroy_Click;
                Button_GuidAddAcc.Click += Button_Click;

                // All platform radio buttons share one handler, which tells them apart by their
                // Tag string.
                RadioButton_All.Click += Button_CommandBuiltinPlatform;
                RadioButton_Baidu.Click += Button_CommandBuiltinPlatform;
                RadioButton_Velsalix.Click += Button_CommandBuiltinPlatform;
                RadioButton_Dianjing.Click += Button_CommandBuiltinPlatform;
                RadioButton_Sogou.Click += Button_CommandBuiltinPlatform;
                RadioButton_Toutiao.Click += Button_CommandBuiltinPlatform;

                this.SizeChanged += MainWindow1_SizeChanged;
                MySearchTextBox.SearchEvent += MySearchTextBox_SearchEvent;

                // Once an account removal completes, the account count labels are recomputed.
                AccountIpcHandlers.AccountIpcHandler.RemovalCompleted += RefCanAddLable;

                grid_AccountAlert.SelectedIndex = 0;

                // Only the Housekeeper login platform keeps the top margin set in the layout;
                // every other login platform gets zero.
                if (UserManager.mLoginPlatform != LoginPlatform.Housekeeper)
                {
                    Grid_TopMargin.Margin = new Thickness(0);
                }
            }
            catch (Exception ex)
            {
                // Errors during wiring are logged, not rethrown, so the window is still built.
                AppLog.Log.Print.Error(ex);
            }
        }

        private void MainWindow1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this != null)
            {
                // The four column weights 5, 4, 7 and 2 add up to 18, so the columns share the
                // window width minus 30. With a width of 930, (930 - 30) / 18 is 50, giving widths
                // 250, 200, 350 and 100.
                grid_out.Width = Width;

                grid_AccountAlert.Columns[0].Width = (grid_out.Width - 30) / 18 * 5;
                grid_AccountAlert.Columns[1].Width = (grid_out.Width - 30) / 18 * 4;
                grid_AccountAlert.Columns[2].Width = (grid_out.Width - 30) / 18 * 7;
                grid_AccountAlert.Columns[3].Width = (grid_out.Width - 30) / 18 * 2;
            }
        }

        /// <summary>
        /// Called after a removal completes, so the label updates go through InvokeHelper rather
        /// than writing the labels directly.
        /// </summary>
        public void RefCanAddLable()
        {
            InvokeHelper.Invoke(null, () =>
            {
                lbl_ProAccCount.Content = AccountManager.mViewSource?.Count ?? 0;
                // If mViewSource is null the subtraction gives null, and ?? turns it into 0. With
                // a quota of 20 and 5 listed accounts the label shows 15.
                lbl_CanAddAccCount.Content = (AccountManager.WarnAccountCount - AccountManager.mViewSource?.Count) ?? 0;
            });
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reports to the IPC host that loading finished, passing this process's handle as
                // a string.
                SessionBridge.SoftIpc.ReportAppLoadComplete(UserManager.SelfHandle.ToString(), true);

                grid_AccountAlert.ItemsSource = AccountManager.mViewSource;

                grid_out.Visibility = Visibility.Visible;

                // Tasks are added in this order: permissions, account count, then the grid refresh
                // with its start and complete callbacks.
                var taskPermis = new Common.FIFOTaskItem(UserManager.InitPermissions, null);
                TaskQueue.AddTask(taskPermis);

                var taskCount = new Common.FIFOTaskItem(UserManager.GetAccountCount, null);
                TaskQueue.AddTask(taskCount);



                // RefreshDataGrid is the work item. RefreshStart and RefreshListComplete are
                // passed with it as callbacks around the refresh.
                var taskListData = new Common.FIFOTaskItem(AccWarnManager.RefreshDataGrid, AccWarnManager.RefreshStart, AccWarnManager.RefreshListComplete, null);
                TaskQueue.AddTask(taskListData);



            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("系统错误", ex);
            }

        }

        /// <summary>
        /// 立即自查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_CheckWarningAccount_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Tracks the click before anything else, so it is counted even when the Tag check
                // below returns early.
                ClickTracker.Click(EModuleCodeV2.软件, 3001000, "btn_Check", "", true);

                var sd = sender as Button;
                var selected = sd?.Tag as AccountAlertModel;
                // The settings dialog is built from the row's Tag, and the warning content is
                // refreshed for the same row.
                if (sd == null || sd.Tag == null || !(sd.Tag is AccountAlertModel) || selected == null)
                    return;

                var arr = sd.Tag as AccountAlertModel;

                // SettingWarningAccount returns true only when the settings dialog reports a save.
                // A cancelled dialog skips the refresh and the notice.
                if (SettingWarningAccount(arr))
                {
                    ClickTracker.Click(EModuleCodeV2.软件, 3001001, "btnSetting_Save", "", true);

                    // Only the selected row's warning content is refreshed, not the whole grid.
                    AccWarnManager.RefreshWarningContent(selected);

                    //提示自查消耗时间
                    MessageWindow subwind = new MessageWindow
                    {
                        Owner = this,
                        Desc = @"自查过程以及自查结果已提交到服务器处理，
系统右下角气泡提醒框通知欠费提示、违规探测及违规复查结果。",
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        Title = "自查提示",
                        ButtonType = MessageBoxButton.OK
                    };
                    subwind.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("设置出错；", ex);
            }
        }


        /// <summary>
        /// 立即自查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckWarningAccount_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ClickTracker.Click(EModuleCodeV2.软件, 3002000, "btn_Check", "", true);

                // A sender that is not a Button, or a Tag that is not an AccountAlertModel, gives
                // null here and ends the handler.
                var arr = (sender as Button)?.Tag as AccountAlertModel;
                if (arr == null)
                    return;

                // The check runs on a thread pool thread so the UI stays responsive. The
                // surrounding try covers only the queuing.
                ThreadPool.QueueUserWorkItem((obj) =>
                {
                    Manager.AccWarnManager.CheckWarningAccount(arr);
                });
            }  catch (Exception ex)
            {
                AppLog.Log.Print.Error("设置出错；", ex);
            }
        }

        private void Del_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool result = false;

                // The confirmation dialog is shown through the dispatcher. Its answer comes back
                // through the captured result flag.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var subwind = new MessageWindow
                    {
                        Desc = "删除成功后将停止该账户预警服务，\n是否确定删除？",
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        Title = "提示",
                        ButtonType = MessageBoxButton.OKCancel
                    };
                    subwind.ShowDialog();
                    if (subwind.Result == MessageBoxResult.OK)
                    {
                        result = true;
                        return;
                    }

                });

                // If the user cancels, the handler returns here, so no delete request and no
                // delete tracking happen.
                if (!result)
                {
                    return;
                }

                //删除账户
                ClickTracker.Click(EModuleCodeV2.软件, 3003000, "btnDelete", "", true);
                AccountAlertModel arr = null;
                // The row's Tag is read through InvokeHelper so that it is read in the UI context.
                InvokeHelper.Invoke(this, () =>
                {
                    arr = (sender as Button)?.Tag as AccountAlertModel;
                }, "", 0);

                // The delete request holds one item, keyed by account ID, platform and the current
                // user's Uid.
                AccountManager.DelWarnAcc(new WarnAlertDelReq() {
                    ls = new List<WarnAlertDelItem>() { new WarnAlertDelItem() {aid = arr.AccountID, plat = arr.EPlatform, uid = UserManager.CurrrentUser.Uid} }
                });

                ClickTracker.Click(EModuleCodeV2.软件, 3003001, "btnDelete_OK", "", true);
                // After the delete, both count labels are recomputed from the view source and the
                // quota.
                lbl_ProAccCount.Content = AccountManager.mViewSource.Count;
                lbl_CanAddAccCount.Content = AccountManager.WarnAccountCount - AccountManager.mViewSource.Count;

                // The labels are compared as strings. They match only when the view source is
                // empty: with a quota of 10 and 0 rows, "10" equals "10". In that case the
                // placeholder replaces the grid and the spinner.
                if (lbl_CanAddAccCount.Content.ToString() == AccountManager.WarnAccountCount.ToString()) 
                {
                    ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                    grid_AccountAlert.Visibility = Visibility.Collapsed;
                    grid_NoneAcc.Visibility = Visibility.Visible;
                }

                ClickTracker.Click(EModuleCodeV2.软件, 1001000, "btn_Account", "", true);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
        }

        private void btn_NotClick_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // Hovering over the disabled button opens the tip popup, and MouseLeave below
                // closes it again.
                InvokeHelper.Invoke(null, () =>
                {
                    TipsIsOpen.IsOpen = true;
                });
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex,ex);
            }
        }

        private void btn_NotClick_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                InvokeHelper.Invoke(null, () =>
                {
                    TipsIsOpen.IsOpen = false;
                });
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex, ex);
            }
        }



        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ClickTracker.Click(EModuleCodeV2.软件, 1001000, "btn_Account", "", true);

                // A null result keeps the earlier mWarnAlert, so a failed lookup does not clear
                // it.
                var result = AccWarnManager.GetWarnAccState();

                if (result != null)
                {
                    AccWarnManager.mWarnAlert = result;
                }

                //New Window
                AddAccount();
            }

            catch (Exception ex)
            {
                AppLog.Log.Print.Error("系统错误", ex);
            }
        }

        private void btn_AddTouTiaoAccount_Click(object sender, RoutedEventArgs e) 
        {
            ObservableCollection<ResAccList> subAccountLists = new ObservableCollection<ResAccList>();
            // The add flow opens only when the server list holds more accounts than the grid
            // shows. With 8 of each, the no-account tip is shown directly.
            if (AccountManager.MResAccList != null && AccountManager.MResAccList.Count > AccountManager.mViewSource.Count)
            {
                foreach (var item in AccountManager.MResAccList)
                {
                    // Only TouTiao accounts that the grid does not already hold are offered.
                    if (item.Plat == EPlatform.TouTiao)
                    {
                        var a = AccountManager.FindAccount(item.Aid, item.Plat);
                        if (a == null)
                        {
                            subAccountLists.Add(item);
                        }
                    }
                }

                // This tip is shown when no TouTiao account is left. Execution then continues, so
                // the add window still opens with the empty list.
                if (subAccountLists.Count <= 0)
                {
                    NoneAccTipsWin NoneAccount = new NoneAccTipsWin
                    {
                        Owner = this,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    };
                    NoneAccount.ShowDialog();
                }

                // The TouTiao warning state is stored apart from mWarnAlert, which is used by the
                // other add flow.
                var result1 = AccWarnManager.GetWarnAccState(ToutiaoAPIResponseCodes.PlatForm);

                if (result1 != null)
                {
                    AccWarnManager.mToutiaoWarnAlert = result1;
                }

                var addTouTiaoAccount = new AddTouTiaoAccount(subAccountLists);
                addTouTiaoAccount.Owner = this;
                addTouTiaoAccount.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                addTouTiaoAccount.ShowDialog();

                // The add window sets Tag to "1" when accounts were added. Only then is the grid
                // refreshed and the new row count tracked.
                if (addTouTiaoAccount.Tag != null && addTouTiaoAccount.Tag.Equals("1"))
                {
                    AccWarnManager.RefreshDataGrid((() => { ClickTracker.Click(EModuleCodeV2.软件, 4001000, "btn_Account", AccountManager.mViewSource.Count.ToString(), true); }));
                    ClickTracker.Click(EModuleCodeV2.软件, 1001001, "btnSetting_Save", "", true);
                }
            }
            else
            {
                NoneAccTipsWin NoneAccount1 = new NoneAccTipsWin
                {
                    Owner = this,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                };
                NoneAccount1.ShowDialog();
            }
        }

        private void WarningHistroy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ClickTracker.Click(EModuleCodeV2.软件, 2001000, "btn_Check_List", "", true);
                var warningHistroy = new WarnHistoryWindow
                {
                    Owner = this,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };

                warningHistroy.ShowDialog();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("系统错误", ex);
            }
        }

        private void Button_CommandBuiltinPlatform(object sender, RoutedEventArgs e)
        {
            try
            {
                var r = sender as LabelRadioButton;

                if (r == null || r.Tag == null)
                {
                    return;
                }

                var tag = r.Tag.ToString();

                // A Tag that matches no case leaves VPlatform unchanged. "-1" clears the filter so
                // all platforms show.
                switch (tag)
                {
                    case "-1":
                        VPlatform = null;
                        break;
                    case "0":
                        VPlatform = Jw.Common.EPlatform.Baidu.ToString();
                        break;
                    case "14":
                        VPlatform = Jw.Common.EPlatform.Velsalix.ToString();
                        break;
                    case "3":
                        VPlatform = Jw.Common.EPlatform.Dianjing.ToString();
                        break;
                    case "2":
                        VPlatform = Jw.Common.EPlatform.Sogou.ToString();
                        break;
                    case "6":
                        VPlatform = Jw.Common.EPlatform.TouTiao.ToString();
                        break;
                }

                // The tag passed here is not read by the search handler; filtering uses VPlatform
                // and the search box text.
                MySearchTextBox_SearchEvent(tag);

            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("系统错误", ex);
            }
        }

        /// <summary>
        /// 判断当前节点是否属于某个特定类名的节点
        /// </summary>
        /// <typeparam name="T">特定的泛型</typeparam>
        /// <param name="obj">父节点</param>
        /// <returns>返回匹配类名的节点</returns>
        private T FindSectionOfAppointTypename<T>(DependencyObject obj) where T : Visual
        {
            try
            {
                T instance = default(T);
                // Depth-first search. Each child is tested, then its own subtree is searched
                // before the next sibling, so the first match in document order is returned. The
                // result is null when none matches.
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
                {
                    Visual child = VisualTreeHelper.GetChild(obj, i) as Visual;
                    instance = child as T;
                    if (instance == null)
                        instance = FindSectionOfAppointTypename<T>(child);
                    if (instance != null) break;
                }
                return instance;
            }
            catch(Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return default(T);
            }
        }

        /// <summary>
        /// 账户名查询
        /// </summary>
        /// <param name="query"></param>
        private void MySearchTextBox_SearchEvent(string query)
        {
            try
            {
                // The same default view is filtered on every search, so setting Filter again
                // replaces the earlier predicate.
                System.Windows.Data.CollectionView dataView = (System.Windows.Data.CollectionView)CollectionViewSource.GetDefaultView(grid_AccountAlert.ItemsSource);
                dataView.Filter = new Predicate<object>(Filter);
                // Refresh runs Filter again for every row, using the current VPlatform and search
                // text.
                dataView.Refresh();

            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 登录账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Login_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var sd = sender as Button;
                if (sd == null)
                    return;

                var arr = sd.Tag as AccountAlertModel;
                if (arr == null)
                    return;

                // The login request is sent only after the auth confirmation, built from the
                // platform's skip URL, returns true.
                if (WebLoginManager.ConfirmAuthShow(Auth.GetWebLoginSkipUrl(arr.EPlatform), arr.EPlatform, null))
                {
                    // Asks the IPC host to add the account, sending its platform and account ID as
                    // JSON.
                    IpcClient.Request.Acc.AddAcc(new ReqAddAcc
                    {
                        Acc = MyJson.SerializeObject(new ResAccListResponse { Plat = arr.EPlatform, Aid = arr.AccountID }, "")
                    });
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 立即自查 悬浮窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Image_CheckWarningAccount_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AppLog.Log.Print.Error("进入悬浮框！！");

            // Same flow as Button_CheckWarningAccount_Click, but the sender is a Grid. After a
            // save the whole grid is refreshed instead of one row.
            var sd = sender as Grid;

            if (sd == null || sd.Tag == null || !(sd.Tag is AccountAlertModel))
                return;

            var arr = sd.Tag as AccountAlertModel;

            if (SettingWarningAccount(arr))
            {
                ClickTracker.Click(EModuleCodeV2.软件, 3001001, "btnSetting_Save", "", true);

                AccWarnManager.RefreshDataGrid();

                //提示自查消耗时间
                MessageWindow subwind = new MessageWindow
                {
                    Owner = this,
                    Desc = @"自查过程以及自查结果已提交到服务器处理，
系统右下角气泡提醒框通知欠费提示、违规探测及违规复查结果。",
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    Title = "自查提示",
                    ButtonType = MessageBoxButton.OK
                };
                subwind.ShowDialog();
            }
        }

        /// <summary>
        /// 过滤具体的数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool Filter(object obj)
        {
            try
            {
                // The search text is trimmed, so a box holding only spaces counts as empty and
                // every row that passes the platform check is kept.
                var name = MySearchTextBox.Text.Trim();

                var eveModel = obj as AccountAlertModel;

                // The platform filter is checked before the name. VPlatform holds an EPlatform
                // name, compared with the name of the row's EPlatform. A row that is not an
                // AccountAlertModel, or has a null AccountName, throws here and the catch below
                // excludes it.
                if (VPlatform != null && !eveModel.EPlatform.ToString().Equals(VPlatform))
                    return false;

                if (string.IsNullOrEmpty(name))
                    return true;
                // Contains is ordinal and case-sensitive. The text "ab" matches "xabc" but not
                // "AB".
                if (eveModel.AccountName.Contains(name))
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("系统错误", ex);
                return false;
            }
        }

        private bool SettingWarningAccount(AccountAlertModel accModel) 
        {
            try
            {
                // The settings item is looked up by both platform and account ID. With no match,
                // false is returned and no dialog opens.
                var result = AccWarnManager.WarnAlertItems.Find(a => (a.plat == accModel.EPlatform && a.aid == accModel.AccountID));

                if (result == null) return false;

                ShellPopupWindow sw = null;

                // TouTiao accounts get their own settings window. For the others, the third
                // argument is false only for Sogou.
                if (accModel.EPlatform == Jw.Common.EPlatform.TouTiao)
                {
                    sw = new AccountToutiaoSetting(result) { };
                }
                else
                {
                    sw = new AccountSetting(result, VPlatform, result.plat != EPlatform.Sogou) { };
                }

                sw.Owner = this;

                sw.ShowDialog();

                // The dialog reports a save by setting Tag to true. A Tag that is not a bool makes
                // this cast throw, and the catch returns false.
                if (sw.Tag != null && (bool)sw.Tag)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("系统错误", ex);
                return false;
            }
        }

        /// <summary>
        /// Non-TouTiao counterpart of btn_AddTouTiaoAccount_Click. Accounts already in the grid are
        /// left out, and the same count check decides whether the add window or the no-account tip
        /// is shown.
        /// </summary>
        private void AddAccount()
        {
            try
            {
                List<ResAccList> subAccountLists = new List<ResAccList>();
                if (AccountManager.MResAccList != null && AccountManager.MResAccList.Count > AccountManager.mViewSource.Count)
                {
                    foreach (var item in AccountManager.MResAccList)
                    {
                        if (item.Plat != EPlatform.TouTiao)
                        {
                            var a = AccountManager.FindAccount(item.Aid, item.Plat);
                            if (a == null)
                            {
                                subAccountLists.Add(item);
                            }
                        }
                    }

                    // The add window opens even when every non-TouTiao account is already listed,
                    // so the list may be empty.
                    var addAccount = new AddAccount(subAccountLists);
                    addAccount.Owner = this;
                    addAccount.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    addAccount.ShowDialog();

                    // "1" in Tag signals that accounts were added. The refresh callback then
                    // tracks the new row count.
                    if (addAccount.Tag != null && addAccount.Tag.Equals("1"))
                    {

                        AccWarnManager.RefreshDataGrid((() => { ClickTracker.Click(EModuleCodeV2.软件, 4001000, "btn_Account", AccountManager.mViewSource.Count.ToString(), true); }));
                        ClickTracker.Click(EModuleCodeV2.软件, 1001001, "btn_Account", "", true);
                    }
                }
                else
                {
                    NoneAccTipsWin NoneAccount = new NoneAccTipsWin
                    {
                        Owner = this,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    };
                    NoneAccount.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
            }
        }

        #region 属性更改通知



        /// <summary>
        /// 属性更改通知事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 通知属性更改
        /// </summary>
        /// <param name="name"></param>
        public void NotifyPropertyChanged(string name)
        {
            // The event is raised only when there are subscribers.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
