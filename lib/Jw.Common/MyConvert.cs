using System;

namespace Jw.Common
{
    /// <summary>
    /// 类型转换：与 Pro.Common.MyConvert 同一实现 (扩展方法形式在 Pro.Common)。
    /// </summary>
    public static class MyConvert
    {
        public static int ToInt(object value, int defaultValue = 0)
        {
            return Pro.Common.MyConvert.ToInt(value, defaultValue);
        }

        public static long ToLong(object value, long defaultValue = 0L)
        {
            return Pro.Common.MyConvert.ToLong(value, defaultValue);
        }

        public static double ToDouble(object value, double defaultValue = 0.0)
        {
            return Pro.Common.MyConvert.ToDouble(value, defaultValue);
        }

        public static decimal ToDecimal(object value, decimal defaultValue = 0m)
        {
            return Pro.Common.MyConvert.ToDecimal(value, defaultValue);
        }

        public static DateTime ToDateTime(object value, string format = "")
        {
            return Pro.Common.MyConvert.ToDateTime(value, format);
        }
    }
}
