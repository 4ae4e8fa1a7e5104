/*
 * Holds stateless static helpers. One converts a DateTime to milliseconds since a fixed epoch.
 * Others test strings against regular expression patterns looked up by index. Another maps the
 * reported Windows version to Privonex.Ads.EOperatingSystem.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace App.Common
{
    class CommonUtils
    {
        /// <summary>
        /// The epoch is 1970-01-01 08:00, and only raw ticks are subtracted, so the DateTime Kind
        /// is ignored. For example, 1970-01-01 08:00:01 gives 1000, and earlier times give negative
        /// results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long ToUnixMilliseconds(System.DateTime time)
        {
            System.TimeSpan elapsed = new System.TimeSpan(time.Ticks - new System.DateTime(1970, 1, 1, 8, 0, 0).Ticks);
            return (long)elapsed.TotalMilliseconds;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsMatchIgnoreCase(string input)
        {
            try
            {
                // The pattern is compiled on every call. Any exception, such as an invalid pattern
                // or null input, is swallowed and reported as no match.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(648), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                return regex.IsMatch(input);
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike IsMatchIgnoreCase, this match is case-sensitive and exceptions are not caught.
        /// For example, null input throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesPatternOne(string input)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(948))
                ;
        }
        /// <summary>
        /// This is also case-sensitive with uncaught exceptions. It checks a different pattern
        /// index than MatchesPatternOne.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesPatternTwo(string input)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1052))
                ;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Privonex.Ads.EOperatingSystem GetOperatingSystem()
        {
            // Windows10 is the fallback for any version not listed and for a failure while reading
            // the version. Without a compatibility manifest, Windows can report 6.2 on later
            // releases, which lands in the Windows8 branch.
            Privonex.Ads.EOperatingSystem result = Privonex.Ads.EOperatingSystem.Windows10;
            try
            {
                System.Version version = System.Environment.OSVersion.Version;
                if (version.Major == 10 && version.Minor == 0)
                {
                    result = Privonex.Ads.EOperatingSystem.Windows10;
                }
                else if (version.Major == 6 && version.Minor == 3)
                {
                    result = Privonex.Ads.EOperatingSystem.Windows8;
                }
                else if (version.Major == 6 && version.Minor == 2)
                {
                    result = Privonex.Ads.EOperatingSystem.Windows8;
                }
                else if (version.Major == 6 && version.Minor == 1)
                {
                    result = Privonex.Ads.EOperatingSystem.Windows7;
                }
                else if (version.Major == 6 && version.Minor == 0)
                {
                    result = Privonex.Ads.EOperatingSystem.WindowsVista;
                }
                else if (version.Major == 5 && version.Minor == 2)
                {
                    result = Privonex.Ads.EOperatingSystem.WindowsServer2003;
                }
                else if (version.Major == 5 && version.Minor == 1)
                {
                    result = Privonex.Ads.EOperatingSystem.WindowsXP;
                }
            }
            catch (System.Exception)
            {
            }
            return result;
        }
    }
}
