using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Pro.Common.Log;

namespace Pro.Common
{
    /// <summary>
    /// 加解密：本地存储用 (Local)、接口数据用 (Deploy)，以及 MD5。
    /// 密串 = 随机前缀 + DES(明文) 的十六进制 + 随机后缀；动态密钥密串 = 随机令牌 + MD5(安全令牌+时间戳) + DES(明文)。
    /// 密钥与 Privonex.MainSDK 中同一加密类一样，只放占位值 (真实密钥不在仓库中)。
    /// </summary>
    public class MyEncryptor
    {
        public static readonly MyEncryptor Local = new MyEncryptor("YOUR_SECURITY_TOKEN", "YOUR_KEY", 6, 5, 5);
        public static readonly MyEncryptor Deploy = new MyEncryptor("YOUR_SECURITY_TOKEN", "YOUR_KEY", 6, 5, 5);

        private readonly string _securitytoken;//安全令牌
        private readonly string _seckey;//秘钥
        private readonly int _tokenLen;//令牌长度
        private readonly int _conStrLenNumBefore;//前缀长度
        private readonly int _conStrLenNumAfter;//后缀长度
        private static readonly string[] strKey = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X" };
        private static readonly Random random = new Random();

        public MyEncryptor(string securitytoken, string seckey, int tokenLen, int conStrLenNumBefore, int conStrLenNumAfter)
        {
            _securitytoken = securitytoken;
            _seckey = seckey;
            _tokenLen = tokenLen;
            _conStrLenNumBefore = conStrLenNumBefore;
            _conStrLenNumAfter = conStrLenNumAfter;
        }

        /// <summary>
        /// 加密：空串返回空串。
        /// </summary>
        public string MyEncryption(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
            {
                return string.Empty;
            }
            return RandomString(_conStrLenNumBefore) + DesEncrypt(plainText, _seckey) + RandomString(_conStrLenNumAfter);
        }

        /// <summary>
        /// 解密：去掉前后随机串再 DES 解密；格式不符返回空串。
        /// </summary>
        public string MyDecryption(string text)
        {
            if (!string.IsNullOrEmpty(text) && text.Length > _conStrLenNumBefore + _conStrLenNumAfter)
            {
                text = text.Remove(0, _conStrLenNumBefore);
                text = text.Remove(text.Length - _conStrLenNumAfter);
                return DesDecrypt(text, _seckey);
            }
            return string.Empty;
        }

        /// <summary>
        /// 动态密钥解密：time 须与加密时的时间戳一致，否则返回空串。
        /// </summary>
        public string AdvKeyDecryption(string text, long time)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= _tokenLen)
            {
                return string.Empty;
            }
            text = text.Remove(0, _tokenLen);
            string secTime = MD5Encrypt(_securitytoken + time.ToString());
            if (secTime.Length > text.Length || string.CompareOrdinal(text.Substring(0, secTime.Length), secTime) != 0)
            {
                return string.Empty;
            }
            return DesDecrypt(text.Remove(0, secTime.Length), _seckey);
        }

        /// <summary>
        /// 32 位 MD5 (小写十六进制)。
        /// </summary>
        public static string MD5Encrypt(string value)
        {
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(value))).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// 16 位 MD5 (32 位结果的第 9 到 24 位)。
        /// </summary>
        public static string MD5Encrypt16(string value)
        {
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(value)), 4, 8).Replace("-", "").ToLower();
            }
        }

        private static string RandomString(int length)
        {
            var sb = new StringBuilder();
            lock (random)
            {
                for (int i = 0; i < length; i++) sb.Append(strKey[random.Next(strKey.Length)]);
            }
            return sb.ToString();
        }

        private static string DesEncrypt(string plainText, string key)
        {
            try
            {
                using (var des = new DESCryptoServiceProvider())
                {
                    des.Key = Encoding.ASCII.GetBytes(key);
                    des.IV = Encoding.ASCII.GetBytes(key);
                    var sb = new StringBuilder();
                    using (var ms = new MemoryStream())
                    using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] input = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(input, 0, input.Length);
                        cs.FlushFinalBlock();
                        foreach (byte b in ms.ToArray()) sb.AppendFormat("{0:X2}", b);
                    }
                    return sb.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("DesEncrypt失败", ex);
                return string.Empty;
            }
        }

        private static string DesDecrypt(string hex, string key)
        {
            try
            {
                using (var des = new DESCryptoServiceProvider())
                {
                    des.Key = Encoding.ASCII.GetBytes(key);
                    des.IV = Encoding.ASCII.GetBytes(key);
                    byte[] input = new byte[hex.Length / 2];
                    for (int i = 0; i < input.Length; i++) input[i] = (byte)Convert.ToInt32(hex.Substring(i * 2, 2), 16);
                    using (var ms = new MemoryStream())
                    using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(input, 0, input.Length);
                        cs.FlushFinalBlock();
                        return Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("DesDecrypt失败：信息格式不符合约定", ex);
                return string.Empty;
            }
        }
    }
}
