/*
 * Edits one warning setting as a WPF control. The setting is an hour span, a comparison base, a
 * decrease or increase condition, a value, and a percent or fixed unit, plus a checkbox that
 * enables it. Constructors fill the combo boxes with defaults or from an AccDaySpaceItem before
 * the change handlers are attached, so loading does not trigger them. After that, each edit to a
 * combo box or the value box checks the enable box, and the handlers keep the end hour after the
 * start hour and the value between 0 and, for percent, 100. TryGetAccDaySpaceItem reads the fields
 * back into a new item, and the add and delete buttons only forward to callbacks supplied by the
 * owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using AccountViews;
using AppLogging;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.AccountWarning.Client.CustomControl.ClickWarning
{
    /// <summary>
    /// ClickWarningPart.xaml 的交互逻辑
    /// </summary>
    public partial class ClickWarningPart : UserControl, IAccDaySpaceView
    {
        /// <summary>
        /// Invoked by the delete button with this instance, so the owner can tell which control to
        /// remove.
        /// </summary>
        public Action<ClickWarningPart> DelAction;
        /// <summary>
        /// Invoked by the add button with no arguments; what gets added is left to the owner.
        /// </summary>
        public Action AddAction;

        /// <summary>
        /// Start hours 0 to 23, where the index equals the hour, which is why LoadAccDaySpace can
        /// use hs directly as an index.
        /// </summary>
        public List<string> mStartTimeSource = new List<string>
        {
            "0 时", "1 时", "2 时", "3 时", "4 时", "5 时", "6 时", "7 时", "8 时", "9 时", "10 时", "11 时", "12 时",
            "13 时", "14 时", "15 时", "16 时", "17 时", "18 时", "19 时", "20 时", "21 时", "22 时", "23 时"
        };

        /// <summary>
        /// End hours 1 to 24, so index i shows hour i+1; equal start and end indexes still give an
        /// end one hour after the start, for example index 5 in both gives 5 to 6.
        /// </summary>
        public List<string> mEndTimeSource = new List<string>
        {
            "1 时", "2 时", "3 时", "4 时", "5 时", "6 时", "7 时", "8 时", "9 时", "10 时", "11 时", "12 时",
            "13 时", "14 时", "15 时", "16 时", "17 时", "18 时", "19 时", "20 时", "21 时", "22 时", "23 时",
            "24 时"
        };

        /// <summary>
        /// Index 0 maps to EWarnConditon.Lesser and index 1 to Greater, both when loading and when
        /// reading back.
        /// </summary>
        private List<string> mConditionSource = new List<string> {
            "降低", "增加"
        };

        /// <summary>
        /// Index 0 maps to CompareYesterday and index 1 to CompareLastWeek.
        /// </summary>
        private List<string> mDateSource = new List<string> {
            "相对昨日", "相对环比"
        };
        /// <summary>
        /// Index 0 means EWarnValueType.Percent, which caps the value at 100; index 1 means Fix,
        /// which has no upper cap.
        /// </summary>
        private List<string> mSymbolSource = new List<string> {
            "%", ""
        };

        /// <summary>
        /// No callbacks are set here, so the add and delete buttons do nothing until AddAction and
        /// DelAction are assigned.
        /// </summary>
        public ClickWarningPart()
        {
            InitializeComponent();
            InitComboBoxes();
            BindEvents();
        }
            

        public ClickWarningPart(Action addAction, Action<ClickWarningPart> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            InitComboBoxes();
            BindEvents();
        }

        public ClickWarningPart(AccDaySpaceItem accDaySpace, Action addAction, Action<ClickWarningPart> delAction)
        {
            InitializeComponent();
            AddAction = addAction;
            DelAction = delAction;
            // Values are loaded before BindEvents, so filling the fields does not run the text
            // handler. This constructor skips InitComboBoxes, so the selection handlers are
            // attached here after the field values are loaded.
            LoadAccDaySpace(accDaySpace);
            cmb_Start.SelectionChanged += cmb_Start_SelectionChanged;
            cmb_End.SelectionChanged += cmb_End_SelectionChanged;
            cmb_Date.SelectionChanged += cmb_SelectionChanged;
            cmb_Condition.SelectionChanged += cmb_SelectionChanged;
            cmb_Symbol.SelectionChanged += cmb_Symbol_SelectionChanged;
            BindEvents();
        }
        #region 事件绑定

        private void BindEvents()
        {
            btn_Add.Click += btn_Add_Click;
            btn_Del.Click += btn_Del_Click;
            tbox_Data.TextChanged += tbox_Data_TextChanged;
            cbox_Select.Click += cbox_Select_Click;
        }

        private void cbox_Select_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;
            if (checkBox == null) return;
            // Only a user click that unchecks the box clears the error; a disabled setting is
            // skipped by TryGetAccDaySpaceItem, so its old message no longer applies.
            if (checkBox.IsChecked == false)
            {
                TextBox_Error.Text = string.Empty;
            }
        }

        private void cmb_Symbol_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmb_Symbol.SelectedIndex == 0)
            {
                // Switching to percent caps an existing value above 100; assigning Text raises
                // TextChanged, which then finds 100 within range.
                if (!string.IsNullOrWhiteSpace(tbox_Data.Text) && Pro.Common.MyConvert.ToDouble(tbox_Data.Text) > 100)
                {
                    tbox_Data.Text = "100";
                }
            }

            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }
            e.Handled = true;
        }

        private void tbox_Data_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assigning Text here raises TextChanged again, and that second pass stops because 0
            // and 100 pass both checks. Example: typing -5 becomes 0; typing 150 becomes 100 with
            // percent selected but stays 150 with the fixed unit.
            if (!string.IsNullOrWhiteSpace(tbox_Data.Text) && Pro.Common.MyConvert.ToDouble(tbox_Data.Text) < 0)
            {
                tbox_Data.Text = "0";
            }
            else if (cmb_Symbol.SelectedIndex == 0 && !string.IsNullOrWhiteSpace(tbox_Data.Text) &&
                     Pro.Common.MyConvert.ToDouble(tbox_Data.Text) > 100)
            {
                tbox_Data.Text = "100";
            }

            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }

            // Clears any message left by a failed TryGetAccDaySpaceItem once the value is edited.
            TextBox_Error.Text = string.Empty;
        }

        private void btn_Add_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // An exception from the owner's callback is logged and swallowed, so it does not
                // leave the click handler.
                AddAction?.Invoke();
            }
            catch (Exception ex)
            {

                AppLog.Log.Print.Error("[ClickWarningPart] [btn_Add_Click]" + ex);
            }
        }

        private void btn_Del_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                DelAction?.Invoke(this);
            }
            catch (Exception ex)
            {

                AppLog.Log.Print.Error("[ClickWarningPart] [btn_Add_Click]" + ex);
            }
        }
        #endregion

        private void InitComboBoxes()
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_Start.SelectedIndex = 0;
            cmb_End.ItemsSource = mEndTimeSource;
            // Index 17 selects "18 时", so the default span runs from 0 to 18.
            cmb_End.SelectedIndex = 17;
            cmb_Date.ItemsSource = mDateSource;
            cmb_Date.SelectedIndex = 0;
            cmb_Condition.ItemsSource = mConditionSource;
            cmb_Condition.SelectedIndex = 0;
            cmb_Symbol.ItemsSource = mSymbolSource;
            cmb_Symbol.SelectedIndex = 0;
            // Handlers are attached after the default selections, so setting the defaults does not
            // check the enable box.
            cmb_Start.SelectionChanged += cmb_Start_SelectionChanged;
            cmb_End.SelectionChanged += cmb_End_SelectionChanged;
            cmb_Date.SelectionChanged += cmb_SelectionChanged;
            cmb_Condition.SelectionChanged += cmb_SelectionChanged;
            cmb_Symbol.SelectionChanged += cmb_Symbol_SelectionChanged;
        }

        private void cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }

            e.Handled = true;
        }

        private void cmb_Start_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
            {
                // Raising the start past the end moves the end to the same index, which is one
                // hour later: start 10 with end index 8 becomes end index 10, shown as "11 时".
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;
            }
            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }

            e.Handled = true;
        }

        private void cmb_End_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmb_End.SelectedIndex < cmb_Start.SelectedIndex)
            {
                // An end chosen before the start is pushed back to the start's index; setting
                // SelectedIndex re-raises this handler, which then finds the indexes equal and
                // stops.
                cmb_End.SelectedIndex = cmb_Start.SelectedIndex;
            }


            if (cbox_Select.IsChecked != true)
            {
                cbox_Select.IsChecked = true;
            }

            e.Handled = true;
        }

        private void LoadAccDaySpace(AccDaySpaceItem accDaySpace)
        {
            cmb_Start.ItemsSource = mStartTimeSource;
            cmb_End.ItemsSource = mEndTimeSource;
            cmb_Condition.ItemsSource = mConditionSource;
            cmb_Symbol.ItemsSource = mSymbolSource;
            cmb_Date.ItemsSource = mDateSource;
            if (accDaySpace != null)
            {
                cmb_Start.SelectedIndex = accDaySpace.hs;
                // A loaded item always counts as enabled.
                cbox_Select.IsChecked = true;
                // Subtracts one because the end list starts at hour 1: he 18 selects index 17, "18
                // 时".
                cmb_End.SelectedIndex = accDaySpace.he - 1;
                tbox_Data.Text = accDaySpace.wv.ToString();
                // Any value other than Percent, Lesser or CompareLastWeek falls to the other item
                // of its two-item list.
                cmb_Symbol.SelectedIndex = accDaySpace.vt == EWarnValueType.Percent ? 0 : 1;
                cmb_Condition.SelectedIndex = accDaySpace.wc == EWarnConditon.Lesser ? 0 : 1;
                cmb_Date.SelectedIndex = accDaySpace.cd == EWarnCompareData.CompareLastWeek ? 1 : 0;
            }
        }

        /// <summary>
        /// 创建<see cref="AccDaySpaceItem"/>成功返回true
        /// 未启用返回null
        /// 报错触发返回false
        /// </summary>
        /// <param name="accDaySpace"></param>
        /// <returns></returns>
        public bool? TryGetAccDaySpaceItem(out AccDaySpaceItem accDaySpace)
        {
            accDaySpace = new AccDaySpaceItem();
            decimal val;
            // On a null or false result the out parameter still holds the new empty item created
            // above.
            if (cbox_Select.IsChecked != true) return null;
            if (!decimal.TryParse(tbox_Data.Text, out val))
            {
                TextBox_Error.Text = "请输入大于等于0的数值";
                return false;
            }
            // Hours are parsed from the shown text with the " 时" suffix removed, for example "24
            // 时" gives 24, so he is the end hour itself and LoadAccDaySpace's minus one maps it
            // back to the right index.
            accDaySpace.hs = Pro.Common.MyConvert.ToInt(cmb_Start.Text.Replace(" 时", ""));
            accDaySpace.he = Pro.Common.MyConvert.ToInt(cmb_End.Text.Replace(" 时", ""));
            accDaySpace.wv = val;
            accDaySpace.wc = cmb_Condition.SelectedIndex == 0
                ? EWarnConditon.Lesser
                : EWarnConditon.Greater;
            accDaySpace.cd =
                cmb_Date.SelectedIndex == 0 ? EWarnCompareData.CompareYesterday : EWarnCompareData.CompareLastWeek;
            accDaySpace.vt = cmb_Symbol.SelectedIndex == 0 ? EWarnValueType.Percent : EWarnValueType.Fix;

            return true;
        }

        public void SetButtonVisibility(bool addvis,bool delvis)
        {
            // Hidden rather than Collapsed, so a hidden button keeps its layout space.
            btn_Add.Visibility = addvis ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            btn_Del.Visibility = delvis ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }
    }
}
