/*
 * Edits one all-day warning rule as a WPF row: a half-hour start slot, an end slot, a comparison
 * condition, a numeric threshold and an enable checkbox. The constructors fill the combo boxes,
 * either with defaults or from an existing AccDaySpaceItem, and only then wire the handlers.
 * Afterwards, any change to a combo box or to the value box ticks the checkbox.
 * TryGetAccDaySpaceItem reads the row back into a new item. The add and delete buttons only
 * forward to callbacks supplied by the owner, which can hide them through SetButtonVisibility.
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
    /// ShowWarningAll.xaml 的交互逻辑
    /// </summary>
    public partial class ShowWarningAll : UserControl, IAccDaySpaceView
    {
        public Action<ShowWarningAll> DelAction;
        public Action AddAction;
        /// <summary>
        /// A start index i is the start of half-hour slot i. The end list is shifted one slot
        /// later, so end index i is the end of slot i.
        /// </summary>
        public List<string> mStartTimeSource = new List<string>() { "00:00", "00:30", "01:00", "01:30", "02:00", "02:30", "03:00", "03:30", "04:00", "04:30", "5:00", "05:30", "06:00", "06:30", "07:00", "07:30", "08:00", "08:30", "09:00", "09:30", "10:00", "10:30", "11:00", "11:30" };
        public List<string> mEndTimeSource = new List<string>() { "00:30", "01:00", "01:30", "02:00", "02:30", "03:00", "03:30", "04:00", "04:30", "5:00", "05:30", "06:00", "06:30", "07:00", "07:30", "08:00", "08:30", "09:00", "09:30", "10:00", "10:30", "11:00", "11:30", "12:00" };
        /// <summary>
        /// Index 0 maps to EWarnConditon.Greater and index 1 to Lesser, both when loading and when
        /// reading back.
        /// </summary>
        List<string> mData = new List<string>() { "大于等于", "小于等于" };
        public ShowWarningAll()
        {
            InitializeComponent();
            // This constructor supplies no callbacks, so the add and delete buttons do nothing
            // until the fields are assigned.
            Init();
            Event();
        }

        public ShowWarningAll(Action addAction, Action<ShowWarningAll> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            Init();
            Event();
        }

        public ShowWarningAll(AccDaySpaceItem accDaySpace, Action addAction, Action<ShowWarningAll> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            // Values are loaded before the handlers are attached, so loading does not trigger the
            // auto-tick logic; Init2 ticks the checkbox itself.
            Init2(accDaySpace);
            Event();
        }

        private void Event()
        {
            btn_Add.Click += Add;
            btn_Del.Click += Del;
            cmb_Start.SelectionChanged += CmbStartSelectionChanged;
            cmb_End.SelectionChanged += CmbEndSelectionChanged;
            cmb_Condition.SelectionChanged += Cmb_Coondition_SelectionChanged;
            tbox_Data.TextChanged += Tbox_DataChanged;
            cbox_Select.Click += Cbox_Click;

        }

        private void Cbox_Click(object sender, RoutedEventArgs e)
        {

            var a = sender as CheckBox;
            if (a == null)
                return;
            // Unticking the row clears any earlier validation message, because an unticked row is
            // not validated.
            if (a.IsChecked == false)
                TextBox_Error.Text = string.Empty;
        }
        private void Cmb_Coondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbox_Select.IsChecked != true)
                cbox_Select.IsChecked = true;

            e.Handled = true;
        }

        private void CmbStartSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the end index at or above the start index, which guarantees at least one slot.
            // For example, start 3 ("01:30") forces an end of at least index 3 ("02:00").
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;

            if (cbox_Select.IsChecked != true)
                cbox_Select.IsChecked = true;

            // Marks the routed event handled so the selection change does not bubble to containing
            // controls.
            e.Handled = true;
        }
        private void CmbEndSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;

            if (cbox_Select.IsChecked != true)
                cbox_Select.IsChecked = true;

            e.Handled = true;
        }
        private void Tbox_DataChanged(object sender, TextChangedEventArgs e)
        {
            // Setting Text raises TextChanged again; the second pass sees "0" and stops.
            if (MyConvert.ToDouble(tbox_Data.Text) < 0)
                tbox_Data.Text = "0";

            if (cbox_Select.IsChecked != true)
                cbox_Select.IsChecked = true;
            TextBox_Error.Text = string.Empty;
        }

        private void Del(object sender, RoutedEventArgs e)
        {
            try
            {
                // Exceptions thrown by the owner's callback are logged, not propagated to the WPF
                // dispatcher.
                DelAction?.Invoke(this);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("ShowWarningAll DeleteButtonClick:" + ex);
            }
        }

        private void Add(object sender, RoutedEventArgs e)
        {
            try
            {
                AddAction?.Invoke();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("ShowWarningAll AddButtonClick:" + ex);
            }
        }

        private void Init()
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_Start.SelectedIndex = 0;
            cmb_End.ItemsSource = mEndTimeSource;
            // Index 17 in the end list is "09:00", so a new row defaults to 00:00–09:00.
            cmb_End.SelectedIndex = 17;
            cmb_Condition.ItemsSource = mData;
            cmb_Condition.SelectedIndex = 0;
        }

        private void Init2(AccDaySpaceItem a)
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_End.ItemsSource = mEndTimeSource;
            cmb_Condition.ItemsSource = mData;
            if (a != null)
            {
                cmb_Start.SelectedIndex = a.hs;
                cbox_Select.IsChecked = true;
                // he is stored as an exclusive slot count, so the combo index is one less. For
                // example, he = 18 selects index 17, "09:00".
                cmb_End.SelectedIndex = a.he - 1;
                tbox_Data.Text = a.wv.ToString();
                cmb_Condition.SelectedIndex = a.wc == EWarnConditon.Greater ? 0 : 1;
            }
        }
        /// <summary>
        /// 普通账户 全天预警规则初始化_获取数据的方法
        /// </summary>
        /// <returns>1：预警规则 2：错误处理
        /// </returns>
        public bool? TryGetAccDaySpaceItem(out AccDaySpaceItem accDaySpace)
        {
            // The out item is always a fresh instance, even when the method returns null or false.
            accDaySpace = new AccDaySpaceItem();
            // The result is tri-state: null means the row is disabled, false means the value is
            // invalid and a message is shown, and true means the item is filled.
            if (this.cbox_Select.IsChecked != true)
                return null;
            decimal value;
            if (!decimal.TryParse(this.tbox_Data.Text, out value))
            {
                this.TextBox_Error.Text = "预警值属于数值类型范围，请重新输入";
                return false;
            }

            accDaySpace.hs = cmb_Start.SelectedIndex;
            // The inverse of the load step: end index 17 becomes he = 18.
            accDaySpace.he = cmb_End.SelectedIndex + 1;
            accDaySpace.wv = value;
            accDaySpace.wc = this.cmb_Condition.SelectedIndex == 0 ? EWarnConditon.Greater : EWarnConditon.Lesser;
            // Only fixed-value rules are produced; the comparison data is always None.
            accDaySpace.cd = EWarnCompareData.None;
            accDaySpace.vt = EWarnValueType.Fix;
            return true;
        }

        public void SetButtonVisibility(bool addvis, bool delvis)
        {
            // Hidden, unlike Collapsed, keeps the button's layout space, so rows stay aligned.
            btn_Add.Visibility = addvis ? Visibility.Visible : Visibility.Hidden;
            btn_Del.Visibility = delvis ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
