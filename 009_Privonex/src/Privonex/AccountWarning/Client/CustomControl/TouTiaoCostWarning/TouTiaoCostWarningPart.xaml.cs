/*
 * A WPF row control that edits one daily cost warning rule: an enabled checkbox, an end hour, a
 * "greater or equal"/"less or equal" condition and a numeric value. Each constructor fills the
 * option lists, binds them and preselects values in InitialUI, and only then attaches handlers in
 * InitialEvent, so the startup selections do not fire the handlers. Any edit to the value or
 * condition ticks the checkbox. An owner reads the row back through TryGetAccDaySpaceItem and
 * receives the add/delete button clicks through the two callbacks.
 */
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AccountViews;
using static AppLogging.AppLog;

namespace Privonex.AccountWarning.Client.CustomControl.TouTiaoCostWarning
{
    /// <summary>
    /// TouTiaoCostWarningPart.xaml 的交互逻辑
    /// </summary>
    public partial class TouTiaoCostWarningPart : UserControl, IAccDaySpaceView
    {
        /// <summary>
        /// Leaves AddAction and DelAction null, so the add and delete buttons do nothing for an
        /// instance built this way.
        /// </summary>
        public TouTiaoCostWarningPart()
        {
            InitializeComponent();
            mStartTimeSource = new List<string>
            {
                 $"0",
                 $"1",
                 $"2",
                 $"3",
                 $"4",
                 $"5",
                 $"6",
                 $"7",
                 $"8",
                 $"9",
                 $"10",
                 $"11",
                 $"12",
                 $"13",
                 $"14",
                 $"15",
                 $"16",
                 $"17",
                 $"18",
                 $"19",
                 $"20",
                 $"21",
                 $"22",
                 $"23",
            };
            // Starts at "1" while the start list starts at "0", so end-list index i always holds
            // hour i + 1. InitialUI(accDaySpace) relies on this when it selects he - 1.
            mEndTimeSource = new List<string>
            {
                 $"1",
                 $"2",
                 $"3",
                 $"4",
                 $"5",
                 $"6",
                 $"7",
                 $"8",
                 $"9",
                 $"10",
                 $"11",
                 $"12",
                 $"13",
                 $"14",
                 $"15",
                 $"16",
                 $"17",
                 $"18",
                 $"19",
                 $"20",
                 $"21",
                 $"22",
                 $"23",
                 $"24",
            };
            // The order is significant: index 0 is "greater or equal" and index 1 is "less or
            // equal", as both InitialUI(accDaySpace) and TryGetAccDaySpaceItem assume.
            mConditonSource = new List<string>
            {
                $"大于等于",
                $"小于等于",
            };
            // The {"",-20} format pads an empty string to 20 spaces, which puts a fixed gap
            // between the unit and its description.
            mTypeSource = new List<string>
            {
                $"(%){"",-20}(消耗与预算的比值)",
                $"(￥){"",-20}(消耗)"
            };
            // InitialUI must run before InitialEvent. Otherwise setting
            // cmb_Condition.SelectedIndex would raise OnComboboxSelectedChanged and tick the
            // checkbox on a blank row.
            InitialUI();
            InitialEvent();
        }

        /// <summary>
        /// 添加处理方案
        /// </summary>
        /// <param name="addAction"></param>
        /// <param name="delAction"></param>
        public TouTiaoCostWarningPart(Action addAction, Action<TouTiaoCostWarningPart> delAction)
        {
            InitializeComponent();
            mStartTimeSource = new List<string>
            {
                 $"0",
                 $"1",
                 $"2",
                 $"3",
                 $"4",
                 $"5",
                 $"6",
                 $"7",
                 $"8",
                 $"9",
                 $"10",
                 $"11",
                 $"12",
                 $"13",
                 $"14",
                 $"15",
                 $"16",
                 $"17",
                 $"18",
                 $"19",
                 $"20",
                 $"21",
                 $"22",
                 $"23",
            };
            mEndTimeSource = new List<string>
            {
                 $"1",
                 $"2",
                 $"3",
                 $"4",
                 $"5",
                 $"6",
                 $"7",
                 $"8",
                 $"9",
                 $"10",
                 $"11",
                 $"12",
                 $"13",
                 $"14",
                 $"15",
                 $"16",
                 $"17",
                 $"18",
                 $"19",
                 $"20",
                 $"21",
                 $"22",
                 $"23",
                 $"24",
            };
            mConditonSource = new List<string>
            {
                $"大于等于",
                $"小于等于",
            };
            mTypeSource = new List<string>
            {
                $"(%){"",-20}(消耗与预算的比值)",
                $"(￥){"",-20}(消耗)"
            };
            // Stored before InitialUI, although the callbacks are only invoked later from button
            // clicks.
            AddAction = addAction;
            DelAction = delAction;
            InitialUI();
            InitialEvent();
        }
        /// <summary>
        /// 读取处理方案
        /// </summary>
        /// <param name="accDaySpace"></param>
        /// <param name="addAction"></param>
        /// <param name="delAction"></param>
        public TouTiaoCostWarningPart(AccDaySpaceItem accDaySpace, Action addAction, Action<TouTiaoCostWarningPart> delAction)
        {
            InitializeComponent();
            mStartTimeSource = new List<string>
            {
                 $"0",
                 $"1",
                 $"2",
                 $"3",
                 $"4",
                 $"5",
                 $"6",
                 $"7",
                 $"8",
                 $"9",
                 $"10",
                 $"11",
                 $"12",
                 $"13",
                 $"14",
                 $"15",
                 $"16",
                 $"17",
                 $"18",
                 $"19",
                 $"20",
                 $"21",
                 $"22",
                 $"23",
            };
            mEndTimeSource = new List<string>
            {
                 $"1",
                 $"2",
                 $"3",
                 $"4",
                 $"5",
                 $"6",
                 $"7",
                 $"8",
                 $"9",
                 $"10",
                 $"11",
                 $"12",
                 $"13",
                 $"14",
                 $"15",
                 $"16",
                 $"17",
                 $"18",
                 $"19",
                 $"20",
                 $"21",
                 $"22",
                 $"23",
                 $"24",
            };
            mConditonSource = new List<string>
            {
                $"大于等于",
                $"小于等于",
            };
            mTypeSource = new List<string>
            {
                $"(%){"",-20}(消耗与预算的比值)",
                $"(￥){"",-20}(消耗)"
            };
            AddAction = addAction;
            DelAction = delAction;
            // Fills the controls from a saved item. A null item leaves both combo boxes without a
            // selection and the checkbox untouched.
            InitialUI(accDaySpace);
            InitialEvent();
        }
        private void InitialEvent()
        {
            btn_Add.Click += OnAddClick;
            btn_Del.Click += OnDelClick;
            tbox_Data.TextChanged += OnTextBoxChanged;
            cmb_Condition.SelectionChanged += OnComboboxSelectedChanged;
            cbox_Select.Click += OnCheckBoxClick;
        }

        /// <summary>
        /// Unticking the row clears any earlier validation message, because TryGetAccDaySpaceItem
        /// skips unticked rows and will not refresh it.
        /// </summary>
        private void OnCheckBoxClick(object sender, RoutedEventArgs e)
        {
            if (!(sender is CheckBox)) return;

            if((sender as CheckBox).IsChecked == false)
            {
                TextBox_Error.Text = string.Empty;
            }
        }

        /// <summary>
        /// Clamps the value to 0–100. Assigning Text raises TextChanged again, but the second pass
        /// finds the value in range and stops.
        /// </summary>
        private void OnTextBoxChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(tbox_Data.Text) && MyConvert.ToDouble(tbox_Data.Text) < 0)
            {
                tbox_Data.Text = "0";
            }
            else if (!string.IsNullOrWhiteSpace(tbox_Data.Text) && MyConvert.ToDouble(tbox_Data.Text) > 100)
            {
                tbox_Data.Text = "100";
            }
            // Typing any value, including clearing the box, marks the row as selected.
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
        }

        /// <summary>
        /// 增加按钮触发函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void OnAddClick(object a, RoutedEventArgs c)
        {
            // Exceptions from the owner's callback are logged and swallowed, so a failing add does
            // not propagate out of the click handler.
            try
            {
                AddAction?.Invoke();

            }
            catch (Exception ex)
            {
                Log.Print.Error("" + ex);
            }
        }
        private void OnDelClick(object a, RoutedEventArgs c)
        {
            try
            {
                // Passes this instance so the owner can tell which row to remove.
                DelAction?.Invoke(this);

            }
            catch (Exception ex)
            {
                Log.Print.Error("" + ex);
            }
        }
        private void InitialUI()
        {

            cmb_End.ItemsSource = mEndTimeSource;
            // Index 17 in mEndTimeSource is "18", so a new row defaults to hour 18.
            cmb_End.SelectedIndex = 17;
            cmb_Condition.ItemsSource = mConditonSource;
            cmb_Condition.SelectedIndex = 0;
        }
        private void InitialUI(AccDaySpaceItem accDaySpace)
        {

            cmb_End.ItemsSource = mEndTimeSource;
            cmb_Condition.ItemsSource = mConditonSource;
            if (accDaySpace != null)
            {
                cbox_Select.IsChecked = true;
                // For example, he = 18 selects index 17, which is "18". If he is 0, the index
                // becomes -1 and nothing is selected.
                cmb_End.SelectedIndex = accDaySpace.he - 1;
                // Writes to the text box before the handlers are attached, so the 0–100 clamp in
                // OnTextBoxChanged is not applied to the loaded value.
                tbox_Data.Text = accDaySpace.wv.ToString();
                // Index 0 maps to Egt and index 1 to Elt. This must match both the order of
                // mConditonSource and the mapping in TryGetAccDaySpaceItem.
                cmb_Condition.SelectedIndex = accDaySpace.wc == EWarnConditon.GreaterEqual ? 0 : 1;
                
            }
           
        }
        /// <summary>
        /// 筛选条件选择改变后，被选上
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void OnComboboxSelectedChanged(object a, SelectionChangedEventArgs c)
        {
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            // SelectionChanged is a routed event. Marking it handled keeps it from bubbling up to
            // selector controls that contain this row.
            c.Handled = true;
        }
        /// <summary>
        /// Has three outcomes: null means the row is unticked and should be ignored; false means
        /// the value did not parse, and an error is shown; true means accDaySpace is filled. On
        /// null and false, the out value is a fresh default item.
        /// </summary>
        public bool? TryGetAccDaySpaceItem(out AccDaySpaceItem accDaySpace)
        {
            accDaySpace = new AccDaySpaceItem();
            
            if (cbox_Select.IsChecked != true) return null;

            // Uses decimal.TryParse with the current culture. An empty or non-numeric box fails
            // here and does not throw.
            if (!decimal.TryParse(tbox_Data.Text,out decimal balance))
            {
                TextBox_Error.Text = "数值输入有误";
                return false;
            }
        
            // Reads the displayed text rather than the index, so an end-hour item of "18" yields
            // he = 18. The string removal has no effect on items that lack that suffix.
            accDaySpace.he = MyConvert.ToInt(cmb_End.Text.Replace("点之前", ""));
            accDaySpace.wv = balance;
            accDaySpace.wc = cmb_Condition.SelectedIndex == 0 ? EWarnConditon.GreaterEqual : EWarnConditon.LesserEqual;
            // The compare target and value type are fixed for every row, whichever entry of
            // mTypeSource describes the value.
            accDaySpace.cd = EWarnCompareData.CompareTodayBudget;
            accDaySpace.vt = EWarnValueType.Percent;

            return true;
        }


        public void SetButtonVisibility(bool addvis, bool delvis)
        {
            // Hidden keeps the button's layout space, so rows stay aligned whichever buttons are
            // shown.
            btn_Add.Visibility = addvis ? Visibility.Visible : Visibility.Hidden;
            btn_Del.Visibility = delvis ? Visibility.Visible : Visibility.Hidden;
        }


        /// <summary>
        /// Invoked with the clicked row as its argument. Null means delete clicks are ignored.
        /// </summary>
        public Action<TouTiaoCostWarningPart> DelAction;
        public Action AddAction;
        /// <summary>
        /// 开始时间
        /// </summary>
        public List<string> mStartTimeSource;
        public List<string> mEndTimeSource;
        /// <summary>
        /// 条件集合
        /// </summary>
        private List<string> mConditonSource;
        /// <summary>
        /// 告警类型
        /// </summary>
        private List<string> mTypeSource;
    }
}
