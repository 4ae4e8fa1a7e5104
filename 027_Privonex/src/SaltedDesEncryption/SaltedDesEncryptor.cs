/*
 * Turns a string into an uppercase hex DES ciphertext wrapped between random characters, and
 * reverses that. EncryptWithSalt puts first_count random characters before the hex and
 * second_count after it. AdvKeyEncryptWithKey also prepends adv_count random characters and a
 * 32-digit MD5 of cryptographyKey plus a time value. Decryption strips the same counts in reverse
 * order, checks that MD5 for the given time and then DES-decrypts. Both sides must therefore share
 * the counts, the iv string and, for the advanced form, the time, and every failure path yields an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace SaltedDesEncryption
{
    /// <summary>
    /// 加密解密类
    /// </summary>
    class SaltedDesEncryptor : Privonex.MQSDK.Encryptor.MyCryptographyInterface
    {
        /// <summary>
        /// Not used as the DES key; it only feeds the MD5 check value together with the time.
        /// </summary>
        private string cryptographyKey = string.Empty;      //主密钥
        /// <summary>
        /// Default iv string, whose ASCII bytes serve as both DES key and IV, so it must encode to
        /// exactly 8 bytes or encryption and decryption return empty.
        /// </summary>
        private string cryptographyIV = string.Empty;       //初始向量
        /// <summary>
        /// The constructor replaces these three lengths; decryption removes exactly this many
        /// characters, whatever they are.
        /// </summary>
        private int adv_count= 6;                           //高级加密随机符长度
        private int first_count = 5;                         //第一次加密随机符长度
        private int second_count = 5;                       //第二次加密随机符长度
        /// <summary>
        /// Pool for the random padding characters; decryption never inspects them, it only counts
        /// them.
        /// </summary>
        private string[] startCode = new string[] { "L", "w", "Q", "q", "!", "Y", "J", "l", "J", "!", "Y", "n", "s", "I", "P", "O", "y", "i", "U", "+", "I", "%", "i", "^", "U", "*", "9", "R", "5", "8" };


        /// <summary>
        /// 构造函数，传入加密密钥
        /// </summary>
        /// <param name="key">主密钥</param>
        /// <param name="iv">初始向量</param>
        /// <param name="adv_count">高级加密随机符长度</param>
        /// <param name="first_count">第一次加密随机符长度</param>
        /// <param name="second_count">第二次加密随机符长度</param>
        public SaltedDesEncryptor(string key, string iv,int adv_count,int first_count, int second_count)
        {
            this.cryptographyKey = key;
            this.cryptographyIV = iv;
            this.adv_count = adv_count;
            this.first_count = first_count;
            this.second_count = second_count;
        }

        /// <summary>
        /// 高级加密方法
        /// </summary>
        /// <param name="plainStr">明文</param>
        /// <param name="time">时间</param>
        /// <returns>加密后字符串</returns>
        public string AdvKeyEncrypt(string plainStr, long time)
        {
            return AdvKeyEncryptWithKey(plainStr, time, cryptographyIV);
        }

        /// <summary>
        /// 任意初始向量的高级加密
        /// </summary>
        public string AdvKeyEncryptWithKey(string plainStr, long time, string iv)
        {
            Random rnd = new Random();
            string r = string.Empty;
            for (int i = 0; i < adv_count; i++)
            {
                r += startCode[rnd.Next(startCode.Length)];
            }

            // 32 lowercase hex digits; AdvKeyDecryptWithKey recomputes this from the same time and
            // rejects the message on a mismatch.
            string key = Md5Hashing.Md5Hasher.ComputeMd5Hex(cryptographyKey + time.ToString());

            string password = EncryptWithSalt(plainStr,iv);
            // Layout example with counts 6, 5 and 5 and a one-block ciphertext: 6 random + 32 MD5
            // + 5 random + 16 hex + 5 random = 64 characters.
            return r + key + password;
        }

        /// <summary>
        /// 加两次加密方法
        /// </summary>
        /// <param name="plainStr">明文</param>
        /// <returns>加密后字符串</returns>
        public string MyEncryption(string plainStr)
        {
            return EncryptWithSalt(plainStr, cryptographyIV);
        }

        /// <summary>
        /// 任意初始向量的加两次加密
        /// </summary>
        public string EncryptWithSalt(string plainStr, string iv)
        {
            // Both random runs come from one Random instance, and only their lengths matter to
            // DecryptWithSalt.
            Random rnd = new Random();
            string r1 = string.Empty;
            for (int i = 0; i < first_count; i++)
            {
                r1 += startCode[rnd.Next(startCode.Length)];
            }

            string r2 = string.Empty;
            for (int i = 0; i < second_count; i++)
            {
                r2 += startCode[rnd.Next(startCode.Length)];
            }

            string password = DesEncrypt(plainStr, iv);
            return r1 + password + r2;
        }

        /// <summary>
        /// 单一加密方法
        /// </summary>
        /// <param name="plainStr">明文</param>
        /// <param name="iv">密钥及初始向量</param>
        private string DesEncrypt(string plainStr, string iv)
        {
            // Null or empty plaintext gives an empty result instead of an encrypted empty string.
            if (!string.IsNullOrEmpty(plainStr))
            {
                try
                {
                    DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                    // DES needs an 8-byte key and IV; other lengths throw here, and the catch
                    // turns that into an empty string.
                    provider.Key = Encoding.ASCII.GetBytes(iv);
                    provider.IV = Encoding.ASCII.GetBytes(iv);
                    StringBuilder builder = new StringBuilder();
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            byte[] bytes = Encoding.UTF8.GetBytes(plainStr);
                            stream2.Write(bytes, 0, bytes.Length);
                            stream2.FlushFinalBlock();
                            // With the default PKCS7 padding the output is whole 8-byte blocks;
                            // for example "abc" gives 8 bytes, or 16 hex digits.
                            foreach (byte num in stream.ToArray())
                            {
                                builder.AppendFormat("{0:X2}", num);
                            }
                        }
                    }
                    return builder.ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// AdvKeyDecryption
        /// </summary>
        public string AdvKeyDecryption(string enc_Msg, long time)
        {
            return AdvKeyDecryptWithKey(enc_Msg, time,cryptographyIV);
        }

        /// <summary>
        /// 自定义iv的解密方法
        /// </summary>
        public string AdvKeyDecryptWithKey(string enc_Msg, long time, string iv)
        {
            // Input must be longer than the random prefix, otherwise nothing follows it to check.
            if (!string.IsNullOrEmpty(enc_Msg) && enc_Msg.Length > adv_count)
            {
                enc_Msg = enc_Msg.Remove(0, adv_count);
            }
            else
            {
                return string.Empty;
            }

            string key = Md5Hashing.Md5Hasher.ComputeMd5Hex(cryptographyKey + time.ToString());

            // Guards Substring against a remainder shorter than the 32-digit MD5.
            if (key.Length > enc_Msg.Length)
            {
                return string.Empty;
            }

            // A different time value or cryptographyKey yields a different MD5 here, so the
            // message is rejected as empty.
            if (string.Compare(enc_Msg.Substring(0, key.Length), key) != 0)
            {
                return string.Empty;
            }

            enc_Msg = enc_Msg.Remove(0, key.Length);
            return DecryptWithSalt(enc_Msg, iv);
        }

        /// <summary>
        /// 两次解密
        /// </summary>
        public string MyDecryption(string enc_Msg)
        {
            return DecryptWithSalt(enc_Msg,cryptographyIV);
        }

        /// <summary>
        /// 自定义密钥的两次解密
        /// </summary>
        public string DecryptWithSalt(string enc_Msg,string iv)
        {
            // Example with counts 5 and 5 and 26 characters: dropping 5 in front leaves 21, and
            // dropping the last 5 leaves the 16 hex digits.
            if (!string.IsNullOrEmpty(enc_Msg) && enc_Msg.Length > first_count + second_count)
            {
                if (first_count > 0)
                {
                    enc_Msg = enc_Msg.Remove(0, first_count);
                }

                if (second_count > 0)
                {
                    enc_Msg = enc_Msg.Remove(enc_Msg.Length - second_count);
                }                

                string password = enc_Msg;
                return DesDecrypt(password,iv);
            }

            return string.Empty;
        }

        /// <summary>
        /// 单一密钥解密方法
        /// </summary>
        private string DesDecrypt(string enc_Msg, string iv)
        {
            try
            {
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                provider.Key = Encoding.ASCII.GetBytes(iv);
                provider.IV = Encoding.ASCII.GetBytes(iv);

                string strMsg = string.Empty;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Two hex digits make each byte, and an odd trailing digit is ignored by
                        // the integer division; for example "4A" becomes 74.
                        byte[] msgbyte = new byte[enc_Msg.Length / 2];
                        for(int i=0;i<enc_Msg.Length/2;i++)
                        {
                            int val = Convert.ToInt32(enc_Msg.Substring(i * 2, 2), 16);
                            msgbyte[i] = (byte)val;
                        }

                        stream2.Write(msgbyte, 0, msgbyte.Length);
                        // Completes the final block and strips the padding; a wrong key or damaged
                        // ciphertext usually throws CryptographicException here.
                        stream2.FlushFinalBlock();
                        strMsg = Encoding.UTF8.GetString(stream.ToArray());
                    }
                }
                return strMsg;
            }
            catch (FormatException ex)
            {
                // Non-hex characters rejected by Convert.ToInt32 end up here; the failure is
                // logged and an empty string is returned.
                LogService.GetInstance().GetLogger().Error("DesDecrypt：" + ex.Message, ex);
                return string.Empty;
            }
            catch (Exception ex2)
            {
                // Any other failure, such as bad padding or an invalid key size, is also logged
                // and turned into an empty string.
                LogService.GetInstance().GetLogger().Error("DesDecrypt：" + ex2.Message, ex2);
                return string.Empty;
            }
        }
    }
}
