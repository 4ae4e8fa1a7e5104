/*
 * Hashes a string with MD5 after encoding it in the platform default encoding and returns
 * lowercase hex, either the full 16-byte digest or a shorter slice from its middle.
 */
using System;
using System.Text;

namespace Hashing
{
    class HashHelper
    {

        public static string ComputeMd5Hex(string input)

        {

            System.Security.Cryptography.MD5CryptoServiceProvider provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // Removing the dashes BitConverter inserts gives 32 hex characters.
            return BitConverter.ToString(provider.ComputeHash(Encoding.Default.GetBytes(input))).Replace("-", "").ToLower();

        }



        public static string ComputeMd5ShortHex(string input)

        {

            System.Security.Cryptography.MD5CryptoServiceProvider provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // Takes 8 bytes starting at index 4, so 16 hex characters.
            return BitConverter.ToString(provider.ComputeHash(Encoding.Default.GetBytes(input)), 4, 8).Replace("-", "").ToLower();
        }
    }
}
