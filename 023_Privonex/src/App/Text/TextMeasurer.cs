/*
 * Measures how wide a string renders in WPF for a given font family and size, using invariant
 * culture, left-to-right flow and counting trailing spaces.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace App.Text
{
    class TextMeasurer
    {
        internal static double MeasureTextWidth(string text, double fontSize, string fontFamily)
        {
            FormattedText t = new FormattedText(text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight,
                new Typeface(fontFamily.ToString()), fontSize, Brushes.Black);

            return t.WidthIncludingTrailingWhitespace;
        }
    }
}
