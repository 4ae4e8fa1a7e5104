/*
 * Converts text to and from AES ciphertext and plain Base64 strings. The AES key is not stored;
 * BuildKey makes it from the timestamp argument, so decrypting needs the same timestamp that was
 * used to encrypt. The AES helpers log a failure and return an empty string. The Base64 helpers
 * log the error and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Privonex.MainSDK.V2.Common
{
    /// <summary>
    /// 加密解密类 AES,BASE64
    /// </summary>
    public class MyEncryptorTracking
    {
        public const string aeskey = "AES_KEY_PLACEHOLDER";
        /// <summary>
        /// Called inside the try blocks of both AES methods, so any exception thrown while building
        /// or setting the key is logged there and turned into an empty string.
        /// </summary>
        private static byte[] BuildKey(string seed)
        {
            string k = "jwsemcnsiopua" + "iuguangcomtracking";

            // The seed replaces the same number of characters starting at index 7, so the key
            // length stays fixed. For example, seed "12345" overwrites indices 7 to 11. Remove
            // throws if the seed runs past the end of the base string.
            string othersKey = k.Remove(7, seed.Length).Insert(7, seed);

            // The key bytes are the UTF-8 bytes of the patched string.
            return Encoding.UTF8.GetBytes(othersKey);
        }


        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="source">待加密的内容</param>
        /// <param name="timestamp">check key</param>
        /// <returns></returns>
        public static string EncryptAes(string source, long timestamp)
        {
            try
            {
                using (AesCryptoServiceProvider des = new AesCryptoServiceProvider())
                {
                    des.Key = BuildKey(timestamp.ToString());
                    // ECB uses no IV, so the same plaintext and timestamp always give the same
                    // ciphertext.
                    des.Mode = System.Security.Cryptography.CipherMode.ECB;
                    des.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                    using (ICryptoTransform ct = des.CreateEncryptor())
                    {
                        byte[] bytes_IKey = Encoding.UTF8.GetBytes(source);
                        // With PKCS7 padding, an empty source still produces one full block of
                        // output, not an empty array.
                        byte[] bytes_OKey = ct.TransformFinalBlock(bytes_IKey, 0, bytes_IKey.Length);

                        des.Clear();
                        des.Dispose();
                        return Convert.ToBase64String(bytes_OKey, 0, bytes_OKey.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("source:" + source + "timestamp:" + timestamp + "|AES加密失败:", ex);
                // An empty result means failure, and the log entry includes the source text and
                // the timestamp.
                return string.Empty;
            }
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="source">待解密的内容</param>
        /// <param name="timestamp">check key</param>
        /// <returns></returns>
        public static string DecryptAes(string source, long timestamp)
        {
            try
            {
                using (AesCryptoServiceProvider des = new AesCryptoServiceProvider())
                {
                    des.Key = BuildKey(timestamp.ToString());
                    des.Mode = System.Security.Cryptography.CipherMode.ECB;
                    des.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                    using (ICryptoTransform ct = des.CreateDecryptor())
                    {
                        byte[] bytes_IKey = Convert.FromBase64String(source);
                        // A wrong timestamp gives a different key, which typically breaks the
                        // padding check. The method then logs the error and returns an empty
                        // string.
                        byte[] bytes_OKey = ct.TransformFinalBlock(bytes_IKey, 0, bytes_IKey.Length);

                        des.Clear();
                        return Encoding.UTF8.GetString(bytes_OKey);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("source:" + source + "timestamp:" + timestamp + "|AES解密失败:", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Base64 加密
        /// </summary>
        /// <param name="value">待加密的内容</param>
        /// <returns></returns>
        public static string EncodeBase64(string value)
        {
            try
            {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("Base64加密失败:", ex);
                // Unlike the AES methods, a failure here goes back to the caller; for example, a
                // null value ends up here.
                throw ex;
            }
        }
        /// <summary>
        /// Base64 解密
        /// </summary>
        /// <param name="value">待解密的内容</param>
        /// <returns></returns>
        public static string DecodeBase64(string value)
        {
            try
            {
                // Input that is not valid Base64 throws FormatException, which is logged and
                // rethrown.
                byte[] bytes = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("Base64解密失败:", ex);
                throw ex;
            }
        }

    }
}
