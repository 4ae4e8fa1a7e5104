/*
 * Turns a string into a lowercase hex MD5 digest of its Encoding.Default bytes, either the full 32
 * characters or a 16-character middle slice.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
namespace App.Hashing
{
    internal partial class Md5Hasher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5Hex(string a)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(a))).Replace("-", "").ToLower();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5HexSegment(string a)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Takes 8 digest bytes starting at index 4 (bytes 4 to 11), so 16 hex characters once
            // dashes are removed.
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(a)), 4, 8).Replace("-", "").ToLower();
        }
    }
}
