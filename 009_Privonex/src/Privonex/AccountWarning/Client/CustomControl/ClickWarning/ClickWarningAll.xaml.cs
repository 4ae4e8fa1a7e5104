/*
 * A WPF row for editing one hour-range warning rule: start hour, end hour, a comparison condition
 * and a warning value, with a checkbox marking the row as active. The constructors fill the combo
 * boxes with defaults or from an existing AccDaySpaceItem, then attach the handlers, and any later
 * edit checks the row automatically. The add and delete buttons call back to the owner, and the
 * delete callback receives this row. TryGetAccDaySpaceItem reads the row back into an item and
 * reports unchecked, invalid or valid.
 */
using log4net;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Privonex.MainSDK.V2.MyModels.User;
using AccountViews;
using AppLogging;

namespace Privonex.AccountWarning.Client.CustomControl.ClickWarning
{
    /// <summary>
    /// Interaction logic for ClickWarningAll.xaml
    /// </summary>
    public partial class ClickWarningAll : UserControl, IAccDaySpaceView
    {
        /// <summary>
        /// Receives this instance so the owner can tell which row to remove.
        /// </summary>
        public Action<ClickWarningAll> DelAction = null;
        public Action AddAction = null;

        /// <summary>
        /// Index equals hour, so SelectedIndex 5 is "05:00".
        /// </summary>
        public List<string> mStartTimeSource = new List<string>()
        {
            "00:00","01:00","02:00","03:00","04:00","05:00","06:00","07:00","08:00","09:00","10:00","11:00","12:00","13:00","14:00","15:00","16:00","17:00","18:00","19:00","20:00","21:00","22:00","23:00"
        };
        /// <summary>
        /// Shifted by one hour: index i is hour i+1. Matching the start index gives a one-hour
        /// range, so end index &gt;= start index keeps the end after the start.
        /// </summary>
        public List<string> mEndTimeSource = new List<string>()
        {
          "01:00","02:00","03:00","04:00","05:00","06:00","07:00","08:00","09:00","10:00","11:00","12:00","13:00","14:00","15:00","16:00","17:00","18:00","19:00","20:00","21:00","22:00","23:00","24:00"
        };
        private List<string> mConditionSource = new List<string>()
        {
            "大于等于","小于等于"
        };

        /// <summary>
        /// Callbacks stay null here, so the add and delete buttons do nothing.
        /// </summary>
        public ClickWarningAll()
        {
            InitializeComponent();
            Init();
            EventStart();
        }
        public ClickWarningAll(Action addAction, Action<ClickWarningAll> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;

            Init();
            EventStart();
        }
        public ClickWarningAll(AccDaySpaceItem accDaySpace, Action addAction, Action<ClickWarningAll> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;

            // Used instead of Init. With a null item the lists are bound but nothing is selected
            // and the row stays unchecked.
            SetSelectData(accDaySpace);
            // Runs after the initial selections so setting them does not fire the handlers that
            // auto-check the row.
            EventStart();
        }

        private void EventStart()
        {
            this.btn_Add.Click += Btn_Add_Click;
            this.btn_Del.Click += Btn_Del_Click;

            this.tbox_Data.TextChanged += Tbox_Data_TextChanged;
            this.cmb_Start.SelectionChanged += Cmb_Start_SelectionChanged;
            this.cmb_End.SelectionChanged += Cmb_End_SelectionChanged;
            this.cmb_Condition.SelectionChanged += Cmb_Condition_SelectionChanged;
            this.cbox_Select.Click += Cbox_Select_Click;
        }

        private void Cbox_Select_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as CheckBox) == null)
            {
                return;
            }

            // Unchecking the row drops any pending validation message.
            if ((sender as CheckBox).IsChecked == false)
            {
                this.TextBox_Error.Text = string.Empty;
            }
        }

        private void Cmb_Condition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
        }

        private void Cmb_Start_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // For example, start 10:00 (index 10) with end 05:00 (index 4) moves the end to index
            // 10, "11:00". That assignment re-enters the end handler, which finds the pair
            // consistent.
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

        private void Tbox_Data_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assigning "0" raises TextChanged again, and that pass sees a non-negative value.
            if (this.tbox_Data.Text.ToDouble() < 0)
            {
                this.tbox_Data.Text = "0";
            }
            if (this.cbox_Select.IsChecked != true)
            {
                this.cbox_Select.IsChecked = true;
            }
            this.TextBox_Error.Text = string.Empty;
        }

        private void Btn_Del_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DelAction?.Invoke(this);
            }
            catch (Exception ex)
            {
                // Callback failures are logged, not raised into the WPF click dispatch.
                AppLog.Log.Print.Error("==" + ex);
            }
        }

        private void Btn_Add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AddAction?.Invoke();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("==" + ex);
            }
        }

        private void Init()
        {
            this.cmb_Start.ItemsSource = this.mStartTimeSource;
            this.cmb_Start.SelectedIndex = 0;

            this.cmb_End.ItemsSource = this.mEndTimeSource;
            // Index 17 is "18:00", so a new row defaults to 00:00–18:00.
            this.cmb_End.SelectedIndex = 17;

            this.cmb_Condition.ItemsSource = this.mConditionSource;
            this.cmb_Condition.SelectedIndex = 0;
        }

        private void SetSelectData(AccDaySpaceItem accDaySpace)
        {
            this.cmb_Start.ItemsSource = this.mStartTimeSource;
            this.cmb_End.ItemsSource = this.mEndTimeSource;
            this.cmb_Condition.ItemsSource = this.mConditionSource;

            if (accDaySpace != null)
            {
                // hs is used directly as an index, so it must be 0–23.
                this.cmb_Start.SelectedIndex = accDaySpace.hs;
                this.cbox_Select.IsChecked = true;
                // End list starts at 01:00, so he=18 selects index 17, "18:00".
                this.cmb_End.SelectedIndex = accDaySpace.he - 1;
                this.tbox_Data.Text = accDaySpace.wv.ToString();
                // Any condition other than Greater selects the second entry.
                this.cmb_Condition.SelectedIndex = accDaySpace.wc == EWarnConditon.Greater ? 0 : 1;
            }
        }

        /// <summary>
        /// Returns null when the row is unchecked, false when the value does not parse as a
        /// decimal, and true when the item is filled.
        /// </summary>
        public bool? TryGetAccDaySpaceItem(out AccDaySpaceItem accDaySpace)
        {
            // The out item is always assigned, even on the null and false returns, but only fully
            // populated on true.
            accDaySpace = new AccDaySpaceItem();

            if (this.cbox_Select.IsChecked != true)
            {
                return null;
            }
            if (!decimal.TryParse(this.tbox_Data.Text, out decimal warnValue))
            {
                this.TextBox_Error.Text = "告警值格式错误";
                return false;
            }

            // Hours come from the displayed text, not the index, so "24:00" yields he=24.
            accDaySpace.hs = this.cmb_Start.Text.Replace(":00", "").ToInt();
            accDaySpace.he = this.cmb_End.Text.Replace(":00", "").ToInt();
            accDaySpace.wv = warnValue;

            accDaySpace.wc = this.cmb_Condition.SelectedIndex == 0 ? EWarnConditon.Greater : EWarnConditon.Lesser;

            // Rows built here always use a fixed value with no comparison data.
            accDaySpace.cd = EWarnCompareData.None;
            accDaySpace.vt = EWarnValueType.Fix;

            return true;
        }

        public void SetButtonVisibility(bool addvis, bool delvis)
        {
            // Hidden keeps the button's layout space, so rows stay aligned.
            this.btn_Add.Visibility = addvis ? Visibility.Visible : Visibility.Hidden;
            this.btn_Del.Visibility = delvis ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
