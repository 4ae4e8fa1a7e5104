/*
 * Hashes a string's bytes under Encoding.Default with MD5 and renders the digest as lowercase hex
 * text, either whole or as an eight-byte slice.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using mkrMltGLqHoGcykXhR;
using System.Runtime.CompilerServices;

namespace Hashing
{
    internal class Md5Hasher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5Hex(string text)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return BitConverter.ToString(md5.ComputeHash(
                    Encoding.Default.GetBytes(text))).Replace(StringResolver.mvoDK5H97E(1396), "").ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5ShortHex(string text)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // The overload with arguments 4 and 8 formats only digest bytes 4 through 11 of the
            // 16, so this result covers half of the hash.
            return BitConverter.ToString(md5.ComputeHash(
                    Encoding.Default.GetBytes(text)), 4, 8).Replace(StringResolver.mvoDK5H97E(1396), "").ToLower();
        }
    }
}
