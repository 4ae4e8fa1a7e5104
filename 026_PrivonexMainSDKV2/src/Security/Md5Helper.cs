/*
 * Hashes text with MD5 and returns lowercase hex, either for the whole digest or for its middle
 * eight bytes.
 */
namespace Privonex.MainSDK.V2.Security
{
    using System;
    using System.Security.Cryptography;
    using System.Text;
    using Privonex.MainSDK.V2.Internal;

    internal class Md5Helper
    {
        public static string Md5Hex(string text)
        {
            MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
            // Encoding.Default depends on the platform, so hashes of non-ASCII text may differ
            // between machines.
            return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(text))).Replace(StringResources.Get(494), "").ToLower();
        }

        public static string Md5Hex16(string text)
        {
            MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
            // Offset 4 and length 8 take digest bytes 4 to 11.
            return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(text)), 4, 8).Replace(StringResources.Get(494), "").ToLower();
        }
    }
}
