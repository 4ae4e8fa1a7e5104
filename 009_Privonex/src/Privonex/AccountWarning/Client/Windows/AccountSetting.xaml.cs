/*
 * Edits one account's warning rules, held in a WarnAlertItemRsp, in a popup window with
 * checkbox-driven thresholds, an account status flag, and six stacks of day-space rows that form
 * click, cost and display pairs of All and Part panels. The constructor loads the item's ais list
 * into the controls, routing each stored row by its cd, and then seeds every still-empty panel
 * with one blank row. IsAccSetting turns the controls back into a WarnAlertItem list, and both tab
 * switching and saving run it as their validation step. On save, AreEqual runs that builder and
 * compares its result with the rules the server currently returns; Btn_Save_Click then writes the
 * list into the item, sends it to ServiceManager unless Tag says otherwise, and publishes it to
 * AccWarnManager. The rows' add and delete callbacks share CanAddChild and FreshStackPanel, which
 * cap each panel at maxLength rows, while the delete methods stop at the last row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Client.CustomControl.ClickWarning;
using Privonex.AccountWarning.Client.CustomControl.CostWarning;
using Privonex.AccountWarning.Client.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using log4net;
using Pro.Common;
using DateTime = System.DateTime;

namespace Privonex.AccountWarning.Client.Windows
{
    public partial class AccountSetting : ShellPopupWindow
    {
        /// <summary>
        /// The rule set being edited. InitData reads its ais, Btn_Save_Click replaces its ais with
        /// the list built from the form and hands this same object to ServiceManager and
        /// AccWarnManager, and AreEqual uses its aid to find the matching server record.
        /// </summary>
        private MainSDK.V2.MyModels.User.WarnAlertItemRsp mItem;

        /// <summary>
        /// Set to true by AreEqual when the form's list differs from the server copy in count or in
        /// any wt and wv pair; nothing in this class sets it back to false.
        /// </summary>
        private bool isChange = false;

        /// <summary>
        /// Index of the last tab that was reached while the form passed validation;
        /// TabControl_SelectionChanged jumps back to it when IsAccSetting fails, so a tab cannot be
        /// left while its input is invalid.
        /// </summary>
        private int tab_SelectIndex = 0;

        /// <summary>
        /// This is the row cap for each panel, applied to each of the six panels separately.
        /// Example: Cost can hold 20 rows with cd None plus 20 other rows, so up to 40 items end
        /// up in one CostPip list.
        /// </summary>
        private int maxLength = 20;

        /// <summary>
        /// IsShowTabsShow only toggles Tab_Show's visibility. The display panels are still filled
        /// from the stored item and still read back by IsAccSetting when that tab is hidden. Init
        /// runs before InitData, so the TextChanged and SelectionChanged handlers it attaches
        /// already fire while InitData writes stored values into the boxes.
        /// </summary>
        public AccountSetting(MainSDK.V2.MyModels.User.WarnAlertItemRsp aItem, string aTitle, bool IsShowTabsShow = true)
        {
            // Any exception during construction is only logged and the window object is still
            // created, possibly with handlers not attached or panels left empty.
            try
            {
                InitializeComponent();
                this.mItem = aItem;
                this.Title = aTitle;
                Init(IsShowTabsShow);
                InitData();
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3274), ex);
            }
        }

        /// <summary>
        /// Maps each stored WarnAlertItem onto the controls by its wt, then makes sure all six
        /// panels hold a row. The two steps sit in separate try blocks, so an exception while
        /// reading stored items is logged and the blank-row step still runs afterwards.
        /// </summary>
        private void InitData()
        {
            try
            {
                // A null ais makes this foreach throw; the first catch logs it and the panels then
                // receive only blank rows.
                foreach (MainSDK.V2.MyModels.User.WarnAlertItem item in mItem.ais)
                {
                    List<MainSDK.V2.MyModels.User.AccDaySpaceItem> items = new List<MainSDK.V2.MyModels.User.AccDaySpaceItem>();
                    MainSDK.V2.MyModels.User.EWarnType valwt = item.wt;
                    // The four threshold types are handled by these nested checks before the
                    // switch. Each ticks its checkbox and copies wv into a text box as raw text,
                    // which also raises that box's TextChanged handler with the stored value.
                    if (valwt != MainSDK.V2.MyModels.User.EWarnType.AccBalanceLesser)
                    {
                        if (valwt != MainSDK.V2.MyModels.User.EWarnType.AccDayBudgetCostLesser)
                        {
                            if (valwt != MainSDK.V2.MyModels.User.EWarnType.AccDayBudgetFixLesser)
                            {
                                if (valwt != MainSDK.V2.MyModels.User.EWarnType.AccDayBudgetPercentLesser)
                                {
                                    // Any wt not handled here has no control to hold it. Because
                                    // IsAccSetting rebuilds ais only from the controls, such an
                                    // entry is not part of the list written on save.
                                    switch (valwt)
                                    {
                                       // AccStatusValid carries no value; its presence alone ticks
                                       // the account checkbox, matching the empty wv that
                                       // IsAccSetting writes for it.
                                       case MainSDK.V2.MyModels.User.EWarnType.AccStatusValid:
                                            CheckBox_IsChargeAccount.IsChecked = true;
                                            break;
                                        case MainSDK.V2.MyModels.User.EWarnType.AccDaySpaceDisplay:
                                            // wv holds a JSON list of AccDaySpaceItem rows; a null
                                            // result skips this type, and the panels then get a
                                            // blank row later. Each Add call still goes through
                                            // CanAddChild, so rows beyond maxLength in one panel
                                            // are not shown: 25 stored rows with cd None give 20
                                            // rows in Stack_Show_All.
                                            items = MyJson.Deserialize<List<MainSDK.V2.MyModels.User.AccDaySpaceItem>>(item.wv);
                                            if (items != null)
                                            {
                                                foreach (MainSDK.V2.MyModels.User.AccDaySpaceItem acc in items)
                                                {
                                                    // The panel a loaded row goes to depends only on its
                                                    // cd. Rows with cd None go to the All panel and
                                                    // every other cd goes to the Part panel. On save the
                                                    // two panels are merged into one list per type, so
                                                    // cd is the only thing that separates them again.
                                                    if (acc.cd == MainSDK.V2.MyModels.User.EWarnCompareData.None)
                                                    {
                                                        AddShowAll(acc);
                                                    }
                                                    else
                                                    {
                                                        AddShowPart(acc);
                                                    }
                                                }
                                            }
                                            break;
                                        // Same routing as the display case, into the two click
                                        // panels.
                                        case MainSDK.V2.MyModels.User.EWarnType.AccDaySpaceClick:
                                            items = MyJson.Deserialize<List<MainSDK.V2.MyModels.User.AccDaySpaceItem>>(item.wv);
                                            if (items != null)
                                            {
                                                foreach (MainSDK.V2.MyModels.User.AccDaySpaceItem acc in items)
                                                {
                                                    if (acc.cd == MainSDK.V2.MyModels.User.EWarnCompareData.None)
                                                    {
                                                        AddClickAll(acc);
                                                    }
                                                    else
                                                    {
                                                        AddClickPart(acc);
                                                    }
                                                }
                                            }
                                            break;
                                        // Same routing again, into the two cost panels.
                                        case MainSDK.V2.MyModels.User.EWarnType.AccDaySpaceCost:
                                            items = MyJson.Deserialize<List<MainSDK.V2.MyModels.User.AccDaySpaceItem>>(item.wv);
                                            if (items != null)
                                            {
                                                foreach (MainSDK.V2.MyModels.User.AccDaySpaceItem acc in items)
                                                {
                                                    if (acc.cd == MainSDK.V2.MyModels.User.EWarnCompareData.None)
                                                    {
                                                        AddCostAll(acc);
                                                    }
                                                    else
                                                    {
                                                        AddCostPart(acc);
                                                    }
                                                }
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // A percent budget maps to PercentOrYuan index 0, where
                                    // TextBox_Budge_TextChanged replaces any value above 100 with
                                    // its cap string.
                                    CheckBox_IsChargeBudge.IsChecked = true;
                                    TextBox_Budge.Text = item.wv;
                                    PercentOrYuan.SelectedIndex = 0;
                                    TextBox_Budge.Text = item.wv;
                                }
                            }
                            else
                            {
                                CheckBox_IsChargeBudge.IsChecked = true;
                                TextBox_Budge.Text = item.wv;
                                PercentOrYuan.SelectedIndex = 1;
                                // The first assignment above ran its TextChanged check while
                                // PercentOrYuan was still at index 0, as Init leaves it, which
                                // replaces a value above 100. Assigning wv again after switching
                                // to index 1 restores it. Example: wv 250 is swapped for the cap
                                // string at the first assignment and written back as 250 here.
                                TextBox_Budge.Text = item.wv;
                            }
                        }
                        else
                        {
                            // AccDayBudgetCostLesser is shown in the days box, not in the budget
                            // box.
                            CheckBox_IsChargeDays.IsChecked = true;
                            TextBox_Days.Text = item.wv;
                        }
                    }
                    else
                    {
                        // The balance threshold is stored as raw text; TextBox_Balance_TextChanged
                        // also runs on this assignment and replaces a negative value.
                        CheckBox_IsChargeBalance.IsChecked = true;
                        TextBox_Balance.Text = item.wv;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only; execution continues with the blank-row step below.
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2646), ex);
            }
            // Seeds every empty panel with one blank row. GetAccDaySpaceItems returns false for an
            // empty panel, and that result would make IsAccSetting fail and so block both tab
            // changes and saving.
            try
            {
                if (Stack_Cost_All.Children.Count <= 0)
                {
                    AddCostAll();
                }
                if (Stack_Cost_Part.Children.Count <= 0)
                {
                    AddCostPart();
                }
                if (Stack_Click_All.Children.Count <= 0)
                {
                    AddClickAll();
                }
                if (Stack_Click_Part.Children.Count <= 0)
                {
                    AddClickPart();
                }
                if (Stack_Show_All.Children.Count <= 0)
                {
                    AddShowAll();
                }
                if (Stack_Show_Part.Children.Count <= 0)
                {
                    AddShowPart();
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2646), ex);
            }
        }

        /// <summary>
        /// Fills the unit combo with two entries. IsAccSetting maps index 0 to the percent budget
        /// type and index 1 to the fixed one. It then subscribes the change and button handlers and
        /// shows or hides Tab_Show according to a.
        /// </summary>
        private void Init(bool a)
        {
            PercentOrYuan.ItemsSource = new List<string> { StringLookup.StringTable.Get(2634), StringLookup.StringTable.Get(2640) };
            // Index 0 is the starting unit, so during loading the first budget assignment is
            // checked in percent mode.
            PercentOrYuan.SelectedIndex = 0;
            this.tabControl.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.TabControl_SelectionChanged);
            this.TextBox_Budge.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.TextBox_Budge_TextChanged);
            this.PercentOrYuan.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.PercentOrYuan_SelectionChanged);
            this.TextBox_Balance.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.TextBox_Balance_TextChanged);
            this.TextBox_Days.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.TextBox_Days_TextChanged);
            this.Button_Save.Click += new System.Windows.RoutedEventHandler(this.Btn_Save_Click);
            this.Button_Cancel.Click += new System.Windows.RoutedEventHandler(this.Btn_Cancel_Click);
            this.Tab_Show.Visibility = a ? Visibility.Visible : Visibility.Collapsed;
            // The tooltip is assembled from string-table lines; a blank line separates the first
            // two from the last three.
            this.img_Tooltip.ToolTip = StringLookup.StringTable.Get(2360) + Environment.NewLine + StringLookup.StringTable.Get(2416) + Environment.NewLine + Environment.NewLine + StringLookup.StringTable.Get(2448)+ Environment.NewLine + StringLookup.StringTable.Get(2490) + Environment.NewLine + StringLookup.StringTable.Get(2540);
        }

        /// <summary>
        /// Runs on every change, including assignments from InitData and from this handler itself.
        /// A negative value, or in percent mode a value above 100, is replaced by a fixed table
        /// string, and that replacement raises TextChanged once more with the new string. Any
        /// change also ticks CheckBox_IsChargeBudge, so typing a value turns the budget rule on.
        /// Example: in percent mode, typing 150 swaps the text for the cap string and ticks the
        /// box.
        /// </summary>
        private void TextBox_Budge_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (MyConvert.ToDouble(this.TextBox_Budge.Text) < 0)
            {
                this.TextBox_Budge.Text = StringLookup.StringTable.Get(2666);
            }
            if (PercentOrYuan.SelectedIndex == 0 && !string.IsNullOrWhiteSpace(this.TextBox_Budge.Text) && MyConvert.ToDouble(this.TextBox_Budge.Text) > 100)
            {
                this.TextBox_Budge.Text = StringLookup.StringTable.Get(2672);
            }
            if (CheckBox_IsChargeBudge.IsChecked != true)
            {
                CheckBox_IsChargeBudge.IsChecked = true;
            }
        }

        /// <summary>
        /// A unit change alone does not raise TextChanged, so switching to percent re-checks the
        /// current text against the 100 cap here. Choosing either unit also ticks the budget
        /// checkbox.
        /// </summary>
        private void PercentOrYuan_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (PercentOrYuan.SelectedIndex == 0 && !string.IsNullOrWhiteSpace(this.TextBox_Budge.Text) && MyConvert.ToDouble(this.TextBox_Budge.Text) > 100)
            {
                this.TextBox_Budge.Text = StringLookup.StringTable.Get(2672);
            }
            if (CheckBox_IsChargeBudge.IsChecked != true)
            {
                CheckBox_IsChargeBudge.IsChecked = true;
            }
        }

        /// <summary>
        /// Applies the same negative check as the budget box, but with no upper bound; any change
        /// also ticks the balance checkbox.
        /// </summary>
        private void TextBox_Balance_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (MyConvert.ToDouble(this.TextBox_Balance.Text) < 0)
            {
                this.TextBox_Balance.Text = StringLookup.StringTable.Get(2666);
            }
            if (CheckBox_IsChargeBalance.IsChecked != true)
            {
                CheckBox_IsChargeBalance.IsChecked = true;
            }
        }

        /// <summary>
        /// Unlike the other two boxes, blank text skips the conversion entirely; only a negative
        /// number is replaced.
        /// </summary>
        private void TextBox_Days_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.TextBox_Days.Text) && MyConvert.ToDouble(this.TextBox_Days.Text) < 0)
            {
                this.TextBox_Days.Text = StringLookup.StringTable.Get(2666);
            }
            if (CheckBox_IsChargeDays.IsChecked != true)
            {
                CheckBox_IsChargeDays.IsChecked = true;
            }
        }

        /// <summary>
        /// Validates the whole form on every tab change by running IsAccSetting and discarding the
        /// list it builds. On failure the selection goes back to tab_SelectIndex. Setting
        /// SelectedIndex raises this handler again, validation fails again, and the index already
        /// matches, so nothing further changes.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            List<MainSDK.V2.MyModels.User.WarnAlertItem> items;
            if (!IsAccSetting(out items))
            {
                this.tabControl.SelectedIndex = tab_SelectIndex;
                return;
            }
            tab_SelectIndex = this.tabControl.SelectedIndex;
        }

        /// <summary>
        /// The return value says whether saving may go ahead, not whether the rules match. It is
        /// false only when IsAccSetting fails or an exception occurs, and true otherwise. When the
        /// server holds a record with the same aid, the two lists are also compared and isChange is
        /// set on any difference. Example: the server has one item and the form yields two, so the
        /// counts differ, isChange is set and true is returned.
        /// </summary>
        private bool AreEqual(out List<MainSDK.V2.MyModels.User.WarnAlertItem> items)
        {
            items = new List<MainSDK.V2.MyModels.User.WarnAlertItem>();
            try
            {
                if(!IsAccSetting(out items))
                {
                    return false;
                }
                // Fetches the current rules from the service on every save. If body is null, the
                // member access throws and the catch returns false, so Btn_Save_Click does nothing
                // beyond the log entry.
                List<MainSDK.V2.MyModels.User.WarnAlertItemRsp> itemRsps = new UserService().GetWarnRule().body.ws;
                // With no server list, or no record for this aid, there is nothing to compare, and
                // the form's list is accepted as it is.
                if (itemRsps ==  null || itemRsps.Find(b => b.aid == mItem.aid) == null)
                {
                    return true;
                }
                MainSDK.V2.MyModels.User.WarnAlertItemRsp curWarn = itemRsps.Find(b => b.aid == mItem.aid);
                if (curWarn == null || curWarn.ais == null)
                {
                    return true;
                }
                // A difference in count alone marks a change, without any value comparison.
                if (curWarn.ais.Count != items.Count)
                {
                    isChange = true;
                    return true;
                }
                // Matches by wt and compares wv as exact strings, so the same number written in a
                // different format counts as a change. Find takes the first form item of that wt,
                // and the first mismatch ends the loop.
                foreach (MainSDK.V2.MyModels.User.WarnAlertItem item in curWarn.ais)
                {
                    MainSDK.V2.MyModels.User.WarnAlertItem curItem = items.Find(a => a.wt == item.wt);
                    if (curItem == null || curItem.wv == null || !curItem.wv.Equals(item.wv))
                    {
                        isChange = true;
                        break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed service call, is logged and reported as false,
                // so the save is abandoned and the window stays open.
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2940), ex);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the whole ais list from the controls in a fixed order: status, budget, balance,
        /// days, then click, cost and display rows. Every ticked threshold must parse as a double.
        /// The first one that does not shows its error label and returns false at once, leaving
        /// items partly filled and the later labels as they were. A label is collapsed once its
        /// check passes or its box is unticked. Unticked thresholds add nothing.
        /// </summary>
        private bool IsAccSetting(out List<MainSDK.V2.MyModels.User.WarnAlertItem> items)
        {
            items = new List<MainSDK.V2.MyModels.User.WarnAlertItem>();
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> clickAllItems;
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> clickPartItems;
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> costAllItems;
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> costPartItems;
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> showAllItems;
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> showPartItems;
            if (CheckBox_IsChargeAccount.IsChecked == true)
            {
                items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                {
                    wt = MainSDK.V2.MyModels.User.EWarnType.AccStatusValid,
                    wv = ""
                });
            }
            if (CheckBox_IsChargeBudge.IsChecked == true)
            {
                double budge;
                if (string.IsNullOrWhiteSpace(TextBox_Budge.Text) || !double.TryParse(TextBox_Budge.Text, out budge))
                {
                    this.TextBlock_BudgeError.Visibility = Visibility.Visible;
                    return false;
                }
                // Index 0 writes the percent type and index 1 the fixed type; InitData reverses
                // this mapping when it loads.
                if (PercentOrYuan.SelectedIndex == 0)
                {
                    items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                    {
                        wt = MainSDK.V2.MyModels.User.EWarnType.AccDayBudgetPercentLesser,
                        wv = Convert.ToDouble(TextBox_Budge.Text).ToString(StringLookup.StringTable.Get(2966))
                    });
                }
                else
                {
                    items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                    {
                        wt = MainSDK.V2.MyModels.User.EWarnType.AccDayBudgetFixLesser,
                        wv = Convert.ToDouble(TextBox_Budge.Text).ToString(StringLookup.StringTable.Get(2966))
                    });
                }
            }
            // Reached only when the budget check passed or was skipped, so the budget error label
            // is cleared here.
            TextBlock_BudgeError.Visibility = Visibility.Collapsed;
            if (CheckBox_IsChargeBalance.IsChecked == true)
            {
                double balance;
                if (string.IsNullOrWhiteSpace(TextBox_Balance.Text) || !double.TryParse(TextBox_Balance.Text, out balance))
                {
                    TextBox_BalanceError.Visibility = Visibility.Visible;
                    return false;
                }
                items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                {
                    wt = MainSDK.V2.MyModels.User.EWarnType.AccBalanceLesser,
                    wv = Convert.ToDouble(TextBox_Balance.Text).ToString(StringLookup.StringTable.Get(2966))
                });
            }
            // Likewise reached only after the balance check passed or was skipped.
            TextBox_BalanceError.Visibility = Visibility.Collapsed;
            if (CheckBox_IsChargeDays.IsChecked == true)
            {
                double days;
                if (string.IsNullOrWhiteSpace(TextBox_Days.Text) || !double.TryParse(TextBox_Days.Text, out days))
                {
                    TextBox_DaysError.Visibility = Visibility.Visible;
                    return false;
                }
                items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                {
                    wt = MainSDK.V2.MyModels.User.EWarnType.AccDayBudgetCostLesser,
                    wv = Convert.ToDouble(TextBox_Days.Text).ToString(StringLookup.StringTable.Get(2966))
                });
            }
            TextBox_DaysError.Visibility = Visibility.Collapsed;
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> clickAccSetItems = new List<MainSDK.V2.MyModels.User.AccDaySpaceItem>();
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> costAccSetItems = new List<MainSDK.V2.MyModels.User.AccDaySpaceItem>();
            List<MainSDK.V2.MyModels.User.AccDaySpaceItem> showAccSetItems = new List<MainSDK.V2.MyModels.User.AccDaySpaceItem>();
            // GetAccDaySpaceItems fails on an empty panel or on the first row that reports invalid
            // input, and either case stops the whole build. No error label is set here for row
            // failures.
            if (!this.GetAccDaySpaceItems(this.Stack_Click_All, out clickAllItems))
            {
                return false;
            }
            if (!this.GetAccDaySpaceItems(this.Stack_Click_Part, out clickPartItems))
            {
                return false;
            }
            if (clickAllItems.Count > 0)
            {
                clickAccSetItems.AddRange(clickAllItems);
            }
            if (clickPartItems.Count > 0)
            {
                clickAccSetItems.AddRange(clickPartItems);
            }
            // An entry is added only when at least one row yields a value. Example: Click All
            // gives one item and Click Part gives none because its only row returned null, so
            // there is one AccDaySpaceClick entry whose wv is a one-element JSON array.
            if (clickAccSetItems.Count > 0)
            {
                items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                {
                    wt = MainSDK.V2.MyModels.User.EWarnType.AccDaySpaceClick,
                    wv = MyJson.SerializeObject(clickAccSetItems)
                });
            }
            // The cost panels go through the same steps as the click panels.
            if (!this.GetAccDaySpaceItems(this.Stack_Cost_All, out costAllItems))
            {
                return false;
            }
            if (!this.GetAccDaySpaceItems(this.Stack_Cost_Part, out costPartItems))
            {
                return false;
            }
            if (costAllItems.Count > 0)
            {
                costAccSetItems.AddRange(costAllItems);
            }
            if (costPartItems.Count > 0)
            {
                costAccSetItems.AddRange(costPartItems);
            }
            if (costAccSetItems.Count > 0)
            {
                items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                {
                    wt = MainSDK.V2.MyModels.User.EWarnType.AccDaySpaceCost,
                    wv = MyJson.SerializeObject(costAccSetItems)
                });
            }
            // The display panels are read even when Tab_Show is collapsed, so rows loaded into
            // them are saved back unchanged.
            if (!this.GetAccDaySpaceItems(this.Stack_Show_All, out showAllItems))
            {
                return false;
            }
            if (!this.GetAccDaySpaceItems(this.Stack_Show_Part, out showPartItems))
            {
                return false;
            }
            if (showAllItems.Count > 0)
            {
                showAccSetItems.AddRange(showAllItems);
            }
            if (showPartItems.Count > 0)
            {
                showAccSetItems.AddRange(showPartItems);
            }
            if (showAccSetItems.Count > 0)
            {
                items.Add(new MainSDK.V2.MyModels.User.WarnAlertItem
                {
                    wt = MainSDK.V2.MyModels.User.EWarnType.AccDaySpaceDisplay,
                    wv = MyJson.SerializeObject(showAccSetItems)
                });
            }
            return true;
        }

        /// <summary>
        /// When AreEqual returns false nothing happens and the window stays open. An empty list is
        /// refused with a message dialog, so at least one rule must be set before the window will
        /// save. Otherwise the list replaces mItem.ais, is sent through ServiceManager unless the
        /// Tag check below skips it, and becomes AccWarnManager.mWarnAlert before the window
        /// closes.
        /// </summary>
        public void Btn_Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<MainSDK.V2.MyModels.User.WarnAlertItem> items;
                if (AreEqual(out items))
                {
                    if (items.Count == 0)
                    {
                        MessageWindow messageWindow = new MessageWindow
                        {
                            Desc = StringLookup.StringTable.Get(2974),
                            WindowStartupLocation = WindowStartupLocation.CenterScreen,
                            Title = StringLookup.StringTable.Get(1306),
                            ButtonType = MessageBoxButton.OK
                        };
                        messageWindow.ShowDialog();
                        return;
                    }
                    this.mItem.ais = items;
                    // A Tag whose text equals table string 3306 skips SetAccData; the item is
                    // still published to AccWarnManager and the window still closes.
                    if (this.Tag == null || !this.Tag.ToString().Equals(StringLookup.StringTable.Get(3306)))
                    {
                        ServiceManager.SetAccData(this.mItem);
                    }
                    AccWarnManager.mWarnAlert = this.mItem;
                    // Tag is overwritten with true before closing, which replaces any marker
                    // string checked above.
                    this.Tag = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3050), ex);
            }
        }

        /// <summary>
        /// Closes without validating; mItem and AccWarnManager are left as they were.
        /// </summary>
        private void Btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3082), ex);
            }
        }

        /// <summary>
        /// Adds a row filled from a stored item, called by InitData for each stored cd None cost
        /// row. Like every Add method here, it returns silently once the panel holds maxLength
        /// rows, and after adding it refreshes the add and delete buttons of every row. The new row
        /// receives this panel's own Add and Delete methods, so its buttons act on the same panel.
        /// </summary>
        private void AddCostAll(MainSDK.V2.MyModels.User.AccDaySpaceItem dayItem)
        {
            try
            {
                if (!CanAddChild(Stack_Cost_All))
                {
                    return;
                }
                CostWarningAll costWarningPart = new CostWarningAll(dayItem, AddCostAll, DeleteCostAll);
                Stack_Cost_All.Children.Add(costWarningPart);
                FreshStackPanel(Stack_Cost_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2682), ex);
            }
        }

        /// <summary>
        /// Adds a blank row. InitData calls it for an empty panel, and the AddCostAll method group
        /// is handed to each row as its add callback.
        /// </summary>
        private void AddCostAll()
        {
            try
            {
                if (!CanAddChild(Stack_Cost_All))
                {
                    return;
                }
                CostWarningAll costWarningPart = new CostWarningAll(AddCostAll, DeleteCostAll);
                Stack_Cost_All.Children.Add(costWarningPart);
                FreshStackPanel(Stack_Cost_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2728), ex);
            }
        }

        /// <summary>
        /// Ignores null and refuses to remove the last row, so deleting never empties the panel.
        /// After a removal the remaining rows' buttons are refreshed; for example, going from 2
        /// rows to 1 hides delete on the row that is left.
        /// </summary>
        private void DeleteCostAll(CostWarningAll all)
        {
            try
            {
                if (all == null || Stack_Cost_All.Children.Count == 1)
                {
                    return;
                }
                Stack_Cost_All.Children.Remove(all);
                FreshStackPanel(Stack_Cost_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2780), ex);
            }
        }

        /// <summary>
        /// Part counterpart of the stored-row add above, for cost rows whose cd is not None; it
        /// applies the same cap and refresh.
        /// </summary>
        private void AddCostPart(MainSDK.V2.MyModels.User.AccDaySpaceItem dayItem)
        {
            try
            {
                if (!CanAddChild(Stack_Cost_Part))
                {
                    return;
                }
                CostWarningPart costWarningPart = new CostWarningPart(dayItem, AddCostPart, DeleteCostPart);
                Stack_Cost_Part.Children.Add(costWarningPart);
                FreshStackPanel(Stack_Cost_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2682), ex);
            }
        }

        /// <summary>
        /// Blank Part row, used when the panel is empty and passed to the rows as their add
        /// callback.
        /// </summary>
        private void AddCostPart()
        {
            try
            {
                if (!CanAddChild(Stack_Cost_Part))
                {
                    return;
                }
                CostWarningPart costWarningPart = new CostWarningPart(AddCostPart, DeleteCostPart);
                Stack_Cost_Part.Children.Add(costWarningPart);
                FreshStackPanel(Stack_Cost_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2832), ex);
            }
        }

        /// <summary>
        /// Keeps the same last-row guard as DeleteCostAll, here for Stack_Cost_Part.
        /// </summary>
        private void DeleteCostPart(CostWarningPart all)
        {
            try
            {
                if (all == null || Stack_Cost_Part.Children.Count == 1)
                {
                    return;
                }
                Stack_Cost_Part.Children.Remove(all);
                FreshStackPanel(Stack_Cost_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(2886), ex);
            }
        }

        /// <summary>
        /// Click counterpart of the stored-row add, for click rows with cd None.
        /// </summary>
        private void AddClickAll(MainSDK.V2.MyModels.User.AccDaySpaceItem dayItem)
        {
            try
            {
                if (!CanAddChild(Stack_Click_All))
                {
                    return;
                }
                ClickWarningAll clickWarningPart = new ClickWarningAll(dayItem, AddClickAll, DeleteClickAll);
                Stack_Click_All.Children.Add(clickWarningPart);
                FreshStackPanel(Stack_Click_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3342), ex);
            }
        }

        /// <summary>
        /// Blank click row for Stack_Click_All, limited by the same maxLength cap.
        /// </summary>
        private void AddClickAll()
        {
            try
            {
                if (!CanAddChild(Stack_Click_All))
                {
                    return;
                }
                ClickWarningAll clickWarningPart = new ClickWarningAll(AddClickAll, DeleteClickAll);
                Stack_Click_All.Children.Add(clickWarningPart);
                FreshStackPanel(Stack_Click_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3398), ex);
            }
        }

        /// <summary>
        /// Refuses null and the last remaining click row.
        /// </summary>
        private void DeleteClickAll(ClickWarningAll all)
        {
            try
            {
                if (all == null || Stack_Click_All.Children.Count == 1)
                {
                    return;
                }
                Stack_Click_All.Children.Remove(all);
                FreshStackPanel(Stack_Click_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3460), ex);
            }
        }

        /// <summary>
        /// Stored click rows whose cd is not None land here.
        /// </summary>
        private void AddClickPart(MainSDK.V2.MyModels.User.AccDaySpaceItem dayItem)
        {
            try
            {
                if (!CanAddChild(Stack_Click_Part))
                {
                    return;
                }
                ClickWarningPart clickWarningPart = new ClickWarningPart(dayItem, AddClickPart, DeleteClickPart);
                Stack_Click_Part.Children.Add(clickWarningPart);
                FreshStackPanel(Stack_Click_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3342), ex);
            }
        }

        /// <summary>
        /// Blank row for Stack_Click_Part, also passed to each row as its add callback.
        /// </summary>
        private void AddClickPart()
        {
            try
            {
                if (!CanAddChild(Stack_Click_Part))
                {
                    return;
                }
                ClickWarningPart clickWarningPart = new ClickWarningPart(AddClickPart, DeleteClickPart);
                Stack_Click_Part.Children.Add(clickWarningPart);
                FreshStackPanel(Stack_Click_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3522), ex);
            }
        }

        /// <summary>
        /// Keeps the same last-row guard, here for Stack_Click_Part.
        /// </summary>
        private void DeleteClickPart(ClickWarningPart all)
        {
            try
            {
                if (all == null || Stack_Click_Part.Children.Count == 1)
                {
                    return;
                }
                Stack_Click_Part.Children.Remove(all);
                FreshStackPanel(Stack_Click_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3586), ex);
            }
        }

        /// <summary>
        /// Display counterpart, filled by the AccDaySpaceDisplay rows that have cd None; it is used
        /// whether or not Tab_Show is visible.
        /// </summary>
        private void AddShowAll(MainSDK.V2.MyModels.User.AccDaySpaceItem dayItem)
        {
            try
            {
                if (!CanAddChild(Stack_Show_All))
                {
                    return;
                }
                CustomControl.ShowWarning.ShowWarningAll showWarningAll = new CustomControl.ShowWarning.ShowWarningAll(dayItem, AddShowAll, DeleteShowAll);
                Stack_Show_All.Children.Add(showWarningAll);
                FreshStackPanel(Stack_Show_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3650), ex);
            }
        }

        /// <summary>
        /// Blank display row for Stack_Show_All.
        /// </summary>
        private void AddShowAll()
        {
            try
            {
                if (!CanAddChild(Stack_Show_All))
                {
                    return;
                }
                CustomControl.ShowWarning.ShowWarningAll showWarningAll = new CustomControl.ShowWarning.ShowWarningAll(AddShowAll, DeleteShowAll);
                Stack_Show_All.Children.Add(showWarningAll);
                FreshStackPanel(Stack_Show_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3704), ex);
            }
        }

        /// <summary>
        /// Refuses null and the last remaining display row.
        /// </summary>
        private void DeleteShowAll(CustomControl.ShowWarning.ShowWarningAll all)
        {
            try
            {
                if (all == null || Stack_Show_All.Children.Count == 1)
                {
                    return;
                }
                Stack_Show_All.Children.Remove(all);
                FreshStackPanel(Stack_Show_All);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3764), ex);
            }
        }

        /// <summary>
        /// Stored display rows whose cd is not None land here.
        /// </summary>
        private void AddShowPart(MainSDK.V2.MyModels.User.AccDaySpaceItem dayItem)
        {
            try 
            {
                if (!CanAddChild(Stack_Show_Part))
                {
                    return;
                }
                CustomControl.ShowWarning.ShowWarningPart warningPart = new CustomControl.ShowWarning.ShowWarningPart(dayItem, AddShowPart, DeleteShowPart);
                Stack_Show_Part.Children.Add(warningPart);
                FreshStackPanel(Stack_Show_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3650), ex);
            }
        }

        /// <summary>
        /// Blank row for Stack_Show_Part.
        /// </summary>
        private void AddShowPart()
        {
            try 
            {
                if (!CanAddChild(Stack_Show_Part))
                {
                    return;
                }
                CustomControl.ShowWarning.ShowWarningPart warningPart = new CustomControl.ShowWarning.ShowWarningPart(AddShowPart, DeleteShowPart);
                Stack_Show_Part.Children.Add(warningPart);
                FreshStackPanel(Stack_Show_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3824), ex);
            }
        }

        /// <summary>
        /// Keeps the same last-row guard, here for Stack_Show_Part.
        /// </summary>
        private void DeleteShowPart(CustomControl.ShowWarning.ShowWarningPart all)
        {
            try
            {
                if (all == null || Stack_Show_Part.Children.Count == 1)
                {
                    return;
                }
                Stack_Show_Part.Children.Remove(all);
                FreshStackPanel(Stack_Show_Part);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(StringLookup.StringTable.Get(3886), ex);
            }
        }

        /// <summary>
        /// Collects a value from each child that implements IAccDaySpaceView; other children are
        /// skipped. TryGetAccDaySpaceItem has three outcomes: null skips the row, false stops with
        /// false, and true adds the item. An empty or null panel also returns false, which is why
        /// InitData and the delete guards keep a row in every panel. Example: rows giving true,
        /// null and true return true with two items, while true and then false return false with
        /// one item already added.
        /// </summary>
        public bool GetAccDaySpaceItems(StackPanel panel, out List<MainSDK.V2.MyModels.User.AccDaySpaceItem> items)
        {
            items = new List<MainSDK.V2.MyModels.User.AccDaySpaceItem>();
            if (panel == null || panel.Children == null || panel.Children.Count <= 0)
            {
                return false;
            }
            foreach (object child in panel.Children)
            {
                AccountViews.IAccDaySpaceView config = child as AccountViews.IAccDaySpaceView;
                if (config != null)
                {
                    MainSDK.V2.MyModels.User.AccDaySpaceItem accDaySpaceItem;
                    bool? flag = config.TryGetAccDaySpaceItem(out accDaySpaceItem);
                    if (flag != null)
                    {
                        if (!flag.Value)
                        {
                            return false;
                        }
                        items.Add(accDaySpaceItem);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets both buttons on every row from the row count alone. Delete shows when there is more
        /// than one row, and add shows while the count is below maxLength. Example with maxLength
        /// 20: 1 row shows add only, 5 rows show both, and 20 rows show delete only. Children that
        /// are not IAccDaySpaceView are left untouched.
        /// </summary>
        public void FreshStackPanel(StackPanel panel)
        {
            if (panel == null || panel.Children == null)
            {
                return;
            }
            bool showDelete = false;
            bool showAdd = false;
            if (panel.Children.Count > 1)
            {
                showDelete = true;
            }
            if (panel.Children.Count < maxLength)
            {
                showAdd = true;
            }
            foreach (object child in panel.Children)
            {
                AccountViews.IAccDaySpaceView config = child as AccountViews.IAccDaySpaceView;
                if (config != null)
                {
                    config.SetButtonVisibility(showAdd, showDelete);
                }
            }
        }

        /// <summary>
        /// Allows an add only while the panel holds fewer than maxLength rows, and refuses a null
        /// panel. Example: 19 rows give true and 20 give false. This check is what enforces the cap
        /// for both loaded and new rows; FreshStackPanel only hides the buttons.
        /// </summary>
        public bool CanAddChild(StackPanel panel)
        {
            if (panel == null || panel.Children == null)
            {
                return false;
            }
            if (panel.Children.Count >= maxLength)
            {
                return false;
            }
            return true;
        }
    }
}
