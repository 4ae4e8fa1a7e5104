using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.DateControl
{
    /// <summary>Date-range picker: two DatePickers bounded by StartDate/EndDate; a range the check refuses is not taken.</summary>
    public class CalendarFrame : StackPanel
    {
        public delegate bool CalendarDateCheck(DateTime startTime, DateTime endTime);

        private readonly DatePicker start = new DatePicker();
        private readonly DatePicker end = new DatePicker();
        private DateTime selectedStart = DateTime.Today, selectedEnd = DateTime.Today;

        public event RoutedEventHandler SelectedDateChanged;
        public event RoutedEventHandler PopupPanelLoaded;
        public CalendarDateCheck DateCheckCallback { get; set; }
        public DateTime? StartDate { get { return start.DisplayDateStart; } set { start.DisplayDateStart = end.DisplayDateStart = value; } }
        public DateTime? EndDate { get { return start.DisplayDateEnd; } set { start.DisplayDateEnd = end.DisplayDateEnd = value; } }
        public DateTime SelectedStartDate { get { return selectedStart; } set { selectedStart = value; start.SelectedDate = value; } }
        public DateTime SelectedEndDate { get { return selectedEnd; } set { selectedEnd = value; end.SelectedDate = value; } }
        public EReportDate SelectedDateType { get; set; }

        public CalendarFrame()
        {
            Orientation = Orientation.Horizontal;
            Children.Add(start);
            Children.Add(end);
            start.CalendarOpened += (s, e) => PopupPanelLoaded?.Invoke(this, e);
            end.CalendarOpened += (s, e) => PopupPanelLoaded?.Invoke(this, e);
            start.SelectedDateChanged += (s, e) => Pick();
            end.SelectedDateChanged += (s, e) => Pick();
        }

        private void Pick()
        {
            DateTime a = start.SelectedDate ?? selectedStart, b = end.SelectedDate ?? selectedEnd;
            if (a == selectedStart && b == selectedEnd) return;
            if (DateCheckCallback != null && !DateCheckCallback(a, b))
            {
                start.SelectedDate = selectedStart;
                end.SelectedDate = selectedEnd;
                return;
            }
            selectedStart = a;
            selectedEnd = b;
            SelectedDateChanged?.Invoke(this, new RoutedEventArgs());
        }
    }
}
