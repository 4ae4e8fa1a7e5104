/*
 * A WPF row editor for one hourly cost warning: a start hour, an end hour, a greater-than or
 * less-than condition and a threshold value. A host builds the row, either empty or from a saved
 * AccDaySpaceItem, and passes add and delete callbacks that the buttons invoke. Editing any field
 * ticks the row's select box, and TryGetAccDaySpaceItem reads the row back only while that box is
 * ticked. The end-hour list starts one hour later than the start-hour list, so equal indexes
 * always mean an end hour above the start hour.
 */
using AccountViews;
using AppLogging;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Control;
using Microsoft.Win32;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;

namespace Privonex.AccountWarning.Client.CustomControl.CostWarning
{
    /// <summary>
    /// CostWarningAll.xaml 的交互逻辑
    /// </summary>
    public partial class CostWarningAll : UserControl, IAccDaySpaceView
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CostWarningAll()
        {
            InitializeComponent();
            InitData();
            InitEvents();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CostWarningAll(Action addAction, Action<CostWarningAll> delAction)
        {
            InitializeComponent();
            this.AddAction = addAction;
            this.DelAction = delAction;
            InitData();
            InitEvents();
        }
        /// <summary>
        /// Loads a saved item. InitEvents runs after InitData, so setting the saved selections
        /// fires none of the handlers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CostWarningAll(AccDaySpaceItem accDaySpace, Action addAction, Action<CostWarningAll> delAction)
        {
            InitializeComponent();
            this.AddAction = addAction;
            this.DelAction = delAction;
            InitData(accDaySpace);
            InitEvents();
        }
        /// <summary>
        /// Once attached, changes to the combo boxes or the text box tick the select box, so any
        /// edit marks the row as active.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitEvents()
        {
            this.btn_Add.Click += Btn_Add_Click;
            this.btn_Del.Click += Btn_Del_Click;
            this.cmb_Start.SelectionChanged += Cmb_Start_SelectionChanged;
            this.cmb_End.SelectionChanged += Cmb_End_SelectionChanged;
            this.cmb_Condition.SelectionChanged += Cmb_Condition_SelectionChanged;
            this.tbox_Data.TextChanged += Tbox_Data_TextChanged;
            this.cbox_Select.Click += Cbox_Select_Click;
        }
        /// <summary>
        /// Unticking clears the error text, because an unticked row returns null from
        /// TryGetAccDaySpaceItem and is never validated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Cbox_Select_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null)
            {
                return;
            }

            if (cb.IsChecked == false)
            {
                this.TextBox_Error.Text = string.Empty;
            }
        }
        /// <summary>
        /// Marking the routed SelectionChanged as handled keeps it from bubbling to ancestor
        /// elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Cmb_Condition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Keeps the end hour at least one hour after the start hour. For example, start index 10
        /// ("10时") with end index 5 ("6时") moves the end to index 10, which is "11时".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Cmb_Start_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmb_End.SelectedIndex < this.cmb_Start.SelectedIndex)
            {
                this.cmb_End.SelectedIndex = this.cmb_Start.SelectedIndex;
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Cmb_End_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmb_End.SelectedIndex < this.cmb_Start.SelectedIndex)
            {
                this.cmb_End.SelectedIndex = this.cmb_Start.SelectedIndex;
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Any edit clears the error shown by TryGetAccDaySpaceItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Tbox_Data_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Writing "0" raises TextChanged again, but that pass reads 0, which is not below
            // zero, so the reset happens once.
            if (MyConvert.ToDouble(this.tbox_Data.Text) < 0)
            {
                this.tbox_Data.Text = "0";
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            this.TextBox_Error.Text = string.Empty;
        }
        /// <summary>
        /// The row passes itself so the host knows which row to remove. Exceptions from the host
        /// callback are logged instead of thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Del_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.DelAction?.Invoke(this);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("Error:" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.AddAction?.Invoke();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("Error:" + ex);
            }
        }
        /// <summary>
        /// Default state for a new row is 0时 to 18时 (end index 17) with "&gt;", and the select box
        /// is left as the XAML sets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitData()
        {
            this.cmb_Start.ItemsSource = this.mStartTimeSource;
            this.cmb_Start.SelectedIndex = 0;
            this.cmb_End.ItemsSource = this.mEndTimeSource;
            this.cmb_End.SelectedIndex = 17;
            this.cmb_Condition.ItemsSource = mConditionEnum;
            this.cmb_Condition.SelectedIndex = 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitData(AccDaySpaceItem accDaySpace)
        {
            this.cmb_Start.ItemsSource = this.mStartTimeSource;
            this.cmb_End.ItemsSource = this.mEndTimeSource;
            this.cmb_Condition.ItemsSource = mConditionEnum;
            if (accDaySpace != null)
            {
                this.cmb_Start.SelectedIndex = accDaySpace.hs;
                this.cbox_Select.IsChecked = true;
                // End index is one less than the hour because mEndTimeSource begins at 1. For
                // example, he = 18 selects index 17, "18时".
                this.cmb_End.SelectedIndex = accDaySpace.he - 1;
                this.tbox_Data.Text = accDaySpace.wv.ToString();
                // Index 0 is ">" and index 1 is "<" in mConditionEnum.
                this.cmb_Condition.SelectedIndex = accDaySpace.wc == EWarnConditon.Greater ? 0 : 1;
            }
        }
        /// <summary>
        /// Returns null when the row is unticked, false when the value does not parse, and true
        /// otherwise. The out item is a new AccDaySpaceItem in all three cases, but it is filled
        /// only on true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool? TryGetAccDaySpaceItem(out AccDaySpaceItem accDaySpace)
        {
            accDaySpace = new AccDaySpaceItem();
            decimal data;
            if (this.cbox_Select.IsChecked != true)
            {
                return null;
            }
            if (!decimal.TryParse(this.tbox_Data.Text, out data))
            {
                this.TextBox_Error.Text = "填写错误";
                return false;
            }
            // Hours come from the "时" labels, not from indexes. For example, "24时" gives he = 24,
            // which InitData(accDaySpace) turns back into index 23.
            accDaySpace.hs = MyConvert.ToInt(this.cmb_Start.Text.Replace("时", ""));
            accDaySpace.he = MyConvert.ToInt(this.cmb_End.Text.Replace("时", ""));
            accDaySpace.wv = data;
            accDaySpace.wc = this.cmb_Condition.SelectedIndex == 0 ? EWarnConditon.Greater : EWarnConditon.Lesser;
            // The compare source and value type are always fixed to None and Fix.
            accDaySpace.cd = EWarnCompareData.None;
            accDaySpace.vt = EWarnValueType.Fix;
            return true;
        }
        /// <summary>
        /// Hidden keeps each button's layout space, so the rows stay aligned when a button is not
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetButtonVisibility(bool addvis, bool delvis)
        {
            this.btn_Add.Visibility = addvis ? Visibility.Visible : Visibility.Hidden;
            this.btn_Del.Visibility = delvis ? Visibility.Visible : Visibility.Hidden;
        }
        public Action<CostWarningAll> DelAction;
        public Action AddAction;
        /// <summary>
        /// Index i holds hour i, from 0 to 23.
        /// </summary>
        public List<string> mStartTimeSource = new List<string>()
        {
            0+"时", 1+"时", 2+"时", 3+"时", 4+"时", 5+"时", 6+"时", 7+"时", 8+"时", 9+"时", 10+"时", 11+"时", 12+"时", 13+"时", 14+"时", 15+"时", 16+"时", 17+"时", 18+"时", 19+"时", 20+"时", 21+"时", 22+"时", 23+"时"
        };
        /// <summary>
        /// Index i holds hour i+1, from 1 to 24.
        /// </summary>
        public List<string> mEndTimeSource = new List<string>()
        {
            1+"时", 2+"时", 3+"时", 4+"时", 5+"时", 6+"时", 7+"时", 8+"时", 9+"时", 10+"时", 11+"时", 12+"时", 13+"时", 14+"时", 15+"时", 16+"时", 17+"时", 18+"时", 19+"时", 20+"时", 21+"时", 22+"时", 23+"时", 24+"时"
        };
        private List<string> mConditionEnum = new List<string>()
        {
            ">", "<"
        };
    }
}
