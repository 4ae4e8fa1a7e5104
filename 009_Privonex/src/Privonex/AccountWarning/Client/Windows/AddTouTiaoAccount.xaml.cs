/*
 * Lets the user pick Toutiao accounts for account warnings from a list passed in by the caller.
 * Each clicked account moves between an unchecked and a checked ObservableCollection, and these
 * back two grids. A search box filters the unchecked grid by account name, and a settings dialog
 * edits the shared AccWarnManager.mToutiaoWarnAlert, whose description is shown in tb_Content. On
 * save, the checked count is compared with the remaining-quota label; if it fits and alert items
 * exist, each selected account goes through AccountManager.SetAccWarn and Tag becomes "1". The
 * Closing handler may then cancel the first close to show a WeChat binding panel.
 */
using AppLogging;
using Jw.Common;
using Privonex.AccountWarning.Client.Common;
using Privonex.AccountWarning.Client.CustomControl.SearchHistory;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Client.Model;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// AddTouTiaoAccount.xaml 的交互逻辑
    /// </summary>
    public partial class AddTouTiaoAccount : ShellPopupWindow
    {
        /// <summary>
        /// Set to true only after a save actually sent accounts; the Closing handler uses it to
        /// decide whether to offer WeChat binding.
        /// </summary>
        bool IsAddWeiXin = false;
        /// <summary>
        /// Save sets this false and the close button sets it true, so closing through the close
        /// button never triggers the WeChat binding prompt.
        /// </summary>
        bool IsGridClose = true;

        /// <summary>
        /// Replaced in the constructor by the caller's own collection, so moving items out of it
        /// also changes the caller's list.
        /// </summary>
        public ObservableCollection<ResAccList> mNOCheckedPubInfoLists = new ObservableCollection<ResAccList>();
        /// <summary>
        /// Starts empty; filled and emptied only by the two click handlers.
        /// </summary>
        public ObservableCollection<ResAccList> mCheckedPubInfoLists = new ObservableCollection<ResAccList>();

        /// <summary>
        /// Starts at the full quota; init overwrites it with the remaining quota.
        /// </summary>
        int _CanAddAccCount = AccountManager.WarnAccountCount;
        /// <summary>
        /// 限选账户数
        /// </summary>
        public int CanAddAccCount 
        { 
            get { return _CanAddAccCount; }
            // The setter also writes the label, and SaveButton_Click reads that label back rather
            // than this field.
            set { _CanAddAccCount = value; lblCanAddAccCount.Content = _CanAddAccCount; }
        }

        int _IsCheckedAccCount = 0;
        /// <summary>
        /// 已勾选的数量
        /// </summary>
        public int IsCheckedAccCount 
        { 
            get { return _IsCheckedAccCount; }
            // The click handlers write lblCheckedAccCount directly, so this backing field is not
            // updated when accounts are selected.
            set { _IsCheckedAccCount = value; lblCheckedAccCount.Content = _IsCheckedAccCount; }
        }

        public AddTouTiaoAccount(ObservableCollection<ResAccList> pubInfos)
        {
            try
            {
                InitializeComponent();

                // Both grids are bound here before init runs, so the filter and the click handlers
                // work on these same collections.
                mNOCheckedPubInfoLists = pubInfos;
                gridCheckAccount.ItemsSource = pubInfos;
                gridCheckedAccount.ItemsSource = mCheckedPubInfoLists;

                init();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！" , ex);
            }
        }

        private void init()
        {
            try
            {
                #region 事件
                this.Closing += AddMediaAccount_Closing;

                MySearchTextBox.SearchEvent += MySearchTextBox_SearchEvent;
                #endregion

                tb_Content.Text = AccWarnManager.GetWarnDesc(AccWarnManager.mToutiaoWarnAlert);

                // Remaining quota, for example WarnAccountCount 10 with 7 accounts already in
                // mViewSource gives 3.
                CanAddAccCount = AccountManager.WarnAccountCount - AccountManager.mViewSource.Count;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void AddMediaAccount_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // All three must hold: the close came from Save, the binding panel is not yet
                // showing, and accounts were saved. A second close attempt therefore goes through,
                // because the panel is visible by then.
                if (!IsGridClose && WeixinBind.Visibility == Visibility.Collapsed && IsAddWeiXin)
                {
                    if (!ServiceManager.IsBindWeiXin())
                    {
                        ClickTracker.Click(EModuleCodeV2.账户管理, 1001002, "绑定微信|账户管理|账户管理", "", true);

                        // Swaps the main grid for the binding panel and cancels this close, so the
                        // window stays open.
                        WeixinBind.Visibility = Visibility.Visible;
                        grid.Visibility = Visibility.Collapsed;
                        
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void AlertSettingButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ClickTracker.Click(EModuleCodeV2.账户管理, 1002000, "账户预警设置弹窗点关闭|账户管理|账户管理", "", true);
                
                SetAlert();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="text"></param>
        private void MySearchTextBox_SearchEvent(string text)
        {
            try
            {
                // The filter is set on the default view of the caller's collection, and WPF shares
                // that view with other controls bound to the same collection.
                CollectionView view = CollectionViewSource.GetDefaultView(gridCheckAccount.ItemsSource) as CollectionView;
                view.Filter = FilterCallback;
                view.Refresh();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private bool FilterCallback(object obj)
        {
            try
            {
                // Matching is case-sensitive substring matching on AName. An empty or
                // whitespace-only search shows every item, and an item with a null name never
                // matches a non-empty search.
                string SearchText = MySearchTextBox.Text.Trim();
                ResAccList info = obj as ResAccList;
                if (info == null)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(SearchText))
                {
                    return true;
                }
                return info.AName != null && info.AName.Contains(SearchText);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
                return false;
            }
        }

        /// <summary>
        /// 设置账户预警
        /// </summary>
        private void SetAlert()
        {
            try
            {
                // The dialog edits the shared alert settings object. Tag "edit" is passed through
                // to the dialog.
                AccountToutiaoSetting win = new AccountToutiaoSetting(AccWarnManager.mToutiaoWarnAlert);
                win.Tag = "edit";
                win.Owner = this;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                bool? dr = win.ShowDialog();

                if (dr == true)
                {
                    ClickTracker.Click(EModuleCodeV2.账户管理, 1002001, "账户预警设置保存|账户管理|账户管理", "", true);
                }

                // Refreshed whatever the dialog returned, so the text always reflects the current
                // state of mToutiaoWarnAlert.
                tb_Content.Text = AccWarnManager.GetWarnDesc(AccWarnManager.mToutiaoWarnAlert);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void CheckedAccount_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var grid1 = sender as Grid;
                if (grid1 == null)
                {
                    return;
                }

                ResAccList model = grid1.Tag as ResAccList;
                if (model == null)
                {
                    return;
                }

                // Moves the item back to the unchecked list; the checked label is set from the
                // collection count, not from IsCheckedAccCount.
                mCheckedPubInfoLists.Remove(model);
                mNOCheckedPubInfoLists.Add(model);
                lblCheckedAccCount.Content = mCheckedPubInfoLists.Count;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void ImageBox_NoChecked_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // Shows the first child of the inner grid named "NoCheckedCirle" while hovering.
                // If sender is not a Grid, the exception is caught and logged.
                foreach (var item in (sender as Grid).Children)
                {
                    if (item is Grid)
                    {
                        var grid = (Grid)item;
                        if (grid.Name.Equals("NoCheckedCirle"))
                        {
                            grid.Children[0].Visibility = Visibility.Visible;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void ImageBox_NoChecked_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Mirror of the mouse-enter handler: hides that same first child when the pointer
                // leaves.
                foreach (var item in (sender as Grid).Children)
                {
                    if (item is Grid)
                    {
                        var grid = (Grid)item;
                        if (grid.Name.Equals("NoCheckedCirle"))
                        {
                            grid.Children[0].Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void NoCheckedAccount_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only the first press of a click counts; the second press of a double-click has
                // ClickCount 2 and is ignored.
                if (e.ClickCount == 1)
                {
                    var grid1 = sender as Grid;
                    if (grid1 == null)
                    {
                        return;
                    }

                    ResAccList model = grid1.Tag as ResAccList;
                    if (model == null)
                    {
                        return;
                    }

                    // Moves the account into the checked list. Nothing here enforces the quota;
                    // that check happens only on save.
                    mNOCheckedPubInfoLists.Remove(model);
                    mCheckedPubInfoLists.Add(model);
                    lblCheckedAccCount.Content = mCheckedPubInfoLists.Count;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Marks the coming close as a Save close, so the Closing handler can offer WeChat
                // binding.
                IsGridClose = false;

                // Both counts are parsed from label text. Example: 4 checked against 3 remaining
                // takes the over-quota branch, and a non-numeric label throws and is logged.
                if (int.Parse(lblCheckedAccCount.Content.ToString()) > int.Parse(lblCanAddAccCount.Content.ToString()))
                {
                    // When the quota equals 20, only a plain message box is shown and nothing is
                    // saved.
                    if (AccountManager.WarnAccountCount == 20)
                    {
                        MessageWindow win = new MessageWindow
                        {
                            Owner = this,
                            Desc = "亲，巨量账户暂不支持添加！",
                            WindowStartupLocation = WindowStartupLocation.CenterScreen,
                            Title = "系统提示",
                            ButtonType = MessageBoxButton.OK,
                        };
                        win.ShowDialog();
                    }
                    else
                    {
                        // Shows the permission prompt with the quota number inserted into its
                        // text.
                        PaymentManager.ShowPermissionDenied("账户预警设置", "最多添加" + AccountManager.WarnAccountCount.ToString() + "个账户进行预警监控", "如需监控更多账户增加更多个数，更多功能权限请联系客户经理。", true);
                        // Re-reads both labels after the prompt; saving in this branch depends on
                        // that comparison now passing.
                        if (int.Parse(lblCheckedAccCount.Content.ToString()) <= int.Parse(lblCanAddAccCount.Content.ToString()))
                        {
                            //新增账户微预警
                            foreach (var item in mCheckedPubInfoLists)
                            {
                                new WarnAlertItemRsp();
                                {
                                    // Sets aid, an, plat and uid on the value taken from
                                    // mToutiaoWarnAlert and passes it to SetAccWarn, once per
                                    // selected account.
                                    WarnAlertItemRsp respFlow = AccWarnManager.mToutiaoWarnAlert;
                                    respFlow.aid = item.Aid;
                                    respFlow.an = item.AName;
                                    respFlow.plat = EPlatform.Jrtt;
                                    respFlow.uid = UserManager.CurrrentUser.Uid;
                                    AccountManager.SetAccWarn(respFlow);
                                };
                            }
                            
                            this.Tag = "1";
                            this.Close();
                        }
                    }

                    // Resets the quota label to the remaining count before returning, and the
                    // window stays open.
                    lblCanAddAccCount.Content = AccountManager.WarnAccountCount - AccountManager.mViewSource.Count;

                    return;
                }

                // Accounts are saved only if some are selected and mToutiaoWarnAlert has at least one
                // entry in ais. Otherwise the window closes without saving and Tag is left unset.
                if (mCheckedPubInfoLists.Count > 0 && AccWarnManager.mToutiaoWarnAlert.ais.Count > 0)
                {
                    //新增账户微预警
                    foreach (var item in mCheckedPubInfoLists)
                    {
                        new WarnAlertItemRsp();
                        {
                            // Same per-account fields as the over-quota path: aid, an, plat set to
                            // Jrtt, and the current user's uid, then one SetAccWarn call per
                            // account.
                            WarnAlertItemRsp respFlow = AccWarnManager.mToutiaoWarnAlert;
                            respFlow.aid = item.Aid;
                            respFlow.an = item.AName;
                            respFlow.plat = EPlatform.Jrtt;
                            respFlow.uid = UserManager.CurrrentUser.Uid;
                            AccountManager.SetAccWarn(respFlow);
                        };
                    }

                    // Tag "1" tells whoever opened the window that accounts were saved.
                    // IsAddWeiXin lets the Closing handler offer WeChat binding.
                    this.Tag = "1";
                    IsAddWeiXin = true;
                }

                // Reached whether or not anything was saved, so the Closing handler always runs
                // after Save.
                this.Close();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }

        }

        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Marks the close as coming from the close button, which skips the WeChat binding
                // check in the Closing handler.
                IsGridClose = true;
                this.Close();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AddTouTiaoAccount error~！", ex);
            }
        }
    }
}
