/*
 * Hashes text with MD5 and returns it as lowercase hex. Encoding.Default turns the text into
 * bytes. BitConverter.ToString writes each byte as two hex digits joined by hyphens, and a
 * string-table entry is removed from that text before lowercasing.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Resources;
using System.Security.Cryptography;

namespace Hashing
{
    class Md5Hasher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5Hex(string e)
        {
            MD5CryptoServiceProvider oCSP = new MD5CryptoServiceProvider();
            return BitConverter.ToString(oCSP.ComputeHash(Encoding.Default.GetBytes(e))).Replace(StringTable.GetString(2196), "").ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5ShortHex(string e)
        {
            MD5CryptoServiceProvider oCSP = new MD5CryptoServiceProvider();
            // Reads only 8 digest bytes starting at index 4, so bytes 4 through 11 of the 16 are
            // kept.
            return BitConverter.ToString(oCSP.ComputeHash(Encoding.Default.GetBytes(e)), 4, 8).Replace(StringTable.GetString(2196), "").ToLower();
        }
    }
}
