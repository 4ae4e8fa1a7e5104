/*
 * Shows a dialog where the user picks a report device type and a date range, then hands the choice
 * back through ReturnData and ReturnResult. The constructor stores any incoming condition, fills
 * the device list, sets the date bounds and a default range, wires the handlers, and then applies
 * the incoming condition on top of those defaults. Submit writes the selection into ReturnData,
 * puts the dates in order and sets ReturnResult to true. Cancel clears both. Every exit path hides
 * the window instead of closing it, so the caller reads the two properties once it is hidden and
 * can show the same instance again.
 */
using Privonex.Platform.Client.CustomControls.DateControl;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Report;
using Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using EReportDeviceType = Privonex.MainSDK.V2.MyEnums.EReportDeviceType;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// Interaction logic for ReportConditionWindow.xaml
    /// </summary>
    public partial class ReportConditionWindow : ProWindow
    {
        /// <summary>
        /// Holds the same object reference the caller passed in, so Submit overwrites that caller's
        /// condition object in place rather than filling in a copy.
        /// </summary>
        private MReportCondition mReportCondition;
        /// <summary>
        /// 回传资料
        /// </summary>
        public MReportCondition ReturnData
        {
            get { return mReportCondition; }
            set { mReportCondition = value; }
        }

        /// <summary>
        /// Stays false until Submit succeeds. Cancel resets it to false, but hiding via the
        /// window's close box leaves it unchanged.
        /// </summary>
        private bool mIsSubmit;
        /// <summary>
        /// 资料是否确认
        /// </summary>
        public bool ReturnResult
        {
            get { return mIsSubmit; }
            set { mIsSubmit = value; }
        }

        /// <summary>
        /// 报告设置窗口
        /// </summary>
        /// <param name="aTitle">视窗标题</param>
        /// <param name="aReportCondition">报告查询条件</param>
        public ReportConditionWindow(string aTitle = "",MReportCondition aReportCondition = null)
        {
            // Stored before the controls exist; Init reads the parameter directly, and this field
            // is only read again in Submit.
            this.ReturnData = aReportCondition;

            InitializeComponent();
            Init(aTitle, aReportCondition);
        }

        /// <summary>
        /// 初始化视窗
        /// </summary>
        /// <param name="aTitle">Title</param>
        /// <param name="aReportCondition">条件</param>
        private void Init(string aTitle = "",MReportCondition aReportCondition = null)
        {
            try
            {
                List<MReportDeviceItem> tItemSource = new List<MReportDeviceItem>
                {
                    new MReportDeviceItem(){Value = EReportDeviceType.All,Desc = "全部"},
                    new MReportDeviceItem(){Value = EReportDeviceType.PC,Desc = "电脑"},
                    new MReportDeviceItem(){Value = EReportDeviceType.Mobile,Desc = "移动"},
                };

                ComboBox_Device.ItemsSource = tItemSource;
                ComboBox_Device.SelectedValuePath = "Value";
                ComboBox_Device.DisplayMemberPath = "Desc";
                ComboBox_Device.SelectedIndex = 0;

                // The selectable range runs from 365 days ago to yesterday. The default selection
                // is the last seven days ending yesterday: if today is the 20th, the selection is
                // the 13th to the 19th.
                DateFrame_SelectRange.StartDate = DateTime.Now.AddDays(-365);
                DateFrame_SelectRange.EndDate = DateTime.Now.AddDays(-1);
                DateFrame_SelectRange.SelectedStartDate = DateTime.Now.AddDays(-7).Date;
                DateFrame_SelectRange.SelectedEndDate = DateTime.Now.AddDays(-1).Date;

                DateFrame_SelectRange.PopupPanelLoaded += new RoutedEventHandler(DateFrame_SelectRange_PopupPanelLoaded);
                Button_Submit.Click += new RoutedEventHandler(Button_Save_Click);
                Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
                this.Closing += new CancelEventHandler(Window_Closing);

                // An empty or null title collapses the label so it takes no space.
                if (string.IsNullOrEmpty(aTitle))
                {
                    Label_Title.Content = string.Empty;
                    Label_Title.Visibility = Visibility.Collapsed;
                }
                else
                {
                    Label_Title.Content = aTitle;
                    Label_Title.Visibility = Visibility.Visible;
                }

                if (aReportCondition != null)
                {
                    // If no item matches the incoming device, the combo box keeps index 0, which
                    // is "All".
                    foreach (MReportDeviceItem tItem in tItemSource)
                    {
                        if (tItem.Value == aReportCondition.Device)
                        {
                            ComboBox_Device.SelectedItem = tItem;
                            break;
                        }
                    }

                    // Incoming dates replace the defaults without clamping here; they are pulled
                    // into bounds only when the date popup loads.
                    DateFrame_SelectRange.SelectedStartDate = aReportCondition.StartDate;
                    DateFrame_SelectRange.SelectedEndDate = aReportCondition.EndDate;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("报告设置初始化失败", ex);
            }
        }

        private void DateFrame_SelectRange_PopupPanelLoaded(object sender,RoutedEventArgs e)
        {
            try
            {
                // The bounds are recomputed on each popup load so they follow the current day when
                // a hidden window is reused later.
                DateFrame_SelectRange.StartDate = DateTime.Now.AddDays(-365);
                DateFrame_SelectRange.EndDate = DateTime.Now.AddDays(-1);

                // Clamps the selection into the bounds. For example, a saved end date of today
                // becomes yesterday.
                if (DateFrame_SelectRange.SelectedEndDate.Date > DateFrame_SelectRange.EndDate)
                {
                    DateFrame_SelectRange.SelectedEndDate = DateFrame_SelectRange.EndDate.Value;
                }

                if (DateFrame_SelectRange.SelectedStartDate.Date < DateFrame_SelectRange.StartDate)
                {
                    DateFrame_SelectRange.SelectedStartDate = DateFrame_SelectRange.StartDate.Value;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("重新配置时间范围失败", ex);
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Cancelling the close and hiding keeps this instance and its state alive, so it
                // can be shown again.
                e.Cancel = true;
                this.Hide();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("报告设置关闭视窗失败", ex);
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ReturnResult = false;
                this.ReturnData = null;
                this.Hide();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("报告设置取消按钮点击异常", ex);
            }
        }

        private void Button_Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ReturnData is null when no condition was passed in or after Cancel, so a new one
                // is created here.
                if (this.ReturnData == null)
                {
                    this.ReturnData = new MReportCondition();
                }

                // Stays "All" if the combo box has no selection, because the lambda below only
                // changes this captured local when an item is selected.
                EReportDeviceType _SelectDevice = EReportDeviceType.All;
                InvokeHelper.InvokeOnCheck(this, new Action(() =>
                {
                    if (ComboBox_Device.SelectedItem != null)
                    {
                        MReportDeviceItem SelectItemSource = ComboBox_Device.SelectedItem as MReportDeviceItem;
                        _SelectDevice = SelectItemSource.Value;
                    }
                }));

                this.ReturnData.Device = _SelectDevice;
                this.ReturnData.StartDate = DateFrame_SelectRange.SelectedStartDate;
                this.ReturnData.EndDate = DateFrame_SelectRange.SelectedEndDate;

                // A result of 1 means the start date falls after the end date, so the two are
                // swapped. A start of the 10th and end of the 3rd becomes the 3rd to the 10th.
                if (this.ReturnData.StartDate.Date.CompareTo(DateFrame_SelectRange.SelectedEndDate.Date) == 1)
                {
                    this.ReturnData.StartDate = DateFrame_SelectRange.SelectedEndDate;
                    this.ReturnData.EndDate = DateFrame_SelectRange.SelectedStartDate;
                }

                // The ratio range is copied from the final, already ordered range.
                this.ReturnData.RatioStartDate = this.ReturnData.StartDate;
                this.ReturnData.RatioEndDate = this.ReturnData.EndDate;
                // Set before Hide so the caller sees true as soon as the window disappears.
                this.ReturnResult = true;
                this.Hide();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("报告设置保存按钮点击异常", ex);
            }
        }
    }
}
