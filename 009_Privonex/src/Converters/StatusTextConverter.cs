/*
 * Converts a bound status value into display text for one-way WPF bindings by comparing its string
 * form with several string-table entries and returning the text paired with the first match. An
 * unmatched status yields an empty string, as does any exception, which is logged first.
 * Converting back always throws.
 */
using System;
using System.Text;
using System.Windows.Data;
using System.Runtime.CompilerServices;
using AppLogging;

namespace Converters
{
    class StatusTextConverter:IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Default result, kept when no branch matches or the lookup fails.
            string txt = "";
            try
            {
                // A null value throws here, and the catch below turns that into a logged error and
                // an empty result.
                string status = value.ToString();
                // String equality is ordinal and case-sensitive, so the status must match a table
                // entry exactly.
                if (status == StringLookup.StringTable.GetString(1848))
                {
                    txt = StringLookup.StringTable.GetString(7340);
                }
                else if (status == StringLookup.StringTable.GetString(7326))
                {
                    txt = StringLookup.StringTable.GetString(7402);
                }
                else if (status == StringLookup.StringTable.GetString(1898))
                {
                    txt = StringLookup.StringTable.GetString(7470);
                }
                else if (status == StringLookup.StringTable.GetString(1862))
                {
                    txt = StringLookup.StringTable.GetString(7532);
                }
                else if (status == StringLookup.StringTable.GetString(1912))
                {
                    txt = StringLookup.StringTable.GetString(7596);
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error(StringLookup.StringTable.GetString(7662), e);
            }
            return txt;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter,
System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
