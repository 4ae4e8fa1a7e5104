/*
 * Offers two unrelated static text utilities: one checks that a string holds only numeric
 * characters, and one returns the width a string takes when drawn in a given WPF font family and
 * size.
 */
using TextMeasurement;
using System;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Windows.Media;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Security.Cryptography;
using System.Windows.Threading;
using Login.Control;
using System.Windows.Controls.Primitives;
using System.Globalization;
using MainSDK.Models.Config;
using MainSDK.Models.APIHost;
using System.Security.Cryptography.X509Certificates;
using Jw.Common;
using Jw.Control;
using System.Net.Mail;
using System.Collections.Concurrent;
using System.Net.Mime;
using MainSDK.Models.AuthCenter;
using Login.Pages;

namespace TextMeasurement
{
    class TextHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        internal static bool IsNumericString(string c)
        {
            for (int o = 0; o < c.Length; o++)
            {
                // Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9, so
                // fullwidth digits also pass.
                if (!Char.IsNumber(c, o))
                {
                    return false;
                }
            }
            // An empty string has nothing to reject, so it returns true.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        internal static double MeasureTextWidth(string c, double o, string p)
        {
            // The typeface is built from the family name p at size o, and the returned width
            // includes trailing spaces, so "ab " measures wider than "ab".
            FormattedText u = new FormattedText(
               c,
               System.Globalization.CultureInfo.InvariantCulture,
               FlowDirection.LeftToRight,
               new System.Windows.Media.Typeface(p.ToString()), o,
                Brushes.Black
               ); return u.WidthIncludingTrailingWhitespace;
        }
    }
}
