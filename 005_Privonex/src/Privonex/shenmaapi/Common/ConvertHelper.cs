/*
 * Turns loosely typed values, such as database fields that may be DBNull or free-form text, into
 * typed values without throwing on most bad input. Each Get method maps null and DBNull to a
 * default and passes the value's ToString text to the matching Parse method, which does the
 * conversion. Every numeric Parse method except ParseByte reads the text as a decimal first and
 * then casts it, so fractional text is accepted. Unreadable text yields 0, and an overflowing cast
 * is logged and also yields 0.
 */
using System;
using System.Globalization;
using Privonex.shenmaapi.Log;

namespace Privonex.shenmaapi.Common
{
    internal class ConvertHelper
    {
        /// <summary>
        /// Returns 0 for null or DBNull; any other value, even one already boxed as an int, is
        /// converted through its text.
        /// </summary>
        internal static int GetInt(object e)
        {
            if (e == null || e == DBNull.Value)
                return 0;

            return ParseInt(e.ToString());
        }

        internal static int ParseInt(string e)
        {
            int o = 0;
            try
            {
                decimal d = 0;
                // Parsing as decimal rather than int lets text such as "12.7" through;
                // decimal.TryParse uses the current culture, and text it rejects, null included,
                // leaves the result at 0.
                if (decimal.TryParse(e, out d))
                {
                    // The cast truncates toward zero, so "12.7" gives 12 and "-3.9" gives -3; text
                    // outside the int range, such as "3000000000", throws OverflowException, which
                    // the catch below logs and turns into 0.
                    o = (int)d;
                }
                else
                {
                    o = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("int转换出错", ex);
                o = 0;
            }

            return o;
        }

        internal static short GetShort(object e)
        {
            if (e == null || e == DBNull.Value)
                return 0;

            return ParseShort(e.ToString());
        }

        internal static short ParseShort(string e)
        {
            short o = 0;
            try
            {
                decimal d = 0;
                if (decimal.TryParse(e, out d))
                {
                    // Same truncating cast as ParseInt but with the short range of -32768 to
                    // 32767, so "40000" overflows and ends as 0 after logging.
                    o = (short)d;
                }
                else
                {
                    o = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("short转换出错", ex);
                o = 0;
            }

            return o;
        }

        /// <summary>
        /// Trimmed text of two or more characters is read as the word yes or no in any case, yes
        /// giving 1 and any other text 0; shorter text is parsed as a short number, and null throws
        /// on Trim.
        /// </summary>
        internal static short ParseYesNo(string e)
        {
            if (e.Trim().Length > 1)
            {
                switch (e.Trim().ToLower())
                {
                    case "yes": 
                        return 1;
                    case "no": 
                        return 0;
                    default: 
                        return 0;
                }
            }
            else
            {
                // The trimmed text has at most one character here, so "1" gives 1, another single
                // digit gives that digit, and empty or non-digit text gives 0.
                short r = 0;
                short.TryParse(e, out r);
                return r;
            }
        }

        internal static long GetLong(object e)
        {
            if (e == null || e == DBNull.Value)
                return 0;

            return ParseLong(e.ToString());
        }

        internal static long ParseLong(string e)
        {
            long o = 0;
            try
            {
                decimal d = 0;
                if (decimal.TryParse(e, out d))
                {
                    o = (long)d;
                }
                else
                {
                    o = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("long转换出错", ex);
                o = 0;
            }

            return o;
        }

        internal static double GetDouble(object e)
        {
            if (e == null || e == DBNull.Value)
                return 0;

            return ParseDouble(e.ToString());
        }

        internal static double ParseDouble(string e)
        {
            double o = 0;
            try
            {
                decimal d = 0;
                if (decimal.TryParse(e, out d))
                {
                    // Converting decimal to double cannot overflow, so this cast does not throw;
                    // digits beyond double precision are rounded.
                    o = (double)d;
                }
                else
                {
                    o = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("double转换出错", ex);
                o = 0;
            }

            return o;
        }

        internal static decimal ParseDecimal(string e)
        {
            decimal o = 0;
            try
            {
                decimal d = 0;
                if (decimal.TryParse(e, out d))
                {
                    o = d;
                }
                else
                {
                    o = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("decimal转换出错", ex);
                o = 0;
            }

            return o;
        }

        internal static bool GetBool(object e)
        {
            if (e == null || e == DBNull.Value)
                return false;

            return ParseBool(e.ToString());
        }

        internal static bool ParseBool(string e)
        {
            bool o = false;
            // bool.TryParse accepts only true or false in any case, with surrounding spaces, so
            // "1" or "yes" gives false.
            bool.TryParse(e, out o);
            return o;
        }

        internal static DateTime GetDateTime(object e, string o = "")
        {
            if (e == null || e == DBNull.Value)
                return new DateTime();

            return ParseDateTime(e.ToString(), o);
        }

        internal static DateTime ParseDateTime(string e, string o = "")
        {
            DateTime n = new DateTime();
            DateTime.TryParse(e, out n);

            // A failed first parse leaves n at DateTime.MinValue. With a pattern, formatting and
            // parsing back drops any component the pattern omits, so yyyy-MM-dd yields the same
            // date at midnight; if the formatted text cannot be parsed back, MinValue is returned.
            if (!string.IsNullOrEmpty(o))
            {
                DateTime ov = new DateTime();
                DateTime.TryParse(n.ToString(o),out ov);

                return ov;
            }

            return n;
        }

        internal static DateTime ParseCompactDate(string e)
        {
            // Empty text gives DateTime.MinValue, null throws on Equals, and text that is not a
            // real date in the yyyyMMdd form makes ParseExact throw FormatException.
            if (e.Equals(string.Empty))
                return new DateTime();

            return DateTime.ParseExact(e.ToString(), "yyyyMMdd", new CultureInfo("en-US"));
        }

        internal static byte GetByte(object e)
        {
            if (e == null || e == DBNull.Value)
                return 0;

            return ParseByte(e.ToString());
        }

        internal static byte ParseByte(string e)
        {
            byte o = 0;
            // This skips the decimal step, so fractional text like "3.5" or values above 255 fail
            // TryParse and give 0 without logging.
            byte.TryParse(e, out o);
            return o;
        }

        internal static float GetFloat(object e)
        {
            if (e == null || e == DBNull.Value)
                return 0;

            return ParseFloat(e.ToString());
        }

        internal static float ParseFloat(string e)
        {
            float o = 0;
            try
            {
                decimal d = 0;
                if (decimal.TryParse(e, out d))
                {
                    o = (float)d;
                }
                else
                {
                    o = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("float转换出错", ex);
                o = 0;
            }

            return o;
        }

        internal static string GetString(object e)
        {
            if (e == null || e == DBNull.Value)
                return null;

            return e.ToString();
        }

        internal static string FormatNullableDateTime(DateTime? e)
        {
            if (!e.HasValue)
                return string.Empty;

            return e.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        internal static string FormatDateTime(DateTime e)
        {
            return e.ToString("yyyy-MM-dd HH:mm:ss");
        }

        internal static DateTime? ParseDate(string e)
        {
            DateTime result = new DateTime();
            // Keeps only the date part at midnight; text DateTime.TryParse rejects gives null
            // rather than a default date.
            if (DateTime.TryParse(e, out result))
            {
                return new DateTime(result.Year, result.Month, result.Day, 0, 0, 0);
            }
            else
            {
                return null;
            }
        }

        internal static DateTime ParseDateOrToday(string e)
        {

            try
            {
                DateTime result = new DateTime();
                // Same midnight truncation as ParseDate, but unreadable text falls back to today's
                // local date at midnight instead of null.
                if (DateTime.TryParse(e, out result))
                {
                    return new DateTime(result.Year, result.Month, result.Day, 0, 0, 0);
                }
                else
                {
                    DateTime nowDate = DateTime.Now;
                    return new DateTime(nowDate.Year, nowDate.Month, nowDate.Day, 0, 0, 0);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger().GetInfoLogger().Error("DateTime转换出错", ex);
                DateTime nowDate = DateTime.Now;
                return new DateTime(nowDate.Year, nowDate.Month, nowDate.Day, 0, 0, 0);
            }
           
        }
    }
}
