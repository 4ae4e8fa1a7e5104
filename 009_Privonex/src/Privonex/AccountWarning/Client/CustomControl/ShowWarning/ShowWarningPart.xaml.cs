/*
 * Edits one warning time-window row: a checkbox that enables the row, start and end hour lists, a
 * today/yesterday choice, a balance/spend condition, a unit of percent or yuan, and a numeric
 * threshold. Each constructor either fills defaults through SetForm or loads a saved
 * AccDaySpaceItem through SetDate, then attaches the handlers. Any edit to a list or to the
 * threshold ticks the checkbox, and the handlers keep the end hour after the start and the
 * threshold in range. TryGetAccDaySpaceItem reads the controls back into an item, and the add and
 * delete buttons call back to the owner.
 */
using AccountViews;
using AppLogging;
using Privonex.MainSDK.V2.MyModels.User;
using log4net;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Privonex.AccountWarning.Client.CustomControl.ShowWarning
{
    /// <summary>
    /// ShowWarningPart.xaml 的交互逻辑
    /// </summary>
    public partial class ShowWarningPart : UserControl, IAccDaySpaceView
    {
        #region "时,比较数值"

        /// <summary>
        /// Receives this row so the owner can remove it; it stays null with the parameterless
        /// constructor, where the delete button then does nothing.
        /// </summary>
        public Action<ShowWarningPart> DelAction;

        public Action AddAction;

        public List<string> mStartTimeSource = new List<string>() { "00点", "01点", "02点", "03点", "04点", "05点", "06点", "07点", "08点", "09点", "10点", "11点", "12点", "13点", "14点", "15点", "16点", "17点", "18点", "19点", "20点", "21点", "22点", "23点" };

        /// <summary>
        /// End hours run one ahead of start hours, so end index i means hour i+1: index 17 shows
        /// "18点".
        /// </summary>
        public List<string> mEndTimeSource = new List<string>() { "01点", "02点", "03点", "04点", "05点", "06点", "07点", "08点", "09点", "10点", "11点", "12点", "13点", "14点", "15点", "16点", "17点", "18点", "19点", "20点", "21点", "22点", "23点", "24点" };

        private List<string> mInput2 = new List<string> { "账户余额", "消耗" };

        private List<string> mDate = new List<string> { "今天", "昨天" };

        private List<string> mSymbol = new List<string> { "%", "元" };
        #endregion

        public ShowWarningPart()
        {
            InitializeComponent();
            SetForm();
            BindControlEvnet();
        }

        public ShowWarningPart(Action addAction, Action<ShowWarningPart> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;

            SetForm();
            BindControlEvnet();
        }

        public ShowWarningPart(AccDaySpaceItem accDaySpace, Action addAction, Action<ShowWarningPart> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            // This path never calls SetForm, so the selection handlers for the combo boxes are
            // attached here, after the saved values are filled in.
            SetDate(accDaySpace);
            // The handlers are attached only after SetDate, so filling in saved values neither
            // ticks the checkbox through them nor moves the end hour.
            this.cmb_Start.SelectionChanged += Cmb_Start_SelectionChanged;
            this.cmb_End.SelectionChanged += Cmb_End_SelectionChanged;
            this.cmb_Date.SelectionChanged += Cmb_Cmb_SelectionChanged;
            this.cmb_Condition.SelectionChanged += Cmb_Cmb_SelectionChanged;
            this.cmb_Symbol.SelectionChanged += Cmb_Symbol_SelectionChanged;
            BindControlEvnet();
        }

        private void BindControlEvnet()
        {
            btn_Add.Click += Btn_Add_Click;
            btn_Del.Click += Btn_Del_Click;
            this.tbox_Data.TextChanged += Tbox_Data_TextChanged;
            this.cbox_Select.Click += Cbox_Select_Click;
        }

        private void Cbox_Select_Click(object sender, RoutedEventArgs e)
        {
            // Unticking the row clears any pending validation message, since an unticked row is
            // skipped by TryGetAccDaySpaceItem.
            if (!(sender is CheckBox checkBox))
            {
                return;
            }
            if (checkBox.IsChecked == false)
            {
                TextBox_Error.Text = string.Empty;
            }
        }

        private void Cmb_Symbol_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 is "%", so switching to percent caps an existing threshold at 100, for
            // example 250 becomes "100".
            if (cmb_Symbol.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(tbox_Data.Text))
                {
                    if (MyConvert.ToDouble(tbox_Data.Text) > 100)
                    {
                        tbox_Data.Text = "100";
                    }
                }
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            // Marking the routed SelectionChanged as handled keeps ordinary handlers on ancestor
            // elements from also reacting to this list's change.
            e.Handled = true;
        }

        private void Cmb_Cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Assigning Text here raises TextChanged again; the second pass finds the value already in
        /// range, so the clamping stops after one rewrite.
        /// </summary>
        private void Tbox_Data_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(tbox_Data.Text))
            {
                if (MyConvert.ToDouble(tbox_Data.Text) < 0)
                {
                    // Negative thresholds become 0; in percent mode values above 100 become 100,
                    // so -5 gives "0" and 120% gives "100".
                    this.tbox_Data.Text = "0";
                }
                else
                {
                    if (cmb_Symbol.SelectedIndex == 0)
                    {
                        if (MyConvert.ToDouble(tbox_Data.Text) > 100)
                        {
                            this.tbox_Data.Text = "100";
                        }
                    }
                }
                
            }

            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            // Any edit clears the "please enter a number" message that TryGetAccDaySpaceItem may
            // have set.
            this.TextBox_Error.Text = string.Empty;
        }

        private void Btn_Add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AddAction?.Invoke();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("btn_Add_Click:" + ex);
            }
        }

        private void Btn_Del_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DelAction?.Invoke(this);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("btn_Add_Click:" + ex);
            }
        }

        private void SetForm()
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_Start.SelectedIndex = 0;

            cmb_End.ItemsSource = mEndTimeSource;
            // Index 17 of the end list is "18点", so a new row defaults to 00点–18点, today, account
            // balance, percent.
            cmb_End.SelectedIndex = 17;

            this.cmb_Date.ItemsSource = this.mDate;
            this.cmb_Date.SelectedIndex = 0;

            this.cmb_Condition.ItemsSource = this.mInput2;
            this.cmb_Condition.SelectedIndex = 0;

            this.cmb_Symbol.ItemsSource = this.mSymbol;
            this.cmb_Symbol.SelectedIndex = 0;

            this.cmb_Start.SelectionChanged += Cmb_Start_SelectionChanged;
            this.cmb_End.SelectionChanged += Cmb_End_SelectionChanged;
            this.cmb_Date.SelectionChanged += Cmb_Cmb_SelectionChanged;
            this.cmb_Condition.SelectionChanged += Cmb_Cmb_SelectionChanged;
            this.cmb_Symbol.SelectionChanged += Cmb_Symbol_SelectionChanged;
        }


        private void Cmb_Start_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Equal indices still leave end one hour after start: start "05点" (index 5) with end
            // "04点" (index 3) moves end to index 5, "06点".
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
            {
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }

            e.Handled = true;
        }

        private void Cmb_End_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same rule as for the start list, so picking an end earlier than the start snaps it
            // back to one hour after the start.
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
            {
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }

            e.Handled = true;
        }



        private void SetDate(AccDaySpaceItem a)
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_End.ItemsSource = mEndTimeSource;
            this.cmb_Condition.ItemsSource = this.mInput2;
            this.cmb_Symbol.ItemsSource = this.mSymbol;
            this.cmb_Date.ItemsSource = this.mDate;

            // With no saved item, every list keeps no selection and the checkbox stays unticked,
            // so the row reports null until the user edits it.
            if (a is null)
            {
                return;
            }

            this.cmb_Start.SelectedIndex = a.hs;
            this.cbox_Select.IsChecked = true;
            // Saved end hour he maps to index he-1, the reverse of how TryGetAccDaySpaceItem
            // parses the end text; he=18 selects "18点".
            this.cmb_End.SelectedIndex = a.he - 1;
            this.tbox_Data.Text = a.wv.ToString();

            //进入程序之后的数据填充为 Symbol: 0 是元, 1 是% , 但是加了 符号的类型之后 变成了 ：1 是 元 0是% 
            this.cmb_Symbol.SelectedIndex = a.vt == EWarnValueType.Fix ? 1 : 0;
            //账户消耗 0x00000003, 账户余额 0x00000002 == 2 ? 0 : 1 
            this.cmb_Condition.SelectedIndex = a.wc == EWarnConditon.Greater ? 0 : 1;
            //当天, 昨天 == 2 ? 1: 0
            this.cmb_Date.SelectedIndex = a.cd == EWarnCompareData.CompareYesterday ? 1 : 0;
        }

        /// <summary>
        /// 获取预警时段设置：未勾选返回 null，数值无效返回 false
        /// </summary>
        /// <param name="accDaySpace"></param>
        /// <returns></returns>
        public bool? TryGetAccDaySpaceItem(out AccDaySpaceItem accDaySpace)
        {
            // A fresh item is always assigned so the out value is non-null even when the method
            // returns null or false.
            accDaySpace = new AccDaySpaceItem();
            if (this.cbox_Select.IsChecked != true)
            {
                return null;
            }
            // Empty or non-numeric text fails the parse (current culture rules), so an enabled row
            // with no value reports false and shows the message.
            if (!decimal.TryParse(this.tbox_Data.Text, out decimal curValue))
            {
                this.TextBox_Error.Text = "请输入数值!";
                return false;
            }

            // Hours come from the displayed text with "点" stripped, so "00点" gives 0 and "24点"
            // gives 24, matching the ranges SetDate expects.
            accDaySpace.hs = MyConvert.ToInt(this.cmb_Start.Text.Replace("点", ""));
            accDaySpace.he = MyConvert.ToInt(this.cmb_End.Text.Replace("点", ""));
              accDaySpace.wv = curValue;
            //账户消耗 0x00000003, 账户余额 0x00000002
            accDaySpace.wc = this.cmb_Condition.SelectedIndex == 0 ? EWarnConditon.Greater : EWarnConditon.Lesser;
            //当天 1, 昨天 2
            accDaySpace.cd = this.cmb_Date.SelectedIndex == 0 ? EWarnCompareData.CompareTodayBudget : EWarnCompareData.CompareYesterday;
            // Index 1 is "元" (fixed amount); index 0, "%", maps to Percent, mirroring SetDate.
            accDaySpace.vt = this.cmb_Symbol.SelectedIndex == 1 ? EWarnValueType.Fix : EWarnValueType.Percent;
            return true;
        }
        /// <summary>
        /// 设置 添加，删除 显示或隐藏
        /// </summary>
        /// <param name="addvis"></param>
        /// <param name="delvis"></param>
        public void SetButtonVisibility(bool addvis, bool delvis)
        {
            // Hidden, unlike Collapsed, keeps the button's layout space, so rows stay aligned
            // whichever buttons show.
            btn_Add.Visibility = addvis ? Visibility.Visible : Visibility.Hidden;
            btn_Del.Visibility = delvis ? Visibility.Visible : Visibility.Hidden;
        }

    }
}
