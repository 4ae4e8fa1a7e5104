/*
 * Measures the rendered width of a string in WPF for a given font family and size, using invariant
 * culture and left-to-right flow.
 */
using System.Windows;
using System.Windows.Media;
using System.Globalization;

namespace TextMetrics
{
    class TextMeasurer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double MeasureTextWidth(string text, double fontSize, string fontFamily)
        {
            var formattedText = new FormattedText(text, CultureInfo.InvariantCulture, System.Windows.FlowDirection.LeftToRight, new Typeface(fontFamily.ToString()), fontSize, Brushes.Black);
            // Trailing spaces count toward the result, so "ab " measures wider than "ab".
            return formattedText.WidthIncludingTrailingWhitespace;
        }
    }
}
