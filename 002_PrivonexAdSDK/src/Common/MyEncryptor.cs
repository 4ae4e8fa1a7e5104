/*
 * Encrypts and decrypts text with AES in ECB mode with PKCS7 padding, carrying the ciphertext as
 * Base64, and computes a shortened MD5 hex digest. Both AES methods build their key through
 * GetAesKey, which splices the caller's timestamp into the fixed aeskey text, so a string can only
 * be decrypted with the same timestamp it was encrypted with.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Linq;
using Privonex.AdSDK.Log;

namespace Privonex.AdSDK.Common
{
    /// <summary>
    /// AES加解密及MD5摘要
    /// </summary>
    class MyEncryptor
    {
        internal const string aeskey = @"AES_KEY_PLACEHOLDER_32_CHARS_XXX";
        #region AES加解密
        /// <summary>
        /// 得到aeskey
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        private static byte[] GetAesKey(string timestamp)
        {
            // The timestamp overwrites as many characters as it has, starting at index 7, so the
            // key keeps the length of aeskey; a 13-digit timestamp replaces characters 7 through
            // 19. A timestamp longer than aeskey's length minus 7 makes Remove throw
            // ArgumentOutOfRangeException.
            string skey = aeskey.Remove(7, timestamp.Length).Insert(7, timestamp);
            return Encoding.UTF8.GetBytes(skey);
        }

        /// <summary>
        /// 用AES加密文本
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        internal static String EncryptAes(string source, long timestamp)
        {
            using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
            {
                aesProvider.Key = GetAesKey(timestamp.ToString());
                // ECB uses no IV, so the same text and timestamp always give the same Base64
                // output.
                aesProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
                aesProvider.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform encryptor = aesProvider.CreateEncryptor())
                {
                    byte[] byteSource = Encoding.UTF8.GetBytes(source);
                    byte[] byteResult = encryptor.TransformFinalBlock(byteSource, 0, byteSource.Length);
                    aesProvider.Clear();
                    aesProvider.Dispose();

                    return Convert.ToBase64String(byteResult, 0, byteResult.Length);
                }
            }
        }

        /// <summary>
        /// 用AES解密文本
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        internal static string DecryptAes(string source, long timestamp)
        {
            using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
            {
                aesProvider.Key = GetAesKey(timestamp.ToString());
                aesProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
                aesProvider.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform decryptor = aesProvider.CreateDecryptor())
                {
                    //用AES方式解密文本
                    byte[] byteSource = Convert.FromBase64String(source);
                    // A wrong timestamp or altered input usually fails the PKCS7 padding check
                    // here with a CryptographicException; input that is not Base64 has already
                    // thrown a FormatException.
                    byte[] byteResult = decryptor.TransformFinalBlock(byteSource, 0, byteSource.Length);

                    aesProvider.Clear();

                    return Encoding.UTF8.GetString(byteResult);
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取md5 16位密文
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string MD5_16(string value)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Of the 16 hash bytes, only bytes 4 to 11 are kept, printed as 16 uppercase hex
            // digits once the dashes are removed; the input is encoded with Encoding.Default, not
            // the UTF-8 used by the AES methods.
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(value)), 4, 8).Replace("-", "");
        }
    }
}
