using System;
using System.Globalization;

namespace Pro.Common
{
    /// <summary>
    /// 类型转换：空值、DBNull 或无法转换时返回给定的默认值，不抛异常。
    /// 也可作扩展方法调用 (value.ToInt())。
    /// </summary>
    public static class MyConvert
    {
        private static string Text(object value)
        {
            if (value == null || value is DBNull) return null;
            string s = value.ToString().Trim();
            return s.Length == 0 ? null : s;
        }

        public static int ToInt(this object value, int defaultValue = 0)
        {
            if (value is int) return (int)value;
            if (value is Enum) return Convert.ToInt32(value);
            string s = Text(value);
            int result;
            return s != null && int.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static long ToLong(this object value, long defaultValue = 0L)
        {
            if (value is long) return (long)value;
            if (value is Enum) return Convert.ToInt64(value);
            string s = Text(value);
            long result;
            return s != null && long.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static double ToDouble(this object value, double defaultValue = 0.0)
        {
            if (value is double) return (double)value;
            string s = Text(value);
            double result;
            return s != null && double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static decimal ToDecimal(this object value, decimal defaultValue = 0m)
        {
            if (value is decimal) return (decimal)value;
            string s = Text(value);
            decimal result;
            return s != null && decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        /// <summary>
        /// format 为空时按常见日期格式解析，否则按 format 精确解析；失败返回 DateTime.MinValue。
        /// </summary>
        public static DateTime ToDateTime(this object value, string format = "")
        {
            if (value is DateTime) return (DateTime)value;
            string s = Text(value);
            DateTime result;
            if (s == null) return DateTime.MinValue;
            if (string.IsNullOrEmpty(format))
            {
                return DateTime.TryParse(s, out result) ? result : DateTime.MinValue;
            }
            return DateTime.TryParseExact(s, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
        }
    }
}
