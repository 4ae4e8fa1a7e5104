/*
 * A WPF value converter that inverts a bool in both directions. Null and any non-bool input give
 * false rather than passing through.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Privonex.ExtensionKeyword.Client.ExControls.DataGridView.Converter
{
    public class BoolToReverseConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A boxed bool? holding a value boxes as bool and passes this check. A string such as
            // "True" does not.
            if (value != null && value.GetType() == typeof(bool))
            {
                return !(bool)value;
            }
            return false;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value.GetType() == typeof(bool))
            {
                return !(bool)value;
            }
            return false;
        }
    }
}
