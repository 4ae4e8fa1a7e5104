/*
 * Edits and reads back one time-span warning row: a start hour, an end hour, a day or period
 * comparison, a ≥ or ≤ condition, and a value counted as a percentage or a fixed count, with a
 * checkbox that enables the row. Each constructor fills the combo boxes with defaults through
 * Initialize, may load a saved AccDaySpaceItem through UpdateUI, and then hooks the buttons, text
 * box and checkbox in Click. Editing any field ticks the checkbox, so touching a row enables it.
 * The owner reads the row with TryGetAccDaySpaceItem and learns of add or delete clicks through
 * AddAction and DelAction.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Runtime.CompilerServices;

namespace Privonex.AccountWarning.Client.CustomControl.CostWarning
{
    /// <summary>
    /// CostWarningPart.xaml 的交互逻辑
    /// </summary>
    public partial class CostWarningPart : UserControl, AccountViews.IAccDaySpaceView
    {

        #region Initialize

        /// <summary>
        /// Called with this control when the delete button is clicked, so the owner knows which row
        /// to remove; while null, the click does nothing.
        /// </summary>
        public Action<CostWarningPart> DelAction = null;
        /// <summary>
        /// Called without arguments when the add button is clicked; while null, the click does
        /// nothing.
        /// </summary>
        public Action AddAction = null;
        #endregion

        #region 业务属性
        //开始时间
        public List<string> mStartTimeSource = new List<string>()
        {
        "00:00", "01:00", "02:00","03:00", "04:00", "05:00", "06:00", "07:00",
        "08:00", "09:00", "10:00", "11:00", "12:00", "13:00", "14:00", "15:00", "16:00",
        "17:00", "18:00", "19:00", "20:00", "21:00", "22:00", "23:00"
        };
        //结束时间
        public List<string> mEndTimeSource = new List<string>()
        {
        "01:00", "02:00","03:00", "04:00", "05:00", "06:00", "07:00",
        "08:00", "09:00", "10:00", "11:00", "12:00", "13:00", "14:00", "15:00", "16:00",
        "17:00", "18:00", "19:00", "20:00", "21:00", "22:00", "23:00", "24:00"
        };
        //条件
        private List<string> _ConditionSource = new List<string>()
        {
            "≥",
            "≤"
        };

        //日/周期
        private List<string> _DateSource = new List<string>()
        {
            "日",
            "周期"
        };

        //数量/百分比
        private List<string> _SymbolSource = new List<string>()
        {
            "%",
            "个"
        };

        #endregion


        #region 用户功能
        [MethodImpl(MethodImplOptions.NoInlining)] public CostWarningPart()
        {
            // InitializeComponent creates the named controls, so it must run before Initialize and
            // Click use them.
            InitializeComponent();
            Initialize();
            Click();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public CostWarningPart(Action addAction, Action<CostWarningPart> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            Initialize();
            Click();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public CostWarningPart(Privonex.MainSDK.V2.MyModels.User.AccDaySpaceItem accDaySpace, Action addAction, Action<CostWarningPart> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            // Initialize sets the defaults and attaches the selection handlers. UpdateUI then
            // applies the saved item's selections.
            Initialize();
            UpdateUI(accDaySpace);
            // Click runs after UpdateUI, so writing the saved value into tbox_Data does not pass
            // through Tbox_Data_TextChanged's clamping.
            Click();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Click()
        {
            btn_Add.Click += Btn_Add_Click;
            btn_Del.Click += Btn_Del_Click;
            tbox_Data.TextChanged += Tbox_Data_TextChanged;
            cbox_Select.Click += Cbox_Select_Click;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Cbox_Select_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cbox = sender as CheckBox;
            if (cbox == null)
            {
                return;
            }
            // Unticking clears any earlier validation message, because TryGetAccDaySpaceItem skips
            // an unticked row.
            if (cbox.IsChecked == false)
            {
                TextBox_Error.Text = string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Cmb_Symbol_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the unit is index 0 ("%"), a value above 100 is cut down, so "250" becomes
            // "100". Switching to "个" leaves the value unchanged.
            if (cmb_Symbol.SelectedIndex == 0 && (!string.IsNullOrWhiteSpace(tbox_Data.Text)) && Pro.Common.MyConvert.ToDouble(tbox_Data.Text) > 100)
            {
                //转化成百分比单位时，起始流量值最大为100%
                tbox_Data.Text = "100";
            }
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            // SelectionChanged bubbles, so marking it handled keeps parent elements from reacting
            // to this row's combo changes.
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void Tbox_Data_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A negative value becomes "0", and with "%" selected a value over 100 becomes "100",
            // so "-5" gives "0" and "150" gives "100". Setting Text raises TextChanged again, and
            // that second pass finds the value in range.
            if (!string.IsNullOrWhiteSpace(tbox_Data.Text) && Pro.Common.MyConvert.ToDouble(tbox_Data.Text) < 0)
            {
                tbox_Data.Text = "0";
            }
            else if (!string.IsNullOrWhiteSpace(tbox_Data.Text) && cmb_Symbol.SelectedIndex == 0 && Pro.Common.MyConvert.ToDouble(tbox_Data.Text) > 100)
            {   //转化成百分比单位时，起始流量值最大为100%
                tbox_Data.Text = "100";
            }
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            // Any edit clears the message left by a failed TryGetAccDaySpaceItem.
            TextBox_Error.Text = string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Btn_Add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An exception from the owner's callback is logged and swallowed, so it does not
                // escape the click handler.
                AddAction?.Invoke();
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Btn_Del_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passes this row so the owner can remove it; failures are logged the same way as
                // in Btn_Add_Click.
                DelAction?.Invoke(this);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void Initialize()
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_Start.SelectedIndex = 0;
            cmb_End.ItemsSource = mEndTimeSource;
            // The end list is shifted one hour against the start list, so end index i means hour
            // i+1. Index 17 is "18:00", which makes a new row span 00:00 to 18:00.
            cmb_End.SelectedIndex = 17;
            cmb_Date.ItemsSource = _DateSource;
            cmb_Date.SelectedIndex = 0;
            cmb_Condition.ItemsSource = _ConditionSource;
            cmb_Condition.SelectedIndex = 0;
            cmb_Symbol.ItemsSource = _SymbolSource;
            cmb_Symbol.SelectedIndex = 0;
            // The handlers are attached after the defaults are set, so the default selections do
            // not tick the checkbox.
            cmb_Start.SelectionChanged += Cmb_Start_SelectionChanged;
            cmb_End.SelectionChanged += Cmb_End_SelectionChanged;
            cmb_Date.SelectionChanged += Cmb_ItemChanged;
            cmb_Condition.SelectionChanged += Cmb_ItemChanged;
            cmb_Symbol.SelectionChanged += Cmb_Symbol_SelectionChanged;

        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Cmb_ItemChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Cmb_Start_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Start index k means hour k and end index k means hour k+1, so raising the end index
            // to the start index keeps the span at least one hour. For example, start "10:00"
            // (index 10) with end "08:00" (index 7) moves the end to index 10, "11:00".
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
            {
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;
            }
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private void Cmb_End_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The same rule applies when the end is picked: an end before the start snaps to one
            // hour after the start.
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
            {
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;
            }
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void UpdateUI(Privonex.MainSDK.V2.MyModels.User.AccDaySpaceItem accDaySpace)
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_End.ItemsSource = mEndTimeSource;
            cmb_Condition.ItemsSource = _ConditionSource;
            cmb_Symbol.ItemsSource = _SymbolSource;
            cmb_Date.ItemsSource = _DateSource;
            if (accDaySpace != null)
            {
                // Setting cmb_Start first can fire Cmb_Start_SelectionChanged and move the end.
                // The end is then set from he on the next lines.
                cmb_Start.SelectedIndex = accDaySpace.hs;
                cbox_Select.IsChecked = true;
                // he is an end hour, while end index i means hour i+1, so he = 24 selects index
                // 23, "24:00".
                cmb_End.SelectedIndex = accDaySpace.he - 1;
                tbox_Data.Text = accDaySpace.wv.ToString();
                // These mappings mirror TryGetAccDaySpaceItem: Fix goes with "个", Greater with
                // "≥", and CompareLastWeek with "周期". Any other enum value falls to index 0 or 1
                // as the ternary gives.
                cmb_Symbol.SelectedIndex = accDaySpace.vt == Privonex.MainSDK.V2.MyModels.User.EWarnValueType.Fix ? 1 : 0;
                cmb_Condition.SelectedIndex = accDaySpace.wc == Privonex.MainSDK.V2.MyModels.User.EWarnConditon.Greater ? 0 : 1;
                cmb_Date.SelectedIndex = accDaySpace.cd == Privonex.MainSDK.V2.MyModels.User.EWarnCompareData.CompareLastWeek ? 1 : 0;
            }
        }

        /// <summary>
        /// 获取时间段预警数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public bool? TryGetAccDaySpaceItem(out Privonex.MainSDK.V2.MyModels.User.AccDaySpaceItem accDaySpace)
        {
            // A new item is assigned even when null or false is returned, so callers must check
            // the result before using it.
            accDaySpace = new Privonex.MainSDK.V2.MyModels.User.AccDaySpaceItem();
            // Returns null for an unticked row, false when the value is not a decimal (with a
            // message shown in TextBox_Error), and true with the item filled in.
            if (cbox_Select.IsChecked != true)
            {//未选中
                return null;
            }
            if (!decimal.TryParse(tbox_Data.Text, out decimal wv))
            { //比率输入不正确
                TextBox_Error.Text = "输入格式不正确";
                return false;
            }
            // Hours come from the displayed text, so "08:00" becomes "08" and then 8, and "24:00"
            // becomes 24. This makes hs run 0–23 and he run 1–24.
            accDaySpace.hs = Pro.Common.MyConvert.ToInt(cmb_Start.Text.Replace(":00", ""));
            accDaySpace.he = Pro.Common.MyConvert.ToInt(cmb_End.Text.Replace(":00", ""));
            accDaySpace.wv = wv;
            accDaySpace.wc = cmb_Condition.SelectedIndex == 0 ? Privonex.MainSDK.V2.MyModels.User.EWarnConditon.Greater : Privonex.MainSDK.V2.MyModels.User.EWarnConditon.Lesser;
            accDaySpace.cd = cmb_Date.SelectedIndex == 0 ? Privonex.MainSDK.V2.MyModels.User.EWarnCompareData.CompareYesterday : Privonex.MainSDK.V2.MyModels.User.EWarnCompareData.CompareLastWeek;
            accDaySpace.vt = cmb_Symbol.SelectedIndex == 1 ? Privonex.MainSDK.V2.MyModels.User.EWarnValueType.Fix : Privonex.MainSDK.V2.MyModels.User.EWarnValueType.Percent;
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public void SetButtonVisibility(bool addvis, bool delvis)
        {
            // Hidden still reserves layout space, so rows stay aligned whether or not their
            // buttons show.
            btn_Add.Visibility = addvis == true ? Visibility.Visible : Visibility.Hidden;
            btn_Del.Visibility = delvis == true ? Visibility.Visible : Visibility.Hidden;
        }
        #endregion
    }
}
