/*
 * Encrypts and decrypts text with AES in ECB mode with PKCS7 padding, using Base64 for the
 * ciphertext. The key is a string-table entry with the caller's timestamp digits spliced in at
 * index 7, so decryption needs the same timestamp that was used to encrypt. The AES methods log
 * and return an empty string on failure. The Base64 helpers log and rethrow.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;
using Resources;

namespace Privonex.Compete.CompeteSDK.Common
{
    public class MyEncryptorTracking
    {
        /// <summary>
        /// AES加密时的key
        /// </summary>
        public const string aeskey = "YOUR_AES_KEY";
        /// <summary>
        /// 获取AES的密钥
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static byte[] GetAesKey(string e)
        {
            // Remove deletes as many characters as the timestamp has, starting at index 7, and
            // Insert puts the digits in their place, so the key keeps the base string's length. A
            // 10-digit timestamp fills characters 7 through 16. The base entry must have at least
            // 7 plus that many characters. Its UTF-8 length must be 16, 24 or 32 bytes for the key
            // setter to accept it.
            string sAESKey = StringTable.GetString(2244).Remove(7, e.Length).Insert(7, e);
            return Encoding.UTF8.GetBytes(sAESKey);
        }              
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncryptAes(string source,long timestamp)
        {
            try
            {
                using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
                {
                    aesCryptoServiceProvider.Key = GetAesKey(timestamp.ToString());
                    // ECB uses no IV, so the timestamp-derived key and the text are the only
                    // inputs.
                    aesCryptoServiceProvider.Mode = CipherMode.ECB;
                    aesCryptoServiceProvider.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform cTransform = aesCryptoServiceProvider.CreateEncryptor())
                    {
                        byte[] toEncyrptArray = Encoding.UTF8.GetBytes(source);
                        byte[] resultArray = cTransform.TransformFinalBlock(toEncyrptArray, 0, toEncyrptArray.Length);
                        aesCryptoServiceProvider.Clear();
                        aesCryptoServiceProvider.Dispose();  

                        // Even an empty source pads to one 16-byte block, which is 24 Base64
                        // characters, so an empty return only ever means failure.
                        return Convert.ToBase64String(resultArray, 0, resultArray.Length);
                    }
                }
            }
            catch(Exception ex)
            {
                Logging.LogProvider.Log.Error(StringTable.GetString(2312) + source + StringTable.GetString(2424) + timestamp.ToString() + StringTable.GetString(2452), ex);
                return string.Empty;
            }  
        }
     
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecryptAes(string source,long timestamp)
        {
            try
            {
                using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
                {
                    aesCryptoServiceProvider.Key = GetAesKey(timestamp.ToString());
                    aesCryptoServiceProvider.Mode = CipherMode.ECB;
                    aesCryptoServiceProvider.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform cTransform = aesCryptoServiceProvider.CreateDecryptor())
                    {
                        // Invalid Base64, or a wrong timestamp that leaves the padding unreadable,
                        // usually throws and ends in the empty-string return.
                        byte[] toEncyrptArray = Convert.FromBase64String(source);
                        byte[] resultArray = cTransform.TransformFinalBlock(toEncyrptArray, 0, toEncyrptArray.Length);
                        aesCryptoServiceProvider.Clear();

                        return Encoding.UTF8.GetString(resultArray);
                    }
                }
            }
            catch(Exception ex)
            {
                Logging.LogProvider.Log.Error(StringTable.GetString(2458) + source + StringTable.GetString(2424) + timestamp.ToString() + StringTable.GetString(2452), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 加密base64
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeBase64(string value)
        {
            try
            {
                // A null value throws in GetBytes. The error is logged and then rethrown to the
                // caller.
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
            }
            catch (Exception ex)
            {
                Logging.LogProvider.Log.Error(StringTable.GetString(2570), ex);
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeBase64(string value)
        {
            try
            {
                byte[] valueArray = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(valueArray);
            }
            catch (Exception ex)
            {
                Logging.LogProvider.Log.Error(StringTable.GetString(2668), ex);
                throw ex;
            }
        }    
    }
}
