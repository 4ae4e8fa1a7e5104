using System;
using System.Security.Cryptography;
using System.Text;

namespace Privonex.AdSDK.Common
{
    /// <summary>
    /// Signing helpers of the click links.
    /// </summary>
    internal class Utilts
    {
        /// <summary>
        /// MD5 of the UTF-8 text as 32 lower-case hex digits.
        /// </summary>
        internal static string GetMd5ID(string aValue)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(aValue));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Unix time in seconds of a local time.
        /// </summary>
        internal static long CstTimeToStamp(DateTime aTime)
        {
            return (long)(aTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
