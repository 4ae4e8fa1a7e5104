/*
 * Estimates the size a string takes when drawn in Consolas at a given font size. GetTextAreaSize
 * adds up each glyph's advance metrics when a glyph typeface is available. Otherwise it measures
 * the whole string with a FormattedText through Text_Size.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace Painter
{
    public class ControlSizeUtils
    {
        private static Size Text_Size(string text, Typeface typeface, double fontSize)
        {
            var t = new FormattedText(text, System.Globalization.CultureInfo.CurrentCulture
            , FlowDirection.LeftToRight, typeface, fontSize, System.Windows.Media.Brushes.Black);

            return new Size(t.Width, t.Height);
        }

        public static Size GetTextAreaSize(string text, double fontsize)
        {
            var fontFamily = new System.Windows.Media.FontFamily("Consolas");
            var fontStyle = FontStyles.Normal;
            var fontStretch = FontStretches.Normal;
            var fontWeight = FontWeights.Normal;
            var textFontsize = fontsize;//字号
            // A null string measures as zero, but an empty string goes through the loop and ends
            // at the 5-unit minimum width.
            if (text == null)
            {
                return new Size(0, 0);
            }

            Typeface typeface = new Typeface(fontFamily, fontStyle, fontWeight, fontStretch);
            System.Windows.Media.GlyphTypeface glyphTypeface;
            // The fallback result skips the line splitting and minimum width below.
            if (!typeface.TryGetGlyphTypeface(out glyphTypeface))
            {
                return Text_Size(text, typeface, textFontsize);
            }
            //计算多行字符串宽度及高度 Measures the size of every character
            double strTotalWidth = 0;
            double strTotalHeight = 0;
            // Only Environment.NewLine splits lines. Width is the widest line and height sums each
            // line's tallest glyph.
            foreach (var ch in text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
            {
                double lineWidth = 0;
                double charactorHeight = 0;
                int counter = 0;
                while (counter < ch.Length)
                {
                    try
                    {
                        ushort glyphIndex = glyphTypeface.CharacterToGlyphMap[ch[counter]];
                        // Advance metrics are in em units, so they are scaled by font size: at
                        // size 10, two glyphs of advance 0.55 give width 11.
                        double width = glyphTypeface.AdvanceWidths[glyphIndex] * textFontsize;
                        double height = glyphTypeface.AdvanceHeights[glyphIndex] * textFontsize;
                        charactorHeight = Math.Max(charactorHeight, height);
                        lineWidth += width;
                    }
                    catch (Exception)
                    {
                        // A character missing from the glyph map counts as one font size wide and
                        // adds no height.
                        lineWidth += textFontsize;
                    }
                    counter++;
                }
                strTotalWidth = Math.Max(strTotalWidth, lineWidth);
                strTotalHeight += charactorHeight;
            }
            if (strTotalWidth< 5)
            {
                strTotalWidth = 5;
            }

            return new Size(strTotalWidth, strTotalHeight);
        }
    }
}
