using System;
using System.Globalization;
using System.Security.Cryptography;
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
        /// 时间距 1970-01-01 (UTC) 的毫秒数，同 Java 的 Calendar.getTimeInMillis()。
        /// </summary>
        public static long GetDatatimeToJavaCalendarTimeInMillis(DateTime time)
        {
            return (long)(time.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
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
        public static string ToBase64String(this string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// 是否含有汉字。
        /// </summary>
        public static bool IsExistChinese(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, "[\u4e00-\u9fa5]");
        }

        /// <summary>
        /// 线程安全的自增 (long)，返回增后的值。
        /// </summary>
        public static long CountIncrement(ref long count)
        {
            return Interlocked.Increment(ref count);
        }

        /// <summary>
        /// 点击率存库倍数：点击率条件值按 值 * CtrMultiples / 100 写入查询参数。
        /// </summary>
        public static int CtrMultiples = 1000;

        /// <summary>
        /// 查重标记：同一字符串得到同一 long 值 (MD5 前 8 字节)，空串或 null 为 0。
        /// 标记存入数据库，故不用 string.GetHashCode。
        /// </summary>
        public static long GetRepeatTag(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0L;
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToInt64(md5.ComputeHash(Encoding.UTF8.GetBytes(value)), 0);
            }
        }

        /// <summary>
        /// 值转 SQL 字面量：字符串 (及日期) 用单引号框起，内部单引号成对；数字原样；null 为 NULL。
        /// </summary>
        public static string SqlStringGetValue(object value)
        {
            if (value == null || value is DBNull) return "NULL";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is Enum) return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            if (value is DateTime) value = ((DateTime)value).SqliteDateTimeToString();
            if (value is IFormattable && !(value is string))
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return "'" + value.ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// SQLite 存放的日期时间文本 (yyyy-MM-dd HH:mm:ss)。
        /// </summary>
        public static string SqliteDateTimeToString(this DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 查询区间起点：当天 00:00:00。
        /// </summary>
        public static string ToDBStart(this DateTime time)
        {
            return time.Date.SqliteDateTimeToString();
        }

        /// <summary>
        /// 查询区间终点：当天 23:59:59。
        /// </summary>
        public static string ToDBEnd(this DateTime time)
        {
            return time.Date.AddDays(1).AddSeconds(-1).SqliteDateTimeToString();
        }

        /// <summary>
        /// 精确到分的日期时间文本；isEnd 为真时取该分钟的最后一秒 (区间终点)，否则取第 0 秒。
        /// </summary>
        public static string ToStandardDateHM(this DateTime time, bool isEnd = false)
        {
            return time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) + (isEnd ? ":59" : ":00");
        }

        /// <summary>
        /// 文本文件的编码：按文件头 (BOM) 判断 UTF-8 / UTF-16 LE / UTF-16 BE，无 BOM 为系统默认 (ANSI) 编码。
        /// </summary>
        public static Encoding GetFileType(string path)
        {
            byte[] head = new byte[3];
            int n;
            using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
            {
                n = fs.Read(head, 0, 3);
            }
            if (n >= 3 && head[0] == 0xEF && head[1] == 0xBB && head[2] == 0xBF) return Encoding.UTF8;
            if (n >= 2 && head[0] == 0xFF && head[1] == 0xFE) return Encoding.Unicode;
            if (n >= 2 && head[0] == 0xFE && head[1] == 0xFF) return Encoding.BigEndianUnicode;
            return Encoding.Default;
        }
    
        /// <summary>
        /// 去掉通配符的括号 { } 后的文本 (括号内的默认词保留)。
        /// </summary>
        public static string GetStringExcludeBrackets(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Replace("{", "").Replace("}", "");
        }
    }
}
