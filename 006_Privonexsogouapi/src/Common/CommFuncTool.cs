using System;
using System.Text;

namespace usccTool
{
    /// <summary>
    /// Text helpers of the page-preview service.
    /// </summary>
    internal static class commFuncTool
    {
        /// <summary>
        /// Decodes base64 text as UTF-8. With aIgnoreError an invalid input gives an empty string
        /// instead of an exception.
        /// </summary>
        internal static string DecodeBase64(string aBase64, bool aIgnoreError)
        {
            return Decode(aBase64, Encoding.UTF8, aIgnoreError);
        }

        /// <summary>
        /// Decodes base64 text as GB2312 (code page 936).
        /// </summary>
        internal static string DecodeBase64_Gb2312(string aBase64, bool aIgnoreError)
        {
            return Decode(aBase64, Encoding.GetEncoding(936), aIgnoreError);
        }

        private static string Decode(string aBase64, Encoding aEncoding, bool aIgnoreError)
        {
            if (string.IsNullOrEmpty(aBase64)) return string.Empty;
            try
            {
                return aEncoding.GetString(Convert.FromBase64String(aBase64));
            }
            catch (FormatException)
            {
                if (aIgnoreError) return string.Empty;
                throw;
            }
        }
    }
}
