using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
    /// <summary>
    /// Text measurement for the combo box hint.
    /// </summary>
    public static class MyMeasure
    {
        public static double MeasureTextWidth(string aText, double aFontSize, string aFontFamily)
        {
            FormattedText formatted = new FormattedText(aText ?? "", CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(aFontFamily), aFontSize, Brushes.Black);
            return formatted.WidthIncludingTrailingWhitespace;
        }
    }
}
