/*
 * Formats a bound DateTime for display using a format string taken from the shared string table;
 * it works for one-way bindings only, since ConvertBack always throws.
 */
using DateTimeConverters;
using System;
using System.Text;
using System.Windows.Data;
using System.Runtime.CompilerServices;
using AppLogging;

namespace DateTimeConverters
{
    // 将时间格式化为界面上显示的文本
    internal class DateTimeTextConverter : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime date;
            try
            {
                // Unboxing throws for null or a non-DateTime value; that error, or a formatting
                // failure, is logged and an empty string is returned.
                date = (DateTime)value;
                return date.ToString(StringLookup.StringTable.GetString(7238));
            }
            catch (Exception e)
            {

                AppLog.Log.Print.Error(StringLookup.StringTable.GetString(7280), e);

            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
