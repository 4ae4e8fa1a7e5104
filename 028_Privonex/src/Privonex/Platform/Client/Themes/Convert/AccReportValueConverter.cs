/*
 * WPF binding converter that shows a bound value as its string form. A null value, or one whose
 * string form is empty, is shown as "0". Converting back is not supported.
 */
using System;
using System.Windows.Data;

namespace Privonex.Platform.Client.Themes.Convert
{
    public class AccReportValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both null and an empty ToString result give "0", so a blank cell shows a zero
            // instead of nothing.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return "0";
            }
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
