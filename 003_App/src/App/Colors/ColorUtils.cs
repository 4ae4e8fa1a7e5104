/*
 * Converts hex color text into a WPF Color. It also estimates how many display columns a string
 * takes, counting characters outside a narrow code range as two.
 */
using System;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace App.Colors
{
    /// <summary>
    /// 扩展辅助方法
    /// </summary>
    class ColorUtils
    {
        /// <summary>
        /// A string is parsed only when it starts with the looked-up prefix and has a total length
        /// of 9 or 7. Any other input returns Transparent. With 9 characters, the first is skipped
        /// and four hex pairs give alpha, red, green and blue; for example, prefix plus 80FF0000
        /// gives alpha 128 and red 255. Invalid hex digits make Convert.ToByte throw, and null
        /// input throws at StartsWith.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ParseHexColor(string c)
        {
            if (c.StartsWith(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1540)))
            {
                switch (c.Length)
                {
                    case 9:
                        c = c.Substring(1);
                        var alpha = Convert.ToByte(c.Substring(0, 2), 16);
                        var red = Convert.ToByte(c.Substring(2, 2), 16);
                        var green = Convert.ToByte(c.Substring(4, 2), 16);
                        var blue = Convert.ToByte(c.Substring(6, 2), 16);
                        return Color.FromArgb(alpha, red, green, blue);
                    case 7:
                        c = c.Substring(1);
                        // With 7 characters, only three pairs are read, as red, green and blue.
                        // Alpha is parsed from a separate looked-up string.
                        var opaqueAlpha = Convert.ToByte(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1546), 16);
                        var rgbRed = Convert.ToByte(c.Substring(0, 2), 16);
                        var rgbGreen = Convert.ToByte(c.Substring(2, 2), 16);
                        var rgbBlue = Convert.ToByte(c.Substring(4, 2), 16);
                        return Color.FromArgb(opaqueAlpha, rgbRed, rgbGreen, rgbBlue);
                }
            }
            return System.Windows.Media.Colors.Transparent;
        }

        /// <summary>
        /// Null or empty input returns 0. Characters with codes 1 to 254 count as one column, and
        /// all others, including '\0' and CJK characters, count as two. For example, "ab中" gives 1
        /// + 1 + 2 = 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDisplayWidth(string c)
        {
            if (string.IsNullOrEmpty(c)) return 0;
            var width = 0;
            foreach (var c1 in c.ToCharArray())
            {
                width += c1 > 0 && c1 < 255 ? 1 : 2;
            }
            return width;
        }
    }
}
