/*
 * Produces lowercase hex MD5 digests of a string: either all 32 hex characters, or the 16
 * characters taken from digest bytes 4 through 11.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Privonex.MainSDK.V2.MyOthers
{
    internal class Md5Helper
    {
        public static string Md5Encrypt(string toBeEncrypted)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            // Bytes come from Encoding.Default, so non-ASCII input can hash differently depending
            // on the platform's default encoding.
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(toBeEncrypted))).Replace("-", "").ToLower();
        }
        public static string Md5SixteenEncrypt(string toBeEncrypted)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(toBeEncrypted)), 4, 8).Replace("-", "").ToLower();
        }
    }
}
