using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 登录密码加密：密码的MD5十六进制串，以密钥前16位为Key、后16位为IV做AES-CBC（零填充），输出小写十六进制
    /// </summary>
    public class APIEncrypt
    {
        private static string GetMD5Str(Encoding eCode, string sourceStr)
        {
            byte[] hash = MD5.Create().ComputeHash(eCode.GetBytes(sourceStr));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        private static string EncryptAES(string encryptString, string key, string iv)
        {
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(encryptString);
                SymmetricAlgorithm symmetric = Rijndael.Create();
                symmetric.Key = Encoding.ASCII.GetBytes(key.Substring(0, 16));
                symmetric.IV = Encoding.ASCII.GetBytes(iv.Substring(0, 16));
                symmetric.Mode = CipherMode.CBC;
                symmetric.Padding = PaddingMode.Zeros;
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, symmetric.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(bytes, 0, bytes.Length);
                cs.FlushFinalBlock();
                byte[] result = ms.ToArray();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < result.Length; i++)
                {
                    sb.Append(result[i].ToString("x2"));
                }
                cs.Close();
                return sb.ToString();
            }
            catch (Exception)
            {
                return encryptString;
            }
        }

        /// <summary>
        /// aKey至少32位：前16位为Key，其后16位为IV；更短时异常抛给调用方
        /// </summary>
        public static string MyEncryption(string pToEncrypt, string aKey)
        {
            try
            {
                string md5 = GetMD5Str(Encoding.UTF8, pToEncrypt);
                return EncryptAES(md5, aKey.Substring(0, 16), aKey.Substring(16, 16));
            }
            catch
            {
                throw;
            }
        }
    }
}
