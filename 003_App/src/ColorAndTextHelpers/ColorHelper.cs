/*
 * Turns "#RRGGBB" and "#AARRGGBB" strings into WPF colors, and measures text width by counting
 * characters with codes 1 to 254 as one unit and all others as two. Both methods are static and
 * share no state.
 */
namespace ColorAndTextHelpers
{
    /// <summary>
    /// 颜色与文本辅助方法
    /// </summary>
    internal class ColorHelper
    {
        /// <summary>
        /// 字符串颜色值生成颜色
        /// </summary>
        /// <param name="colorString"></param>
        /// <returns></returns>
        internal static System.Windows.Media.Color ParseColor(string colorString)
        {
            if (colorString.StartsWith("#"))
            {
                switch (colorString.Length)
                {
                    // Alpha is fixed at 0xFF, so "#00FF00" gives A=255, R=0, G=255, B=0. A pair
                    // that is not hex makes Convert.ToByte throw FormatException.
                    case 7:    //RGB色值
                        colorString = colorString.Substring(1);
                        var aF = System.Convert.ToByte("FF", 16);
                        var r6 = System.Convert.ToByte(colorString.Substring(0, 2), 16);
                        var g6 = System.Convert.ToByte(colorString.Substring(2, 2), 16);
                        var b6 = System.Convert.ToByte(colorString.Substring(4, 2), 16);
                        return System.Windows.Media.Color.FromArgb(aF, r6, g6, b6);
                    // Alpha comes first, so "#80FF0000" gives A=128, R=255, G=0, B=0.
                    case 9:
                        colorString = colorString.Substring(1);
                        var a8 = System.Convert.ToByte(colorString.Substring(0, 2), 16);
                        var r8 = System.Convert.ToByte(colorString.Substring(2, 2), 16);
                        var g8 = System.Convert.ToByte(colorString.Substring(4, 2), 16);
                        var b8 = System.Convert.ToByte(colorString.Substring(6, 2), 16);
                        return System.Windows.Media.Color.FromArgb(a8, r8, g8, b8);
                }
            }
            // Any string without a leading '#', or with another length such as "#FFF", yields
            // Transparent.
            return System.Windows.Media.Colors.Transparent;
        }

        /// <summary>
        /// 计算字符串长度：中文字符计算为2个长度
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal static int MeasureDisplayWidth(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return 0;
            }
            var count = 0;
            foreach (var c in name.ToCharArray())
            {
                // The character '\0', code 255 and every character above it count as 2, so "ab中"
                // measures 1 + 1 + 2 = 4.
                count += c > 0 && c < 255 ? 1 : 2;
            }
            return count;
        }
    }
}
