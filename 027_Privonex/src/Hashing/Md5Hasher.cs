/*
 * Hashes a string with MD5 after encoding it with the system-dependent Encoding.Default, then
 * returns lowercase hex text of either the full digest or its middle eight bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using ApiHgMBVHb7QC6e4h6;

namespace Hashing
{
    internal class Md5Hasher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5Hex(string c)
        {
            // Every occurrence of resource string 1396 is removed from BitConverter's
            // dash-separated hex text before lowercasing.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.Default.GetBytes(c))).Replace(StringResources.GetString(1396), "").ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeMd5HalfHex(string c)
        {
            // Offset 4 and length 8 select digest bytes 4 to 11 of the 16.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.Default.GetBytes(c)), 4, 8).Replace(StringResources.GetString(1396), "").ToLower();
        }
    }
}
