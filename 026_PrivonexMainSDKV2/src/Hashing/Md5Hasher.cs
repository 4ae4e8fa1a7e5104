/*
 * Computes lowercase hexadecimal MD5 digests of a string after encoding it with Encoding.Default,
 * so results can differ between machines whose default encodings differ; one method returns the
 * whole digest, the other a middle slice.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace Hashing
{
    internal class Md5Hasher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeHexHash(string input)
        {
            MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
            return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(input))).Replace("-", "").ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeHexHashFragment(string input)
        {
            MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
            // Takes bytes 4 through 11 of the 16-byte digest, giving 16 hex characters equal to
            // characters 8 through 23 of ComputeHexHash for the same input.
            return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(input)), 4, 8).Replace("-", "").ToLower();
        }
    }
}
