/*
 * Collects a report filter from the user: a device type, a selected date range, and a comparison
 * ("ratio") range of the same length placed just before it. Init fills the device combo box and
 * sets default ranges, wires the handlers and, when a condition is passed in, loads its values.
 * Changing the selected range recomputes the comparison range. When the popups open, both ranges
 * are re-limited to the last 365 days. The window is hidden rather than closed, so one instance
 * can be shown many times. Callers read ReturnResult and ReturnData afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Privonex.MainSDK.V2;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Report;
using Logging;
using Pro.Common;
using Privonex.Platform.Domain.Enums;
using MyEnums = Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// ReportRatioConditionWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportRatioConditionWindow : ProWindow
    {
        /// <summary>
        /// Holds the same object the caller passed in, so Submit edits that object in place. It is
        /// null after Cancel.
        /// </summary>
        public MReportCondition ReturnData { get; set; }

        public bool ReturnResult { get; set; }

        /// <summary>
        /// The title and the condition are both optional. An empty title hides the title label, and
        /// a null condition leaves the defaults set in Init.
        /// </summary>
        public ReportRatioConditionWindow(string aTitle = "", MReportCondition aReportCondition = null)
        {
            ReturnData = aReportCondition;

            InitializeComponent();

            Init(aTitle, aReportCondition);
        }
        private void Init(string a = "", MReportCondition b = null)
        {
            try
            {
                List<MReportDeviceItem> aReportDeviceList = new List<MReportDeviceItem>();
                // The list order fixes the default: SelectedIndex 0 below picks the All entry.
                aReportDeviceList.Add(new MReportDeviceItem() { Value = MyEnums.EReportDeviceType.All, Desc = EReportDeviceDesc.All.GetAttachBinderData() });
                aReportDeviceList.Add(new MReportDeviceItem() { Value = MyEnums.EReportDeviceType.PC, Desc = EReportDeviceDesc.PC.GetAttachBinderData() });
                aReportDeviceList.Add(new MReportDeviceItem() { Value = MyEnums.EReportDeviceType.Mobile, Desc = EReportDeviceDesc.Mobile.GetAttachBinderData() });

                ComboBox_Device.ItemsSource = aReportDeviceList;

                // Selection and display bind to the Value and Desc properties of
                // MReportDeviceItem, so these strings must match those property names.
                ComboBox_Device.SelectedValuePath = "Value";
                ComboBox_Device.DisplayMemberPath = "Desc";
                ComboBox_Device.SelectedIndex = 0;

                // Both pickers are limited to the range from 365 days ago to yesterday, so today
                // can never be chosen.
                DateFrame_SelectRange.StartDate = DateTime.Now.AddDays(-365);
                DateFrame_SelectRange.EndDate = DateTime.Now.AddDays(-1);
                // Default selection is the 7 days ending yesterday. The ratio defaults below (days
                // -14 to -8) are the 7 days just before it.
                DateFrame_SelectRange.SelectedStartDate = DateTime.Now.AddDays(-7).Date;
                DateFrame_SelectRange.SelectedEndDate = DateTime.Now.AddDays(-1).Date;
                DateFrame_SelectRange.SelectedDateChanged += DateFrame_SelectRange_SelectedDateChanged;
                DateFrame_SelectRange.PopupPanelLoaded += DateFrameSearchDate_Loaded;

                DateFrame_RatioRange.StartDate = DateTime.Now.AddDays(-365);
                DateFrame_RatioRange.EndDate = DateTime.Now.AddDays(-1);
                DateFrame_RatioRange.SelectedStartDate = DateTime.Now.AddDays(-14).Date;
                DateFrame_RatioRange.SelectedEndDate = DateTime.Now.AddDays(-8).Date;
                DateFrame_RatioRange.PopupPanelLoaded += DateFrameBaseDateSearch_Loaded;

                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                this.Closing += ReportRatioConditionWindow_Closing;
                // A title that is null or empty collapses the label so it takes no space.
                if (string.IsNullOrEmpty(a))
                {
                    Label_Title.Content = string.Empty;
                    Label_Title.Visibility = Visibility.Collapsed;
                }
                else
                {
                    Label_Title.Content = a;
                    Label_Title.Visibility = Visibility.Visible;
                }
                if (b != null)
                {
                    //设备
                    foreach (MReportDeviceItem aReportDevice in aReportDeviceList)
                    {
                        // Matches on the enum value, not the object reference, since the list was
                        // just rebuilt. If no entry matches, the All default stays selected.
                        if (aReportDevice.Value == b.Device)
                        {
                            this.ComboBox_Device.SelectedItem = aReportDevice;
                            break;
                        }
                    }

                    DateFrame_SelectRange.SelectedStartDate = b.StartDate;
                    DateFrame_SelectRange.SelectedEndDate = b.EndDate;
                    
                    // Applied after the selected range, so the stored ratio dates win even if
                    // setting the selected range raised SelectedDateChanged and recomputed them.
                    DateFrame_RatioRange.SelectedStartDate = b.RatioStartDate;
                    DateFrame_RatioRange.SelectedEndDate = b.RatioEndDate;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        /// <summary>
        /// Runs each time the ratio popup opens. Because the window is reused, it moves the bounds
        /// to the current day and clamps a stale selection back inside them.
        /// </summary>
        private void DateFrameBaseDateSearch_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                DateFrame_RatioRange.StartDate = DateTime.Now.AddDays(-365);
                DateFrame_RatioRange.EndDate = DateTime.Now.AddDays(-1);

                // For example, an end date saved as yesterday becomes too late once the day has
                // changed, so it is pulled back to the new EndDate.
                if (DateFrame_RatioRange.SelectedEndDate.Date > DateFrame_RatioRange.EndDate)
                {
                    DateFrame_RatioRange.SelectedEndDate = DateFrame_RatioRange.EndDate.Value;
                }
                if (DateFrame_RatioRange.SelectedStartDate.Date < DateFrame_RatioRange.StartDate)
                {
                    DateFrame_RatioRange.SelectedStartDate = DateFrame_RatioRange.StartDate.Value;
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        /// <summary>
        /// Does the same refresh and clamping for the selected range as the ratio handler does.
        /// </summary>
        private void DateFrameSearchDate_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                DateFrame_SelectRange.StartDate = DateTime.Now.AddDays(-365);
                DateFrame_SelectRange.EndDate = DateTime.Now.AddDays(-1);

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
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        private void DateFrame_SelectRange_SelectedDateChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only recomputes when the control reports a date type other than the enum
                // default.
                if (DateFrame_SelectRange.SelectedDateType != default(Platform.Client.CustomControls.DateControl.EReportDate))
                {
                    DateTime aSelectedStartDate = DateFrame_SelectRange.SelectedStartDate;
                    DateTime aSelectedEndDate = DateFrame_SelectRange.SelectedEndDate;

                    // A reversed pick is swapped so the arithmetic below always works from the
                    // earlier date to the later one.
                    if (aSelectedStartDate.Date.CompareTo(aSelectedEndDate.Date) == 1)
                    {
                        aSelectedStartDate = this.DateFrame_SelectRange.SelectedEndDate;
                        aSelectedEndDate = this.DateFrame_SelectRange.SelectedStartDate;
                    }
                    // For example, a selection from the 10th to the 16th gives aDays = 6. The
                    // comparison then starts 7 days earlier on the 3rd and ends on the 9th, the
                    // same length and ending the day before the selection starts.
                    int aDays = (aSelectedEndDate - aSelectedStartDate).Days;
                    DateTime aBaseDateStartDate = aSelectedStartDate.AddDays(-(aDays + 1));
                    DateTime aBaseDateEndDate = aBaseDateStartDate.AddDays(aDays);

                    if (DateFrame_RatioRange.StartDate.HasValue)
                    {
                        // If the comparison would start on or before the lower bound, it is pinned
                        // to the bound and keeps its length. In that case it can overlap the
                        // selected range.
                        if (aBaseDateStartDate.Date <= DateFrame_RatioRange.StartDate.Value.Date)
                        {
                            aBaseDateStartDate = DateFrame_RatioRange.StartDate.Value;
                        }

                        aBaseDateEndDate = aBaseDateStartDate.AddDays(aDays);
                    }

                    DateFrame_RatioRange.SelectedStartDate = aBaseDateStartDate;
                    DateFrame_RatioRange.SelectedEndDate = aBaseDateEndDate;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        private void ReportRatioConditionWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // 为了ShowDlg后多次之后显示用隐藏,而不能关闭
                e.Cancel = true;
                // Because every close request is cancelled, the instance stays alive and the
                // caller can read the results from it after it is hidden.
                this.Hide();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing ReturnData means the next Submit on this instance builds a new
                // condition instead of editing the old one.
                ReturnResult = false;
                ReturnData = null;

                this.Hide();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Lang.App_WideOperationFailed, ex);
            }
        }
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Needed after Cancel, or when no condition was passed to the constructor.
                if (ReturnData == null)
                {
                    ReturnData = new MReportCondition();
                }

                // Starts at the enum's default value, which is what Device gets if no item is
                // selected.
                MyEnums.EReportDeviceType _SelectDevice = new MyEnums.EReportDeviceType();
                
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    if (ComboBox_Device.SelectedItem != null)
                    {
                        MReportDeviceItem aReportDevice = ComboBox_Device.SelectedItem as MReportDeviceItem;
                        _SelectDevice = aReportDevice.Value;
                    }
                }, Lang.Err_QuerySelectedFailed);

                // ReturnData's existing values are overwritten, so anything the caller kept in the
                // same object changes as well.
                ReturnData.Device = _SelectDevice;
                ReturnData.StartDate = this.DateFrame_SelectRange.SelectedStartDate;
                ReturnData.EndDate = this.DateFrame_SelectRange.SelectedEndDate;
                // The comparison is by date only, and the two ends are swapped so StartDate is
                // never later than EndDate. The ratio pair below is normalised the same way.
                if (ReturnData.StartDate.Date.CompareTo(this.DateFrame_SelectRange.SelectedEndDate.Date) == 1)
                {
                    ReturnData.StartDate = this.DateFrame_SelectRange.SelectedEndDate;
                    ReturnData.EndDate = this.DateFrame_SelectRange.SelectedStartDate;
                }
                ReturnData.RatioStartDate = this.DateFrame_RatioRange.SelectedStartDate;
                ReturnData.RatioEndDate = this.DateFrame_RatioRange.SelectedEndDate;
                if (ReturnData.RatioStartDate.Date.CompareTo(this.DateFrame_RatioRange.SelectedEndDate.Date) == 1)
                {
                    ReturnData.RatioStartDate = this.DateFrame_RatioRange.SelectedEndDate;
                    ReturnData.RatioEndDate = this.DateFrame_RatioRange.SelectedStartDate;
                }
                


                // Set only after every field has been written. If an exception occurs earlier, it
                // is logged, ReturnResult keeps its old value and the window stays visible.
                ReturnResult = true;

                this.Hide();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Lang.Err_BatchModifiedFailed, ex);
            }
        }
    }
}
