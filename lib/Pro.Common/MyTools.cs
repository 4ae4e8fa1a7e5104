using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Pro.Common
{
    /// <summary>
    /// 常用小工具。
    /// </summary>
    public static class MyTools
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// 新的 GUID 字符串 (也用作锁对象)。
        /// </summary>
        public static string NewGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 由新 GUID 得到的 long 型唯一 ID。
        /// </summary>
        public static long GuidToLongID()
        {
            return BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
        }

        /// <summary>
        /// 线程安全的自增，返回增后的值。
        /// </summary>
        public static int CountIncrement(ref int count)
        {
            return Interlocked.Increment(ref count);
        }

        /// <summary>
        /// 当前时间。
        /// </summary>
        public static DateTime CurrentDateTime
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// 当前时间距 1970-01-01 (UTC) 的毫秒数。
        /// </summary>
        public static long TotalMilliseconds()
        {
            return GetDatatimeToJavaCalendarTimeInMillis(DateTime.Now);
        }

        /// <summary>
        /// 时间距 1970-01-01 (UTC) 的毫秒数，同 Java 的 Calendar.getTimeInMillis()。
        /// </summary>
        public static long GetDatatimeToJavaCalendarTimeInMillis(DateTime time)
        {
            return (long)(time.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// 两个时间相差的毫秒数 (end - start)。
        /// </summary>
        public static long GetDateTimeTicks(DateTime start, DateTime end)
        {
            return (long)(end - start).TotalMilliseconds;
        }

        /// <summary>
        /// 两个日期相差的天数 (end - start)，按日期部分计算。
        /// </summary>
        public static int GetDateTimeDaysDiff(DateTime end, DateTime start)
        {
            return (end.Date - start.Date).Days;
        }

        /// <summary>
        /// 字符串按 UTF-8 转 Base64。
        /// </summary>
        public static string ToBase64String(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// 是否全为数字。
        /// </summary>
        public static bool IsNum(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, "^[0-9]+$");
        }

        /// <summary>
        /// 是否含有汉字。
        /// </summary>
        public static bool IsExistChinese(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, "[\u4e00-\u9fa5]");
        }
    }
}
