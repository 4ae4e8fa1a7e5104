/*
 * Backs a popup window that edits one account's warning rule. The constructor fills checkboxes,
 * text boxes and two stacks of cost-warning rows from the rule's ais entries. The text and
 * selection handlers clamp input and tick the matching checkbox as the user types.
 * GetWarnAlertItems turns the form back into a list of WarnAlertItem by validating each ticked
 * field and collecting rows from both stacks through IAccDaySpaceView; tab switching and saving
 * both use it. Saving goes through CheckAccountSetting, which stores that list into mItem.ais, and
 * Btn_Save_Click then hands mItem on and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Pro.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.Api;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Client.CustomControl.TouTiaoCostWarning;
using Privonex.AccountWarning.Client.CustomControl.CostWarning;
using AccountViews;
using AppLogging;
using App.Warnings;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// AccountToutiaoSetting.xaml 的交互逻辑
    /// </summary>
    public partial class AccountToutiaoSetting : ShellPopupWindow
    {
        /// <summary>
        /// The rule being edited. Init reads its ais, CheckAccountSetting overwrites ais with the
        /// form's items, and the save handler passes this same object on.
        /// </summary>
        private WarnAlertItemRsp mItem;
        /// <summary>
        /// Set to true by CheckAccountSetting when the collected items differ from the stored rule
        /// that has the same aid.
        /// </summary>
        private bool isChange = false;
        /// <summary>
        /// Tab index the form last validated on; SelectionChanged restores it when validation fails
        /// after a tab change.
        /// </summary>
        private int LastIndex = 0;

        /// <summary>
        /// Maximum number of rows each cost stack may hold. CanAddChild refuses at this count, and
        /// FreshStackPanel uses it for one of the row button flags.
        /// </summary>
        private int TABCOUNT = 20;
        #region 构造函数
        /// <summary>
        /// Expects a rule whose ais is not null. Any exception during setup is logged and the
        /// window is still constructed, possibly only partly filled.
        /// </summary>
        public AccountToutiaoSetting(WarnAlertItemRsp aItem)
        {
            try
            {
                // The named XAML controls must exist before ComInit and Init touch them.
                InitializeComponent();

                mItem = aItem;

                // ComInit runs before Init so the change handlers are already attached when Init
                // writes saved values. Those writes therefore pass through the clamping handlers
                // and tick the checkboxes again.
                ComInit();
                Init();

                img_Tooltip.ToolTip = "在账户、预算或余额不足时提醒" + Environment.NewLine +
                        "数据每小时更新" + Environment.NewLine + Environment.NewLine +
                        "低：账户余额少于指定金额" + Environment.NewLine +
                        "超级：账户余额少于此账户日消耗金额" + Environment.NewLine +
                        "您可以自定义-提醒频次和方式、提醒接收者、提醒语等";
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting AccountToutiaoSetting() Exception:", ex);
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Fills the budget mode combo box and attaches every handler.
        /// </summary>
        private void ComInit()
        {
            //账户预算
            this.PercentOrYuan.ItemsSource = new List<string>
            {
                "预算百分比",
                "预算(元)"
            };
            // Index 0 is the percentage mode and index 1 the fixed amount. This selection is made
            // before PercentOrYuanChanged is attached, so no handler runs for it.
            this.PercentOrYuan.SelectedIndex = 0;

            this.tabControl.SelectionChanged += new SelectionChangedEventHandler(SelectionChanged);
            this.TextBox_Budge.TextChanged += new TextChangedEventHandler(BudgeChanged);
            this.PercentOrYuan.SelectionChanged += new SelectionChangedEventHandler(PercentOrYuanChanged);
            this.TextBox_Balance.TextChanged += new TextChangedEventHandler(BalanceChanged);
            this.TextBox_Days.TextChanged += new TextChangedEventHandler(AccoundDayChanged);
            this.Button_Save.Click += new RoutedEventHandler(Btn_Save_Click);
            this.Button_Cancel.Click += new RoutedEventHandler(Btn_Resale_Click);

            this.img_Tooltip.ToolTip = "在账户、预算或余额不足时提醒" + Environment.NewLine +
                    "数据每小时更新" + Environment.NewLine + Environment.NewLine +
                    "低：账户余额少于指定金额" + Environment.NewLine +
                    "超级：账户余额少于此账户日消耗金额" + Environment.NewLine +
                    "您可以自定义-提醒频次和方式、提醒接收者、提醒语等";
        }

        /// <summary>
        /// Maps each saved entry onto the form by its wt. The three numeric kinds tick their
        /// checkbox and copy wv into a text box, and the two budget kinds also pick the combo
        /// index. AccDayCostGreaterEqual holds a JSON list of AccDaySpaceItem that is split across
        /// the two stacks.
        /// </summary>
        private void Init()
        {
            try
            {
                foreach (var item in mItem.ais)
                {
                    // Replaced by the deserialized list in the cost case; the other cases ignore
                    // it.
                    var acccount = new List<AccDaySpaceItem>();

                    switch (item.wt)
                    {
                        case EWarnType.AccBalanceLesser:
                            CheckBox_IsChargeBalance.IsChecked = true;
                            TextBox_Balance.Text = item.wv;
                            break;
                        case EWarnType.AccDayBudgetCostLesser:
                            CheckBox_IsChargeDays.IsChecked = true;
                            TextBox_Days.Text = item.wv;
                            break;
                        case EWarnType.AccDayBudgetFixLesser:
                            CheckBox_IsChargeBudge.IsChecked = true;
                            TextBox_Budge.Text = item.wv;
                            // Setting index 1 raises PercentOrYuanChanged, which caps only in
                            // percentage mode, so a fixed amount such as 250 is kept.
                            PercentOrYuan.SelectedIndex = 1;
                            TextBox_Budge.Text = item.wv;
                            break;
                        case EWarnType.AccDayBudgetPercentLesser:
                            CheckBox_IsChargeBudge.IsChecked = true;
                            TextBox_Budge.Text = item.wv;
                            PercentOrYuan.SelectedIndex = 0;
                            TextBox_Budge.Text = item.wv;
                            break;
                        case EWarnType.AccDayCostGreaterEqual:
                            // The result is checked for null before use. Each row goes to the
                            // all-accounts stack when its cd equals EWarnCompareData.None and to
                            // the part stack otherwise.
                            acccount = MyJson.Deserialize<List<AccDaySpaceItem>>(item.wv);
                            if (acccount != null)
                            {
                                foreach (var data in acccount)
                                {
                                    if (data.cd == EWarnCompareData.None)
                                    {
                                        this.AddCostWarningPanelAll(data);
                                    }
                                    else
                                    {
                                        AddCostWarningPanelPart(data);
                                    }
                                }
                            }
                            break;
                        case EWarnType.AccStatusValid:
                            CheckBox_IsChargeAccount.IsChecked = true;
                            break;

                        default:
                            break;
                    }
                }

                // Makes each stack show at least one row even when no saved row exists.
                // GetAccDaySpaceItems rejects an empty stack, so without this step the form could
                // never validate.
                if (Stack_Cost_All.Children.Count <= 0)
                {
                    this.AddCostWarningPanelAll();
                }
                if (Stack_Cost_Part.Children.Count <= 0)
                {
                    this.AddCostWarningPanelPart();
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting Init() Exception:", ex);
            }
        }

        #endregion
        #region 账户
        #region AccountBudgeChanged  预算文本框数值改变监听
        /// <summary>
        /// 预算文本框数值改变监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BudgeChanged(object sender, TextChangedEventArgs e)
        {
            // Negative input is reset to 0. Assigning Text here raises TextChanged again; that
            // second pass finds 0 and changes nothing.
            if (MyConvert.ToDouble(TextBox_Budge.Text) < 0)
                TextBox_Budge.Text = "0";

            if (PercentOrYuan.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(TextBox_Budge.Text))
                {
                    // Example: typing 150 while the percentage mode is selected turns the text
                    // into 100.
                    if (MyConvert.ToDouble(TextBox_Budge.Text) > 100)
                        TextBox_Budge.Text = "100";
                }
            }
            // Editing the value ticks the budget checkbox, so GetWarnAlertItems includes and
            // validates it.
            if (CheckBox_IsChargeBudge.IsChecked != true)
            {
                CheckBox_IsChargeBudge.IsChecked = true;
            }
        }
        #endregion
        #region PercentOrYuanChanged  预算下拉框选定项改变监听
        /// <summary>
        /// 预算下拉框选定项改变监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PercentOrYuanChanged(object sender, SelectionChangedEventArgs e)
        {
            // Switching to percentage mode re-applies the 100 cap to text already typed, so 300
            // becomes 100. Switching to fixed mode leaves the text unchanged.
            if (PercentOrYuan.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(TextBox_Budge.Text))
                {
                    if (MyConvert.ToDouble(TextBox_Budge.Text) > 100)
                        TextBox_Budge.Text = "100";
                }
            }
            if (CheckBox_IsChargeBudge.IsChecked != true)
            {
                CheckBox_IsChargeBudge.IsChecked = true;
            }
        }
        #endregion
        #region BalanceChanged  余额文本框数值改变监听
        /// <summary>
        /// 余额文本框数值改变监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BalanceChanged(object sender, TextChangedEventArgs e)
        {
            // Only negatives are reset here; unlike the budget, the balance has no upper bound.
            if (MyConvert.ToDouble(TextBox_Balance.Text) < 0)
                TextBox_Balance.Text = "0";

            if (CheckBox_IsChargeBalance.IsChecked != true)
            {
                CheckBox_IsChargeBalance.IsChecked = true;
            }
        }
        #endregion
        #region AccoundDayChanged  账户可消耗数天数文本框数值改变监听
        /// <summary>
        /// 账户可消耗数天数文本框数值改变监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccoundDayChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text skips the clamp but still ticks the checkbox, after which
            // GetWarnAlertItems shows the days error.
            if (!string.IsNullOrWhiteSpace(TextBox_Days.Text))
            {
                if (MyConvert.ToDouble(TextBox_Days.Text) < 0)
                    TextBox_Days.Text = "0";
            }
            if (CheckBox_IsChargeDays.IsChecked != true)
            {
                CheckBox_IsChargeDays.IsChecked = true;
            }
        }
        #endregion
        #endregion
        #region 消费
        /// <summary>
        /// tab选项卡选择改变事件监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            // Validates the whole form, not just the tab being left, and discards the collected
            // items.
            try
            {
                List<WarnAlertItem> warnAlertItems;

                if (!GetWarnAlertItems(out warnAlertItems))
                {
                    // Setting the index back raises this handler once more. The form is still
                    // invalid, but the index no longer changes, so the re-entry ends there.
                    tabControl.SelectedIndex = LastIndex;
                    return;
                }
                LastIndex = tabControl.SelectedIndex;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting SelectionChanged() Exception:", ex);
                tabControl.SelectedIndex = LastIndex;
            }
        }

        #region AddCostWarningPanel  添加消费预警panel到界面
        /// <summary>
        /// 添加所有账户
        /// </summary>
        /// <param name="accDaySpace"></param>
        private void AddCostWarningPanelAll(AccDaySpaceItem accDaySpace)
        {
            try
            {
                if (!this.CanAddChild(this.Stack_Cost_All))
                {
                    return;
                }
                // The row receives this window's add and delete methods as callbacks, so its own
                // buttons can append a blank row or remove that row. The no-argument overload is
                // passed as the add callback.
                CostWarningAll all = new CostWarningAll(accDaySpace, AddCostWarningPanelAll, DeleteCostWarningPanelAll);
                this.Stack_Cost_All.Children.Add((UIElement)all);
                // Refresh after every add so all rows update their button flags to the new count.
                this.FreshStackPanel(this.Stack_Cost_All);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting AddCostWarningPanelAll() Exception:", ex);
            }
        }

        /// <summary>
        /// 添加所有账户
        /// </summary>
        private void AddCostWarningPanelAll()
        {
            try
            {
                if (!this.CanAddChild(this.Stack_Cost_All))
                {
                    return;
                }
                CostWarningAll all = new CostWarningAll(AddCostWarningPanelAll, DeleteCostWarningPanelAll);
                this.Stack_Cost_All.Children.Add((UIElement)all);
                this.FreshStackPanel(this.Stack_Cost_All);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting AddCostWarningPanelAll() Exception:", ex);
            }
        }

        /// <summary>
        /// 删除单个账户
        /// </summary>
        private void DeleteCostWarningPanelAll(CostWarningAll all)
        {
            try
            {
                // Refuses to remove the last remaining row, which keeps the stack non-empty as
                // GetAccDaySpaceItems requires.
                if ((null == all) || this.Stack_Cost_All.Children.Count == 1)
                {
                    return;
                }
                this.Stack_Cost_All.Children.Remove((UIElement)all);
                FreshStackPanel(this.Stack_Cost_All);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting DelCostWarningPanelAll() Exception:", ex);
            }
        }

        /// <summary>
        /// 添加部分账户
        /// </summary>
        /// <param name="accDaySpace"></param>
        private void AddCostWarningPanelPart(AccDaySpaceItem accDaySpace)
        {
            try
            {
                if (!this.CanAddChild(this.Stack_Cost_Part))
                {
                    return;
                }
                // Same callback wiring as the all-accounts rows, but with the part-row control and
                // the part stack.
                TouTiaoCostWarningPart part = new TouTiaoCostWarningPart(accDaySpace, AddCostWarningPanelPart, DeleteCostWarningPanelPart);
                this.Stack_Cost_Part.Children.Add((UIElement)part);
                FreshStackPanel(this.Stack_Cost_Part);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting AddCostWarningPanelPart() Exception:", ex);
            }
        }

        /// <summary>
        /// 添加部分账户
        /// </summary>
        private void AddCostWarningPanelPart()
        {
            try
            {
                if (!this.CanAddChild(this.Stack_Cost_Part))
                {
                    return;
                }
                TouTiaoCostWarningPart part = new TouTiaoCostWarningPart(AddCostWarningPanelPart, DeleteCostWarningPanelPart);
                this.Stack_Cost_Part.Children.Add((UIElement)part);
                FreshStackPanel(this.Stack_Cost_Part);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting AddCostWarningPanelPart() Exception:", ex);
            }
        }

        /// <summary>
        /// 删除单个账户
        /// </summary>
        private void DeleteCostWarningPanelPart(TouTiaoCostWarningPart part)
        {
            try
            {
                // Same one-row floor as the all-accounts stack.
                if ((null == part) || this.Stack_Cost_Part.Children.Count == 1)
                {
                    return;
                }
                this.Stack_Cost_Part.Children.Remove((UIElement)part);
                FreshStackPanel(this.Stack_Cost_Part);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting DelCostWarningPanelPart() Exception:", ex);
            }
        }
        #endregion
        #endregion
        #region CheckAccountSetting  账户预警项设置内检查是否需要保存   保存
        /// <summary>
        /// 账户预警设置内检查是否需要保存   保存
        /// </summary>
        /// <returns></returns>
        private bool CheckAccountSetting()
        {
            // Returns false on invalid input or on any exception; otherwise returns true. On true,
            // mItem.ais already holds the newly collected items for the caller.
            try
            {
                #region  获取数据
                List<WarnAlertItem> warnAlertItems;
                // A validation failure returns before mItem.ais is touched.
                if (!GetWarnAlertItems(out warnAlertItems))
                    return false;
                mItem.ais = warnAlertItems;
                #endregion
                #region  是否改变
                // Fetches the current rules through UserService and looks up the entry with the
                // same aid. Items are matched by wt, and a different count, a missing wt, a null
                // wv or an unequal wv string counts as a change. The comparison is on text, so
                // 5.00 and 5 differ.
                var hasItem = new UserService().GetWarnRule().body.ws;
                if ((hasItem != null) && hasItem.Find(b => b.aid == mItem.aid) != null)
                {
                    var warnAlert = hasItem.Find(v => v.aid == mItem.aid);
                    if (warnAlert != null && warnAlert.ais != null)
                        if (warnAlert.ais.Count == mItem.ais.Count)
                        {
                            foreach (var item in warnAlert.ais)
                            {
                                var Item = mItem.ais.Find(v => v.wt == item.wt);
                                if ((Item == null) || (Item.wv == null) || (!Item.wv.Equals(item.wv)))
                                {
                                    isChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            isChange = true;
                        }
                    if (isChange)
                        return true;
                }
                #endregion
                //保存预警规则
                WarningIniStore.SaveWarnRule("ToutiaoWarnAlert", AccWarnManager.mToutiaoWarnAlert);
                return true;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("setting CheckAccountSetting() Exception:", ex);
                return false;
            }
        }
        #endregion
        #region GetWarnAlertItems  获取修改数据
        /// <summary>
        /// Builds the rule entries in a fixed order: account status, budget, balance, days, and
        /// then one combined cost entry. Returns false at the first ticked field left blank and
        /// shows that field's error text. Error texts for earlier fields have already been hidden,
        /// and later ones keep their previous state.
        /// </summary>
        public bool GetWarnAlertItems(out List<WarnAlertItem> items)
        {
            items = new List<WarnAlertItem>();
            //账户同步
            List<AccDaySpaceItem> totalAccount = new List<AccDaySpaceItem>();

            if (CheckBox_IsChargeAccount.IsChecked == true)
            {
                // The status entry carries an empty wv; Init only ticks a checkbox for this kind.
                items.Add(new WarnAlertItem { wt = EWarnType.AccStatusValid, wv = "" });
            }
            //账户预算和账户余额检查
            if (CheckBox_IsChargeBudge.IsChecked == true)
            {
                if (string.IsNullOrWhiteSpace(TextBox_Budge.Text))
                {
                    TextBlock_BudgeError.Visibility = System.Windows.Visibility.Visible;
                    return false;
                }
                else
                {
                    if (PercentOrYuan.SelectedIndex == 0)
                    {
                        items.Add(new WarnAlertItem { wt = EWarnType.AccDayBudgetPercentLesser, wv = Convert.ToDouble(TextBox_Budge.Text).ToString("0.00") });
                    }
                    else
                    {
                        items.Add(new WarnAlertItem { wt = EWarnType.AccDayBudgetFixLesser, wv = Convert.ToDouble(TextBox_Budge.Text).ToString("0.00") });
                    }
                }
            }
            // Reached when the budget is unticked or valid, so an error shown by an earlier
            // attempt is cleared.
            TextBlock_BudgeError.Visibility = System.Windows.Visibility.Collapsed;
            if (CheckBox_IsChargeBalance.IsChecked == true)
            {
                if (string.IsNullOrWhiteSpace(TextBox_Balance.Text))
                {
                    TextBox_BalanceError.Visibility = System.Windows.Visibility.Visible;
                    return false;
                }
                items.Add(new WarnAlertItem { wt = EWarnType.AccBalanceLesser, wv = Convert.ToDouble(TextBox_Balance.Text).ToString("0.00") });
            }
            TextBox_BalanceError.Visibility = System.Windows.Visibility.Collapsed;

            if (CheckBox_IsChargeDays.IsChecked == true)
            {
                if (string.IsNullOrWhiteSpace(TextBox_Days.Text))
                {
                    TextBox_DaysError.Visibility = System.Windows.Visibility.Visible;
                    return false;
                }
                items.Add(new WarnAlertItem { wt = EWarnType.AccDayBudgetCostLesser, wv = Convert.ToDouble(TextBox_Days.Text).ToString("0.00") });
            }
            TextBox_DaysError.Visibility = System.Windows.Visibility.Collapsed;

            //检查账户消耗和账户今日投放
            List<AccDaySpaceItem> itemsAll;
            // Both stacks must yield their rows, and a row reporting false aborts the whole
            // collection.
            if (!GetAccDaySpaceItems(Stack_Cost_All, out itemsAll))
                return false;

            List<AccDaySpaceItem> itemsPart;
            if (!GetAccDaySpaceItems(Stack_Cost_Part, out itemsPart))
                return false;

            if (itemsAll.Count > 0)
                totalAccount.AddRange(itemsAll);
            if (itemsPart.Count > 0)
                totalAccount.AddRange(itemsPart);

            // Rows from both stacks are merged into one JSON list, the same shape that Init later
            // splits back by cd.
            if (totalAccount.Count > 0)
                items.Add(new WarnAlertItem { wt = EWarnType.AccDayCostGreaterEqual, wv = MyJson.SerializeObject(totalAccount) });
            return true;
        }

        #endregion
        #region Btn_Save_Click  保存预警按钮   Btn_Resale_Click  取消按钮
        /// <summary>
        /// 保存预警按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Btn_Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // CheckAccountSetting has already replaced mItem.ais with the collected items, so
                // the count below reflects the current form.
                if (CheckAccountSetting())
                {
                    // Zero items means nothing is ticked and no cost row produced an item. The
                    // window stays open after the message.
                    if (this.mItem.ais.Count == 0)
                    {
                        MessageWindow msgwindow = new MessageWindow();
                        msgwindow.Desc = "请至少选择一个预警项";
                        msgwindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                        msgwindow.Title = "推送对象";
                        msgwindow.ButtonType = MessageBoxButton.OK;
                        msgwindow.ShowDialog();
                    }
                    else
                    {
                        // A Tag of REEDITWARN skips ServiceManager.SetAccData; in every case the
                        // edited rule is then stored on AccWarnManager.
                        if ((this.Tag == null) || (!this.Tag.ToString().Equals("REEDITWARN")))
                        {
                            ServiceManager.SetAccData(mItem);
                        }
                        AccWarnManager.mToutiaoWarnAlert = mItem;
                        // Tag is replaced by true before closing, so the REEDITWARN marker is gone
                        // after a save.
                        this.Tag = true;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting Btn_Save_Click() Exception:", ex);
            }
        }
        /// <summary>
        /// 取消按钮，关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Resale_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("AccountToutiaoSetting Btn_Resale_Click() Exception:", ex);
            }
        }

        #region 辅助方法
        /// <summary>
        /// Collects one item per child that implements IAccDaySpaceView. A null result skips the
        /// row, false makes the method return false, and true adds the row's item. A null or empty
        /// panel also returns false, with items left empty.
        /// </summary>
        public bool GetAccDaySpaceItems(StackPanel panel, out List<AccDaySpaceItem> items)
        {
            items = new List<AccDaySpaceItem>();

            if (panel == null || panel.Children == null || panel.Children.Count <= 0)
                return false;

            foreach (var item in panel.Children)
            {
                var child = item as IAccDaySpaceView;
                if (child != null)
                {
                    AccDaySpaceItem accDaySpaceItem;
                    bool? result = child.TryGetAccDaySpaceItem(out accDaySpaceItem);
                    if (result.HasValue)
                    {
                        if (result == false)
                            return false;
                        items.Add(accDaySpaceItem);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// With TABCOUNT at 20, the flags passed to each row's SetButtonVisibility are: 1 row gets
        /// (true, false), 2 to 19 rows get (true, true), and 20 rows get (false, true). The first
        /// flag mirrors CanAddChild's cap, and the second mirrors the one-row floor in the delete
        /// methods.
        /// </summary>
        public void FreshStackPanel(StackPanel panel)
        {
            if (panel == null || panel.Children == null)
            {
                return;
            }

            bool isLeftButtonVisible = false;
            bool isRightButtonVisible = false;

            if (panel.Children.Count > 1)
            {
                isLeftButtonVisible = true;
            }
            if (panel.Children.Count < this.TABCOUNT)
            {
                isRightButtonVisible = true;
            }

            foreach (var item in panel.Children)
            {
                var child = item as IAccDaySpaceView;
                if (child != null)
                {
                    child.SetButtonVisibility(isRightButtonVisible, isLeftButtonVisible);
                }
            }
        }

        /// <summary>
        /// Once TABCOUNT is reached, further rows are not added and no error is shown. This also
        /// applies to saved rows beyond that count in Init.
        /// </summary>
        public bool CanAddChild(StackPanel panel)
        {
            if (panel == null || panel.Children == null)
            {
                return false;
            }

            if (panel.Children.Count >= TABCOUNT)
            {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
