/*
 * APIConfig holds process-wide static settings that other classes read directly, as APIAuthHeader
 * does for ApiKey and AppId: request rate, timeout, API version, host, encoding, and the
 * application and OAuth credentials. APIEncrypt turns a string into a token in three steps.
 * MyEncryption hashes the input with MD5 into 32 lowercase hex characters. It then encrypts that
 * text with AES-CBC, using the key's first 16 characters as the AES key and the next 16 as the IV,
 * and hex-encodes the ciphertext. DecryptAES and strToToHexByte run that path in reverse: they
 * parse the hex, decrypt with the same key and IV rules, and decode the bytes as UTF-8.
 */
using System;
using System.Text;
using Pro.Common;
using Pro.Custom.HttpRequest;
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;
using Privonex.Loginapi.ZenriRia.Model;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Privonex.Loginapi.ZenriRia.Common
{
    /// <summary>
    /// API基础配置
    /// </summary>
    [Serializable]
    public class APIConfig
    {
        public static int APICountPerminute = 7;
        public static int APITimeOut = 60000;
        public static string ApiVersion = "v2";
        public static string APIHost = "https://api.e.qihoo.com/";
        public static Encoding APIEncoding = Encoding.UTF8;

        private static string apiKey = "YOUR_API_KEY";
        private static string apiSecretID = "YOUR_API_SECRET";
        private static string appId = "YOUR_APP_ID";
        private static string oAuthAppID = "YOUR_OAUTH_APP_ID";
        private static string oAuthAppkey = "YOUR_OAUTH_APP_KEY";
        private static string oAuthAppsecret = "YOUR_OAUTH_APP_SECRET";
        public static string OAuthRedirectUri = "http://www.redirect.example";

        /// <summary>
        /// Each setter replaces the shared static value without locking, so an assignment is seen
        /// by every later reader in the process, including each APIAuthHeader.apiKey and appId
        /// read.
        /// </summary>
        public static string ApiKey { get => apiKey; set => apiKey = value; }
        public static string ApiSecretID { get => apiSecretID; set => apiSecretID = value; }
        public static string AppId { get => appId; set => appId = value; }
        public static string OAuthAppID { get => oAuthAppID; set => oAuthAppID = value; }
        public static string OAuthAppkey { get => oAuthAppkey; set => oAuthAppkey = value; }
        public static string OAuthAppsecret { get => oAuthAppsecret; set => oAuthAppsecret = value; }
    }

    [Serializable]
    public class APIEncrypt
    {
        /// <summary>
        /// Encodes the text with the given encoding, hashes it, and writes each of the 16 hash
        /// bytes as two lowercase hex digits ("x2"), so the result is always 32 characters.
        /// </summary>
        private static string GetMD5Str(Encoding eCode, string sourceStr)
        {
            byte[] bytesStr = eCode.GetBytes(sourceStr);
            byte[] newBytesStr = MD5.Create().ComputeHash(bytesStr);
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < newBytesStr.Length; i++)
            {
                sBuilder.Append(newBytesStr[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }
        /// <summary>
        /// Only the first 16 characters of key and iv are used, ASCII-encoded to 16 bytes each,
        /// which makes this AES with a 128-bit key and block. Zero padding fills the input up to a
        /// multiple of 16 bytes. A 32-character MD5 hex string is already 32 bytes, so nothing is
        /// added and the output is 32 bytes, or 64 hex characters. Any exception, such as a key
        /// shorter than 16 characters, is swallowed and the plaintext comes back unchanged.
        /// </summary>
        private static string EncryptAES(string encryptString, string key, string iv)
        {
            try
            {
                byte[] byteString = Encoding.UTF8.GetBytes(encryptString);
                SymmetricAlgorithm symmetric = Rijndael.Create();
                symmetric.Key = Encoding.ASCII.GetBytes(key.Substring(0, 16));   // Set key to symmetric
                symmetric.IV = Encoding.ASCII.GetBytes(iv.Substring(0, 16));    // Set init vector to symmetric
                symmetric.Mode = CipherMode.CBC;                                // CBC 
                symmetric.Padding = PaddingMode.Zeros;                           // Zero填充
                System.IO.MemoryStream ms = new System.IO.MemoryStream();      // Set buffer for encrypt
                CryptoStream cs = new CryptoStream(ms, symmetric.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(byteString, 0, byteString.Length);
                // FlushFinalBlock must run before ms.ToArray(); otherwise the last block stays
                // inside the encryptor and the output is short.
                cs.FlushFinalBlock();
                byte[] result = ms.ToArray();
                StringBuilder sBuilder = new StringBuilder();
                for (int i = 0; i < result.Length; i++)
                {
                    sBuilder.Append(result[i].ToString("x2"));
                }

                ms.Close();
                cs.Close();
                return sBuilder.ToString();
            }
            catch (Exception)
            {
                return encryptString;
            }
        }

        /// <summary>
        /// On any failure the input string is returned unchanged. This includes strToToHexByte
        /// returning null, which makes cs.Write throw inside the try.
        /// </summary>
        private static string DecryptAES(string decryptString, string key, string iv)
        {
            try
            {
                byte[] byteString = strToToHexByte(decryptString);
                SymmetricAlgorithm symmetric = Rijndael.Create();
                symmetric.Key = Encoding.ASCII.GetBytes(key.Substring(0, 16));
                symmetric.IV = Encoding.ASCII.GetBytes(iv.Substring(0, 16));
                symmetric.Padding = PaddingMode.Zeros;
                symmetric.Mode = CipherMode.CBC;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                CryptoStream cs = new CryptoStream(ms, symmetric.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(byteString, 0, byteString.Length);
                cs.FlushFinalBlock();
                //result
                byte[] result = ms.ToArray();
                return Encoding.UTF8.GetString(result);
            }
            catch (Exception)
            {
                return decryptString;
            }
        }

        /// <summary>
        /// Spaces are removed first, so "0a 1f" parses as "0a1f" and gives {0x0A, 0x1F}. An
        /// odd-length string gets a trailing space, which makes the last two-character slice (for
        /// example "c " from "abc") fail to parse, so the method returns null.
        /// </summary>
        private static byte[] strToToHexByte(string hexString)
        {
            try
            {
                hexString = hexString.Replace(" ", "");
                if ((hexString.Length % 2) != 0) hexString += " ";
                byte[] returnBytes = new byte[hexString.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                    returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                return returnBytes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// aKey needs at least 32 characters: the first 16 are the AES key and the next 16 the IV.
        /// A shorter key makes Substring throw, and the exception reaches the caller. Otherwise the MD5
        /// hex of the input is encrypted, giving 64 lowercase hex characters.
        /// </summary>
        public static string MyEncryption(string pToEncrypt, string aKey)
        {
            try
            { 
                string md5Accesstoken = GetMD5Str(Encoding.UTF8, pToEncrypt);
                string myKeyStr = aKey.Substring(0,16);
                // Takes characters 16 through 31 as the IV and ignores anything after them, so two
                // keys that share their first 32 characters give the same result.
                string myIVStr = aKey.Substring(16,16);
                // Because EncryptAES returns its input when it fails, a failure here yields the
                // 32-character MD5 hex instead of 64 characters of ciphertext.
                string strResult = EncryptAES(md5Accesstoken, myKeyStr, myIVStr);
                return strResult;
            }
            catch
            {
                  throw;
            }
        }
    }
}
