using System;

namespace Privonex.ClientShell.V2.Extension
{
    public static class StringExtension
    {
        /// <summary>
        /// Bytes of a base64 text; null when the text is not base64.
        /// </summary>
        public static byte[] BytesFromBase64String(this string aValue)
        {
            try
            {
                return Convert.FromBase64String(aValue);
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
