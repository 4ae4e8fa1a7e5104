/*
 * Lets the user pick which accounts get account warnings, moving accounts between a candidate list
 * and a chosen list and then applying the shared warning rule to each chosen account. The caller's
 * accounts fill the candidate collection, which the left grid shows through a filtered view driven
 * by the platform radio buttons and the search box. Clicks on rows move accounts between the two
 * collections and keep the chosen-count label in step. Saving checks the chosen count against the
 * remaining quota, writes each chosen account through AccountManager.SetAccWarn, and then closes.
 * While closing, the window may swap to a WeChat binding panel and cancel the close if the user
 * has no WeChat binding.
 */
using App.Warnings;
using AppLogging;
using Jw.Common;
using Jw.Control;
using Privonex.AccountWarning.Client.CustomControl.SearchHistory;
using Privonex.AccountWarning.Client.Extensions;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Client.Themes.Attribute;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using log4net;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// AddAccount.xaml 的交互逻辑
    /// </summary>
    public partial class AddAccount : ShellPopupWindow
    {
        /// <summary>
        /// Set only after a successful save; together with IsCancel it arms the WeChat binding
        /// check in AddAccount_Closing.
        /// </summary>
        private bool IsOpenAccSetWindow = false;
        /// <summary>
        /// Starts true so closing before any save skips the binding check; SaveButton_Click clears
        /// it and Button_Close_Click sets it again.
        /// </summary>
        private bool IsCancel = true;

        /// <summary>
        /// Candidate accounts not yet chosen; the left grid's default collection view filters this
        /// collection.
        /// </summary>
        public ObservableCollection<ResAccList> mNOCheckedAccLists = new ObservableCollection<ResAccList>();
        public ObservableCollection<ResAccList> mCheckedAccLists = new ObservableCollection<ResAccList>();

        /// <summary>
        /// -1 is a sentinel that means no platform filter, so FilterText lets every platform
        /// through.
        /// </summary>
        private EPlatform _platform = (EPlatform)(-1);

        /// <summary>
        /// Holds the total quota until Init replaces it with the remaining quota, quota minus
        /// accounts already in mViewSource.
        /// </summary>
        private int _canAddAccCount = AccountManager.WarnAccountCount;

        /// <summary>
        /// Each set also writes the label, and SaveButton_Click compares label contents rather than
        /// this field.
        /// </summary>
        public int CanAddAccCount
        {
            get { return _canAddAccCount; }
            set { _canAddAccCount = value; lblCanAddAccCount.Content = _canAddAccCount; }
        }
        int _isCheckedAccCount = 0;
        /// <summary>
        /// Kept in step with mCheckedAccLists by the row click handlers, which add or subtract one
        /// per move; the setter mirrors it to lblCheckedAccCount.
        /// </summary>
        public int IsCheckedAccCount
        {
            get { return _isCheckedAccCount; }
            set { _isCheckedAccCount = value; lblCheckedAccCount.Content = _isCheckedAccCount; }
        }


        /// <summary>
        /// Takes the accounts the user may add; each starts in the candidate list and none starts
        /// chosen.
        /// </summary>
        public AddAccount(List<ResAccList> canOperAcc)
        {
            try
            {
                InitializeComponent();

                // Starts on the selection panel; AddAccount_Closing only shows the binding panel
                // while it is still collapsed.
                WeixinBind.Visibility = Visibility.Collapsed;
                grid.Visibility = Visibility.Visible;
                //list
                TransModel(canOperAcc);

                gridCheckAccount.ItemsSource = mNOCheckedAccLists;
                gridCheckAccount.DisplayMemberPath = "AName";
                //未添加的账户
                gridCheckedAccount.ItemsSource = mCheckedAccLists;
                gridCheckedAccount.DisplayMemberPath = "AName";

                gridCheckAccount.HeadersVisibility = DataGridHeadersVisibility.None;
                gridCheckedAccount.HeadersVisibility = DataGridHeadersVisibility.None;

                // Init runs after the ItemsSource bindings so its handlers and the remaining-quota
                // label apply to lists that are already filled.
                Init();
                ImageAwesome_Spinner.Visibility = Visibility.Visible;
                gridCheckAccount.Visibility = Visibility.Collapsed;

                ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                gridCheckAccount.Visibility = Visibility.Visible;
            }
            catch (Exception ex) { AppLog.Log.Print.Error("AddAccount", ex); }

        }
        /// <summary>
        /// Wires the filter controls and close handler, shows the current rule description, and
        /// computes the remaining quota.
        /// </summary>
        private void Init()
        {
            try
            {
                this.Closing += AddAccount_Closing;
                RadioButton_All.Click += RadioButton_OperatorStatus_Click;
                RadioButton_Baidu.Click += RadioButton_OperatorStatus_Click;
                RadioButton_Velsalix.Click += RadioButton_OperatorStatus_Click;
                RadioButton_Dianjing.Click += RadioButton_OperatorStatus_Click;
                RadioButton_Sogou.Click += RadioButton_OperatorStatus_Click;
                MySearchTextBox.SearchEvent += RefreshDataGrid;

                tb_Content.Text = AccWarnManager.GetWarnDesc(AccWarnManager.mWarnAlert);

                // Example: a quota of 10 with 7 accounts already in mViewSource leaves 3 that can
                // be added.
                CanAddAccCount = AccountManager.WarnAccountCount - AccountManager.mViewSource.Count;
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-Init", ex); }
        }

        /// <summary>
        /// Holds the window open once to ask for WeChat binding after a save; a later close passes
        /// because the binding panel is then visible and the condition fails.
        /// </summary>
        private void AddAccount_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Needs a save that went through the normal path (IsCancel false,
                // IsOpenAccSetWindow true) while the selection panel is still showing.
                if (IsCancel == false && WeixinBind.Visibility == Visibility.Collapsed && IsOpenAccSetWindow)
                {
                    if (ServiceManager.IsBindWeiXin() == false)
                    {
                        ClickTracker.Click(EModuleCodeV2.账户管理, 1001002, ConstHelper.V2.LoadNeedPermission, "", true);
                        WeixinBind.Visibility = Visibility.Visible;
                        grid.Visibility = Visibility.Collapsed;
                        // Cancelling keeps the window open with the binding panel in place of the
                        // account grids.
                        e.Cancel = true;
                        return;
                    }
                    e.Cancel = false;
                }

            }
            catch (Exception ex) { AppLog.Log.Print.Error("SettingWindow_Closing", ex); }
        }

        /// <summary>
        /// Copies items one by one into the observable collection so the grid bound to it sees
        /// them.
        /// </summary>
        private void TransModel(List<ResAccList> resAccList)
        {
            foreach (var item in resAccList)
            {
                mNOCheckedAccLists.Add(item);
            }
        }
        /// <summary>
        /// Opens the global threshold dialog, then stores the current shared alert rule under a
        /// fixed key with WarningIniStore.
        /// </summary>
        private void Button_Helper_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ClickTracker.Click(EModuleCodeV2.账户管理, 1002000, ConstHelper.V2.LoadHelpMessage + "", "", true);
                OpenAccSetWindow();
                WarningIniStore.SaveWarnRule("账户预警指南", AccWarnManager.mWarnAlert);

            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-Button_Helper_Click", ex); }
        }
        //点击类型取账号
        private void RadioButton_OperatorStatus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var radioBut = sender as LabelRadioButton;
                if (radioBut == null || radioBut.Tag == null)
                    return;
                string radioButTag = radioBut.Tag.ToString();

                switch (radioButTag)
                {
                    case "全部":
                        _platform = (EPlatform)(-1);
                        break;
                    case "百度":
                        _platform = EPlatform.Baidu;
                        break;
                    case "神马":
                        _platform = EPlatform.Velsalix;
                        break;
                    case "搜狗":
                        _platform = EPlatform.Sogou;
                        break;
                    case "点睛":
                        _platform = EPlatform.Dianjing;
                        break;
                }
                RefreshDataGrid(radioButTag);
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-RadioButton_OperatorStatus_Click", ex); }
        }
        //搜索账户
        private void RefreshDataGrid(string str)
        {
            try
            {
                var view = (CollectionView)CollectionViewSource.GetDefaultView(gridCheckAccount.ItemsSource);
                // The filter stays on the view, so accounts moved back into the candidate list
                // later are filtered too.
                view.Filter = FilterText;
                view.Refresh();
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-RefreshDataGrid", ex); }
        }

        /// <summary>
        /// Applies the platform check first, then a case-sensitive substring match on AName.
        /// Example: with Baidu selected and search "abc", a Sogou account fails, and a Baidu
        /// account named "xabcx" passes.
        /// </summary>
        private bool FilterText(object obj)
        {
            try
            {
                var request = MySearchTextBox.Text.Trim();

                var item = obj as ResAccList;

                if (_platform != (EPlatform)(-1))
                {
                    if (!item.Plat.Equals(_platform))
                    {
                        return false;
                    }
                }

                // An empty or whitespace-only search keeps every account that passed the platform
                // check.
                if (string.IsNullOrEmpty(request))
                    return true;

                if (item.AName.Contains(request))
                    return true;

                return false;
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-FilterText", ex); return false; }
        }
        //弹出账户预警设置窗口
        private void OpenAccSetWindow()
        {
            try
            {
                    // The third argument is true when Find returns null for a Dianjing account
                    // among the chosen ones.
                    var ret = new AccountSetting(AccWarnManager.mWarnAlert, "账号全局阈值设置", mCheckedAccLists.Find(o => o.Plat == EPlatform.Dianjing) == null)
                    {
                        Tag = "init",
                        Owner = this,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner
                    }.ShowDialog();
                    if (ret == true)
                    {
                        ClickTracker.Click(EModuleCodeV2.账户管理, 1002001, ConstHelper.V2.LoadNewOkClicked + "", "", true);
                    }
                tb_Content.Text = AccWarnManager.GetWarnDesc(AccWarnManager.mWarnAlert);

            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-OpenAccSetWindow", ex); }
        }
        /// <summary>
        /// Moves an account from the chosen list back to the candidates; the account is found by
        /// matching the Label text in the clicked row's parent grid against AName.
        /// </summary>
        private void grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                foreach (var grid in ((sender as Grid).Parent as Grid).Children)
                {
                    if (grid is Label)
                    {
                        var lbl = (Label)grid;
                        // A fresh object acts as the no-match marker; the AName null check below
                        // tells it apart from a real match.
                        ResAccList resAcc = new ResAccList();

                        foreach (var resAccList in mCheckedAccLists)
                        {
                            if (resAccList.AName.Equals(lbl.Content))
                            {
                                resAcc = resAccList;
                                mCheckedAccLists.Remove(resAccList);
                                // Breaks at once after Remove, because going on with the foreach
                                // over a changed ObservableCollection would throw.
                                break;
                            }
                        }
                        if (resAcc.AName != null)
                        {
                            mNOCheckedAccLists.Add(resAcc);
                            IsCheckedAccCount--;
                        }
                    }
                }


            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-grid_MouseDown", ex); }
        }
        /// <summary>
        /// Despite its name, it acts on the first click of a sequence (ClickCount 1) and moves the
        /// clicked candidate into the chosen list.
        /// </summary>
        private void NoCheckGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.ClickCount == 1)
                {
                    foreach (var grid in ((Grid)sender).Children)
                    {
                        if (grid is Label)
                        {
                            var lbl = (Label)grid;
                            ResAccList resAcc = new ResAccList();
                            foreach (var resAccList in mNOCheckedAccLists)
                            {
                                if (resAccList.AName.Equals(lbl.Content))
                                {
                                    resAcc = resAccList;
                                    mNOCheckedAccLists.Remove(resAccList);
                                    break;
                                }
                            }
                            if (resAcc.AName != null)
                            {
                                mCheckedAccLists.Add(resAcc);
                                IsCheckedAccCount++;
                            }
                            // Choosing a Dianjing or Baidu account removes the first
                            // AccDayClickGreaterEqual item from the shared alert rule, which
                            // affects every account saved with it, and then refreshes the
                            // description.
                            if(resAcc.Plat== EPlatform.Dianjing|| resAcc.Plat == EPlatform.Baidu)
                            {
                                foreach (var item in AccWarnManager.mWarnAlert.ais)
                                {
                                    if (item.wt== EWarnType.AccDayClickGreaterEqual)
                                    {
                                        AccWarnManager.mWarnAlert.ais.Remove(item);
                                        tb_Content.Text = AccWarnManager.GetWarnDesc(AccWarnManager.mWarnAlert);
                                        // Break after Remove ends the enumeration of ais before
                                        // the changed list is read again.
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }

            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-grid_MouseDoubleClick", ex); }
        }
        //desc
        private void grid_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                foreach (var grid in (sender as Grid).Children)
                {
                    if (grid is Grid)
                    {
                        Grid tempGrid = (Grid)grid;
                        if (tempGrid.Name.Equals("gridDesc"))
                        {
                            tempGrid.Children[0].Visibility = Visibility.Visible;
                        }
                    }
                }
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-grid_MouseEnter", ex); }
        }

        /// <summary>
        /// Mirror of grid_MouseEnter: collapses that child again when the pointer leaves.
        /// </summary>
        private void grid_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                foreach (var grid in (sender as Grid).Children)
                {
                    if (grid is Grid)
                    {
                        Grid tempGrid = (Grid)grid;
                        if (tempGrid.Name.Equals("gridDesc"))
                        {
                            tempGrid.Children[0].Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-grid_MouseLeave", ex); }
        }

        //保存选择账户
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsCancel = false;
                // Compares the two labels. Example: 4 chosen against 3 remaining takes the
                // over-quota branch.
                if (int.Parse(lblCheckedAccCount.Content.ToString()) > int.Parse(lblCanAddAccCount.Content.ToString()))
                {
                    // At a quota of 20 only an informational message appears; any other quota
                    // shows the upgrade prompt.
                    if(AccountManager.WarnAccountCount == 20)
                    {
                        new MessageWindow
                        {
                            Owner = this,
                            Desc = $@"您目前账户预警数已经达到20上限，无法继续添加。",
                            WindowStartupLocation = WindowStartupLocation.CenterScreen,
                            Title = "提示",
                            ButtonType = MessageBoxButton.OK
                        }.ShowDialog();
                    }
                    else
                    {
                        PaymentManager.ShowPermissionDenied("账户预警", $@"您开启账户预警账户数最多不能超过""{AccountManager.WarnAccountCount}个。", "您账户预警用户账户数已经达到上限，开通升级可享更高账户配额。", true);
                        // Checks the counts again after the prompt and saves only if they are now
                        // within quota.
                        if (int.Parse(lblCheckedAccCount.Content.ToString()) <= int.Parse(lblCanAddAccCount.Content.ToString()))
                        {
                            for (int j = 0; j < mCheckedAccLists.Count; j++)
                            {
                                var needW = new WarnAlertItemRsp();
                                // needW becomes the shared mWarnAlert itself, so each pass
                                // overwrites its account fields and sends that same object.
                                needW = AccWarnManager.mWarnAlert;
                                needW.aid = mCheckedAccLists[j].Aid;
                                needW.an = mCheckedAccLists[j].AName;
                                needW.plat = mCheckedAccLists[j].Plat;
                                needW.uid = UserManager.CurrrentUser.Uid;
                                AccountManager.SetAccWarn(needW);
                            }
                            Tag = "1";
                            Close();
                        }
                    }

                    // Recomputes the remaining-quota label from the manager's current counts, the
                    // same formula Init uses.
                    Privonex.AccountWarning.Domain.Common.InvokeHelper1.Invoke(null, () =>
                    {
                        lblCanAddAccCount.Content = AccountManager.WarnAccountCount - AccountManager.mViewSource.Count;
                    }, "Account-SaveButton_Click", 0);
                    return;
                }

                // Saves only when at least one account is chosen and the rule has at least one
                // item; otherwise the window just closes without Tag "1".
                if (mCheckedAccLists.Count > 0 && AccWarnManager.mWarnAlert.ais.Count > 0)
                {
                    for (int j = 0; j < mCheckedAccLists.Count; j++)
                    {
                        var needW = new WarnAlertItemRsp();
                        needW = AccWarnManager.mWarnAlert;
                        needW.aid = mCheckedAccLists[j].Aid;
                        needW.an = mCheckedAccLists[j].AName;
                        needW.plat = mCheckedAccLists[j].Plat;
                        needW.uid = UserManager.CurrrentUser.Uid;
                        AccountManager.SetAccWarn(needW);
                    }
                    Tag = "1";
                    // Lets AddAccount_Closing run the WeChat binding check on the Close call
                    // below.
                    IsOpenAccSetWindow = true;
                }
                Close();
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-SaveButton_Click", ex); }
        }

        /// <summary>
        /// Leaves IsCancel unchanged, so after a save this close can still go through the binding
        /// check.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-CancelButton_Click", ex); }
        }


        /// <summary>
        /// Sets IsCancel so the closing handler skips the binding check and the window closes
        /// directly.
        /// </summary>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsCancel = true;
                Close();
            }
            catch (Exception ex) { AppLog.Log.Print.Error("Account-CancelButton_Click", ex); }
        }
    }
}
