using System;

namespace Privonex.Loginapi.baiduapi
{
    /// <summary>
    /// Local time helpers for the time sync: milliseconds on the GMT+8 Unix clock the sign-in APIs use.
    /// </summary>
    internal static class DateTimeHelper
    {
        private static readonly DateTime Gmt8Epoch = new DateTime(1970, 1, 1, 8, 0, 0);

        internal static long GetGTM8TimeUnix()
        {
            return (long)(DateTime.Now - Gmt8Epoch).TotalMilliseconds;
        }

        internal static long GetDateTimeTicks(DateTime start, DateTime end)
        {
            return (long)(end - start).TotalMilliseconds;
        }
    }
}
