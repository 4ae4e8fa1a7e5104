/*
 * Turns a FilterSign value into display text for a WPF binding, and yields an empty string for
 * null or any other type.
 */
using Pro.Common;
using System;
using System.Globalization;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    public class FilteSignConverter: System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var values = string.Empty;
            // The exact type must match, so a subclass of FilterSign also yields the empty string.
            if (value!=null && typeof(FilterSign) == value.GetType())
            {
                values = ((FilterSign)value).GetAttachBinderData();
            }
            return values;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
