/*
 * Encodes text with DES into uppercase hex wrapped in random filler, and decodes it by cutting the
 * filler off by count. Encrypt also prepends preKeyCount random characters and the MD5 hex of KEY
 * plus a tick value. Decrypt strips that prefix and checks the digest, so both sides need the same
 * ticks, KEY and constructor lengths. The public methods use workKey as the DES key, and decode
 * failures return an empty string instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Security.Text;

namespace TokenProtection
{
	/// <summary>
	/// 加解密类
	/// </summary>
    internal class TokenCodec : ITextCipher
    {
        private string KEY = string.Empty;
        private string workKey = string.Empty;
        /// <summary>
        /// These are the filler lengths: preKeyCount chars prefix the Encrypt output, while
        /// mergeLen1 and mergeLen2 chars wrap the DES hex. The constructor always overwrites these
        /// defaults.
        /// </summary>
        private int preKeyCount = 6;
        private int mergeLen1 = 5;
        private int mergeLen2 = 5;
        /// <summary>
        /// This is the alphabet for filler characters. The filler is never checked on decode; it is
        /// only cut off by length.
        /// </summary>
        private string[] randomStr;

        internal TokenCodec(string key, string wk, int pC, int ml1, int ml2)
        {
            randomStr = new string[]
            {
                "9", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J",
                "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U",
                "V", "W", "T", "X", "Y", "Z"
            };
            KEY = key;
            workKey = wk;
            preKeyCount = pC;
            mergeLen1 = ml1;
            mergeLen2 = ml2;
        }

        /// <summary>
        /// 返回加密串
        /// </summary>
        /// <param name="plainText">密码明文</param>
        /// <param name="sTicks">随机因子</param>
        /// <returns>加密串：随机前缀n位 + 校验串 + 密码加密串</returns>
        public string Encrypt(string plainText, long sTicks)
        {
            return Encrypt(plainText, sTicks, workKey);
        }

        /// <summary>
        /// 返回加密串
        /// </summary>
        /// <param name="plainText">密码明文</param>
        /// <param name="sTicks">随机因子</param>
        /// <param name="sWorkKey">动态变化KEY值</param>
        /// <returns>加密串：随机前缀n位 + 校验串 + 密码加密串</returns>
        private string Encrypt(string plainText, long sTicks, string sWorkKey)
        {
            Random objRd = new Random();
            string s1 = string.Empty;
            for (int i = 0; i < preKeyCount; i++)
            {
                s1 += randomStr[objRd.Next(randomStr.Length)];
            }
            // This is the 32-character lowercase MD5 hex of KEY followed by the decimal ticks; for
            // example, ticks 1234 hash KEY + "1234". Decrypt recomputes it to reject a wrong KEY
            // or tick value.
            string s2 = Normalize(KEY + sTicks);
            string s3 = EncodeWithKey(plainText, sWorkKey);

            // With lengths 6, 5 and 5 and plaintext "abc" (one padded 8-byte DES block, so 16 hex
            // chars), the result is 6 + 32 + 5 + 16 + 5 = 64 characters.
            return s1 + s2 + s3;
        }

        /// <summary>
        /// 加密密码
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns>密码加密串：随机前缀 + 密码加密串 + 随机后缀</returns>
        public string Encode(string plainText)
        {
            return EncodeWithKey(plainText, workKey);
        }

        /// <summary>
        /// Wraps the DES hex in mergeLen1 random characters before it and mergeLen2 after it. With
        /// both set to zero, as TokenCodecAccess configures, the result is the bare hex.
        /// </summary>
        private string EncodeWithKey(string plainText, string sWorkKey)
        {
            Random objRd = new Random();
            string s1 = string.Empty;
            for (int i = 0; i < mergeLen1; i++)
            {
                s1 += randomStr[objRd.Next(randomStr.Length)];
            }
            string s2 = string.Empty;
            for (int i = 0; i < mergeLen2; i++)
            {
                s2 += randomStr[objRd.Next(randomStr.Length)];
            }
            string s3 = DesEncrypt(plainText, sWorkKey);

            return s1 + s3 + s2;
        }

        public string Normalize(string EncryptString)
        {
            var md5Provider = new MD5CryptoServiceProvider();
            // Bytes come from Encoding.Default, so non-ASCII input hashes according to the
            // platform default encoding. Dashes are removed from the 47-character BitConverter
            // form, leaving 32 lowercase hex characters.
            return BitConverter.ToString(md5Provider.ComputeHash(Encoding.Default.GetBytes(EncryptString))).Replace("-", "").ToLower();
        }

        public string Trim(string EncryptString)
        {
            var md5Provider = new MD5CryptoServiceProvider();
            // Only digest bytes 4 through 11 are formatted, giving 16 lowercase hex characters.
            return BitConverter.ToString(md5Provider.ComputeHash(Encoding.Default.GetBytes(EncryptString)), 4, 8).Replace("-", "").ToLower();
        }

        private string DesEncrypt(string Text, string sKey)
        {
            //DES加密
            try
            {
                DESCryptoServiceProvider DELProvider = new DESCryptoServiceProvider();

                // DES needs an 8-byte key and IV, so sKey must be 8 ASCII characters; any other
                // length throws here, and the catch returns empty. The key and IV are the same
                // bytes.
                DELProvider.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                DELProvider.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

                StringBuilder strRetVal = new StringBuilder();

                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, DELProvider.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytIn = System.Text.Encoding.UTF8.GetBytes(Text);
                        cStream.Write(bytIn, 0, bytIn.Length);
                        // FlushFinalBlock writes the last padded block, so reading mStream before
                        // this call would miss that block.
                        cStream.FlushFinalBlock();
                        foreach (byte b in mStream.ToArray())
                        {
                            strRetVal.AppendFormat("{0:X2}", b);
                        }
                    }
                }

                return strRetVal.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="sCrext"></param>
        /// <param name="sTicks"></param>
        /// <returns></returns>
        public string Decrypt(string sCrext, long sTicks)
        {
            return Decrypt(sCrext, sTicks, workKey);
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="sCrext"></param>
        /// <param name="sTicks"></param>
        /// <param name="sWorkKey">动态变化的WorkKey</param>
        /// <returns></returns>
        private string Decrypt(string sCrext, long sTicks, string sWorkKey)
        {
            if (!string.IsNullOrEmpty(sCrext))
            {
                // Only the prefix length is checked, not its characters, and input no longer than
                // the prefix is rejected.
                if (sCrext.Length > preKeyCount)
                    sCrext = sCrext.Remove(0, preKeyCount);
                else
                    return string.Empty;
            }
            else
            {
                return string.Empty;
            }

            string s1 = Normalize(KEY + sTicks);
            if (s1.Length > sCrext.Length)
            {
                return string.Empty;
            }

            // The embedded digest must equal the one computed from KEY and the given ticks;
            // otherwise decryption stops with an empty string.
            if (string.Compare(sCrext.Substring(0, s1.Length), s1) != 0)
            {
                return string.Empty;
            }

            sCrext = sCrext.Remove(0, s1.Length);

            return DecodeWithKey(sCrext, sWorkKey);
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="sCrext"></param>
        /// <returns></returns>
        public string Decode(string sCrext)
        {
            return DecodeWithKey(sCrext, workKey);
        }

        private string DecodeWithKey(string sCrext, string sWorkKey)
        {
            // Input must be longer than both filler lengths together, which leaves at least one
            // character of hex. With zero lengths, any non-empty string passes.
            if (!string.IsNullOrEmpty(sCrext) && sCrext.Length > mergeLen1 + mergeLen2)
            {
                if (mergeLen1 > 0)
                {
                    sCrext = sCrext.Remove(0, mergeLen1);
                }
                if (mergeLen2 > 0)
                {
                    sCrext = sCrext.Remove(sCrext.Length - mergeLen2);
                }

                return DesDecrypt(sCrext, sWorkKey);
            }
            return string.Empty;
        }

        private string DesDecrypt(string Text, string sKey)
        {
            //DES解密
            try
            {
                DESCryptoServiceProvider DELProvider = new DESCryptoServiceProvider();

                DELProvider.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                DELProvider.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
                string val = string.Empty;
                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, DELProvider.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Hex digits are read in pairs, so with an odd length the last character
                        // is ignored.
                        byte[] buffer = new byte[Text.Length / 2];
                        for (int i = 0; i < Text.Length / 2; i++)
                        {
                            int num2 = Convert.ToInt32(Text.Substring(i * 2, 2), 16);
                            buffer[i] = (byte)num2;
                        }
                        cStream.Write(buffer, 0, buffer.Length);
                        // A wrong key, or altered data that leaves invalid padding, throws here,
                        // and the catch below turns that into an empty string.
                        cStream.FlushFinalBlock();
                        val = System.Text.Encoding.UTF8.GetString(mStream.ToArray());
                    }
                }
                return val;
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            catch (Exception)
            {
                // Covers key-size and padding errors from DES. Every failure yields an empty
                // string, the same result as a failed digest check in Decrypt.
                return string.Empty;
            }
        }
    }
}
