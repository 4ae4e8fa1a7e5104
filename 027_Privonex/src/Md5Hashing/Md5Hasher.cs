/*
 * Hashes the Encoding.Default bytes of a string with MD5 and returns lowercase hex, either for all
 * 16 digest bytes or for the middle eight.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Md5Hashing
{
    /// <summary>
    /// 加密解密类
    /// 存放加密解密，弱加密算法
    /// </summary>
    class Md5Hasher
    {
        /// <summary>
        /// 32位数的小写md5
        /// </summary>
        public static string ComputeMd5Hex(string input)
        {
            MD5CryptoServiceProvider md5_epp = new MD5CryptoServiceProvider();
            // BitConverter gives pairs such as "A1-B2", so removing the dashes leaves 32 hex
            // digits for the 16-byte digest.
            return BitConverter.ToString(md5_epp.ComputeHash(Encoding.Default.GetBytes(input))).Replace("-", "").ToLower();
        }

        /// <summary>
        /// 16位数的小写md5
        /// </summary>
        public static string ComputeMd5ShortHex(string input)
        {
            MD5CryptoServiceProvider md5_epp = new MD5CryptoServiceProvider();
            // Digest bytes 4 through 11 give 8 bytes, so 16 hex digits.
            return BitConverter.ToString(md5_epp.ComputeHash(Encoding.Default.GetBytes(input)), 4, 8).Replace("-", "").ToLower();
        }
    }
}
