/*
 * Provides two text helpers: a check that every character of a string is numeric, and a WPF width
 * measurement of a string in a given font and size.
 */
using System;
using System.Windows.Media;

namespace TextMeasurement
{
    class TextUtilities
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAllDigits(string c)
        {
            for (int i = 0; i < c.Length; i++)
            {
                if (!Char.IsNumber(c, i))
                {
                    return false;
                }
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double MeasureTextWidth(string c, double o, string p)
        {
            FormattedText fmt = new FormattedText(
                            c,
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Windows.FlowDirection.LeftToRight,
                            new System.Windows.Media.Typeface(p.ToString()),
                            o,
                            System.Windows.Media.Brushes.Black);

            return fmt.WidthIncludingTrailingWhitespace;
        }

    }
}
