/*
 * Encrypts and decrypts strings with AES in ECB mode under a key derived from a numeric timestamp,
 * and converts strings to and from UTF-8 Base64. EncryptAes and DecryptAes each build the key
 * through BuildKey, so a value decrypts only with the same timestamp used to encrypt it. Both AES
 * methods log and return an empty string on any failure, while the Base64 helpers log and rethrow.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Privonex.MainSDK.V2.Internal;

namespace Privonex.MainSDK.V2.Common
{
    public class MyEncryptorTracking
    {
        public const string aeskey = "YOUR_AES_KEY";
        private static byte[] BuildKey(string timestamp)
        {
            // Overwrites the resource string in place from index 7 with the timestamp digits,
            // keeping its length: for timestamp 12345 the characters at indices 7 to 11 are
            // replaced. If the resource is shorter than 7 plus the digit count, Remove throws and
            // the caller's catch turns that into an empty result.
            string text = StringResources.Get(0x3E6CC).Remove(7, timestamp.Length).Insert(7, timestamp);
            // AES accepts only 16, 24 or 32 key bytes, so the derived text must encode to one of
            // those lengths or the Key setter throws.
            return Encoding.UTF8.GetBytes(text);
        }
        public static string EncryptAes(string source, long timestamp)
        {
            try
            {
                using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
                {
                    aesCryptoServiceProvider.Key = MyEncryptorTracking.BuildKey(timestamp.ToString());
                    // ECB takes no IV, so decryption needs nothing but the same timestamp.
                    aesCryptoServiceProvider.Mode = CipherMode.ECB;
                    aesCryptoServiceProvider.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform cryptoTransform = aesCryptoServiceProvider.CreateEncryptor())
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(source);
                        byte[] array = cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length);
                        aesCryptoServiceProvider.Clear();
                        aesCryptoServiceProvider.Dispose();
                        return Convert.ToBase64String(array, 0, array.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                SdkLogger.Log.Error(StringResources.Get(0x3E710) + source + StringResources.Get(0x3E770) + timestamp.ToString() + StringResources.Get(0x3E78C), ex);
            }

            // Even empty input encrypts to one padding block, so an empty return here signals a
            // failure.
            return string.Empty;
        }
        public static string DecryptAes(string source, long timestamp)
        {
            try
            {
                using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
                {
                    aesCryptoServiceProvider.Key = MyEncryptorTracking.BuildKey(timestamp.ToString());
                    aesCryptoServiceProvider.Mode = CipherMode.ECB;
                    aesCryptoServiceProvider.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform cryptoTransform = aesCryptoServiceProvider.CreateDecryptor())
                    {
                        byte[] array = Convert.FromBase64String(source);
                        byte[] bytes = cryptoTransform.TransformFinalBlock(array, 0, array.Length);
                        aesCryptoServiceProvider.Clear();
                        return Encoding.UTF8.GetString(bytes);
                    }
                }
            }
            catch (Exception ex)
            {
                SdkLogger.Log.Error(StringResources.Get(0x3E792) + source + StringResources.Get(0x3E770) + timestamp.ToString() + StringResources.Get(0x3E78C), ex);
            }

            // Reached after bad Base64, a wrong timestamp (the padding check fails) or a too-short
            // key resource; callers cannot tell this from a decrypted empty string.
            return string.Empty;
        }
        public static string EncodeBase64(string value)
        {
            try
            {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
            }
            catch (Exception ex)
            {
                SdkLogger.Log.Error(StringResources.Get(0x3E7F2), ex);
                // Unlike the AES methods, Base64 failures such as a null value are logged and then
                // rethrown.
                throw ex;
            }
        }
        public static string DecodeBase64(string value)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception ex)
            {
                SdkLogger.Log.Error(StringResources.Get(0x3E844), ex);
                throw ex;
            }
        }
    }
}
