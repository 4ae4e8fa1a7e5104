/*
 * Wraps and unwraps strings with DES. TransformWithOffset produces random prefix noise, then an
 * MD5 hex stamp of signSeed plus the timestamp, then random start noise, uppercase hex DES
 * ciphertext, and random end noise. TransformWithLength strips the prefix, checks the stamp
 * against the given timestamp, strips both noise parts and decrypts. TransformValue and
 * TransformName do the same without the prefix and stamp. Noise characters are random on every
 * call, so decoding depends only on the three configured lengths.
 */
using System.Security.Cryptography;
using System.Text;
using System.IO;
using Hashing;
using Logging;
namespace Profiles
{
	internal class TokenCipher : Contracts.ITextTransformer
	{
        private string signSeed = string.Empty;
        /// <summary>
        /// Its ASCII bytes are used as both the DES key and the IV; if the key does not yield a
        /// valid DES key length, DesEncrypt and DesDecrypt catch the exception and return empty
        /// strings.
        /// </summary>
        private string cryptKey = string.Empty;
        private int prefixNoiseLength = 6;//干扰密码长度
        private int startNoiseLength = 5;//起始干扰长度
        private int endNoiseLength = 5;//结尾干扰长度
        /// <summary>
        /// Only the count of characters drawn from here matters to decoding, never which characters
        /// are drawn.
        /// </summary>
        private string[] noiseChars = new string[]{"0", "1", "2", "3", "4", "5", "6", "7", "8", "6",
                                                    "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "W", 
                                                    "a", "b", "c", "d", "e", "f", "g", "h", "i", "j","k","l","m","n","o","p","q","r","s","t","u","v","w","x","y","z"  };
        /// <summary>
        /// cP, cL and cR set the prefix, start and end noise lengths; decoding needs the same three
        /// values that encoding used.
        /// </summary>
        public TokenCipher(string other, string cryptpKey, int cP, int cL, int cR)
		{
            signSeed = other;
            cryptKey = cryptpKey;
            prefixNoiseLength = cP;
            startNoiseLength = cL;
            endNoiseLength = cR;
        }

        public string TransformWithOffset(string sPlaintText, long timespam)
        {
            return EncodeWithTimestamp(sPlaintText, timespam, cryptKey);
        }

        public string EncodeWithTimestamp(string sPlaintText, long timespam, string sKey)
        {
            System.Random ran = new System.Random();

            string interfere = string.Empty;
            for (int i = 0; i < prefixNoiseLength; i++)
            {
                interfere += noiseChars[ran.Next(noiseChars.Length)];
            }
            // Both sides can rebuild this stamp from signSeed and the timestamp alone, and
            // DecodeToken compares it to reject text built for a different timestamp or seed.
            string pm = Md5Hasher.ComputeMd5Hex(signSeed + timespam.ToString());
            string sdata = EncryptWithKey(sPlaintText, sKey);

            // With cP=6, cL=5, cR=5, a 32-character hash and the plaintext "a", the output is 6 +
            // 32 + 5 + 16 + 5 = 64 characters.
            return interfere + pm + sdata;
        }

        public string TransformValue(string sPlaintText)
        {
            return EncryptWithKey(sPlaintText, cryptKey);
        }

        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="sPlaintText">需要加密的字符串</param>
        /// <param name="sKey">加密Key</param>
        /// <returns>加密后的字符串</returns>
        public string EncryptWithKey(string sPlaintText, string sKey)
        {
            // Empty input gives empty output without any noise, which DecryptWithKey then also
            // maps back to empty.
            if (string.IsNullOrEmpty(sPlaintText))
            {
                return string.Empty;
            }

            System.Random ran = new System.Random();

            // 生成随机明文起始角标
            string dm = string.Empty;
            for (int i = 0; i < startNoiseLength; i++)
            {
                dm += noiseChars[ran.Next(noiseChars.Length)];
            }


            // 生成干扰字符
            string sj = string.Empty;
            for (int i = 0; i < endNoiseLength; i++)
            {
                sj += noiseChars[ran.Next(noiseChars.Length)];
            }

            // If DES fails this is empty, so the result is only cL + cR noise characters, which
            // DecryptWithKey rejects because its length is not greater than cL + cR.
            string encrypted = DesEncrypt(sPlaintText, sKey);

            return dm + encrypted + sj;
        }

        private string DesEncrypt(string text, string sKey)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                //定义bytebuffer、streamer、cryptostream三个变量 
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

                System.Text.StringBuilder ret = new System.Text.StringBuilder();

                using (MemoryStream streamer = new MemoryStream())
                {
                    using (CryptoStream cryptostream = new CryptoStream(streamer, des.CreateEncryptor(),
                        CryptoStreamMode.Write))
                    {
                        //把str转换成byte数组 
                        byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);

                        //执行加密 
                        cryptostream.Write(buffer, 0, buffer.Length);
                        // The final padded block must be flushed before streamer.ToArray, or the
                        // last block would be missing from the hex.
                        cryptostream.FlushFinalBlock();

                        foreach (byte b in streamer.ToArray())
                        {
                            // Two uppercase hex characters per byte; "a" pads to one 8-byte DES
                            // block and gives 16 characters.
                            ret.AppendFormat("{0:X2}", b);
                        }
                    }
                }

                return ret.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        public string TransformWithLength(string sPlaintText, long timespam)
        {
            return DecodeToken(sPlaintText, timespam, cryptKey);
        }

        public string DecodeToken(string sPlaintText, long timespam, string sKey)
        {
            // Text no longer than the prefix length cannot hold a stamp, so it decodes to empty.
            if (!string.IsNullOrEmpty(sPlaintText) && sPlaintText.Length > prefixNoiseLength)
            {
                sPlaintText = sPlaintText.Remove(0, prefixNoiseLength);
            }
            else
            {
                return string.Empty;
            }

            string pm = Md5Hasher.ComputeMd5Hex(signSeed + timespam.ToString());
            if (pm.Length > sPlaintText.Length)
            {
                return string.Empty;
            }
            // The stamp comparison is exact; a mismatch returns empty instead of decrypting.
            if (string.Compare(sPlaintText.Substring(0, pm.Length), pm) != 0)
            {
                return string.Empty;
            }
            sPlaintText = sPlaintText.Remove(0, pm.Length);

            return DecryptWithKey(sPlaintText, sKey);
        }

        public string TransformName(string sPlaintText)
        {
            return DecryptWithKey(sPlaintText, cryptKey);
        }

        public string DecryptWithKey(string sPlaintText, string sKey)
        {
            // The text must be longer than the start and end noise together, otherwise nothing is
            // left to decrypt.
            if (!string.IsNullOrEmpty(sPlaintText) && sPlaintText.Length > startNoiseLength + endNoiseLength)
            {
                if (startNoiseLength > 0)
                {
                    sPlaintText = sPlaintText.Remove(0, startNoiseLength);
                }

                if (endNoiseLength > 0)
                {
                    // Removes endNoiseLength characters from the end, leaving only the hex
                    // ciphertext.
                    sPlaintText = sPlaintText.Remove(sPlaintText.Length - endNoiseLength);
                }

                return DesDecrypt(sPlaintText, sKey);
            }

            return string.Empty;
        }

        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="sPlaintText">需要解密的字符串</param>
        /// <param name="sKey">Key</param>
        /// <returns>解密后的字符串</returns>
        private string DesDecrypt(string sPlaintText, string sKey)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
                string result = string.Empty;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // An odd hex length drops its final character through integer division.
                        byte[] byt = new byte[sPlaintText.Length / 2];

                        for (int i = 0; i < sPlaintText.Length / 2; i++)
                        {
                            int ii = System.Convert.ToInt32(sPlaintText.Substring(i * 2, 2), 16);
                            byt[i] = (byte)ii;
                        }

                        cs.Write(byt, 0, byt.Length);
                        // Bad padding or a wrong key makes the flush throw, which the general
                        // catch logs and turns into an empty string.
                        cs.FlushFinalBlock();
                        result = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    }
                }

                return result;
            }
            catch (System.FormatException fx)
            {
                LogProvider.Log.Error(("解密字符串时发生错误，消息【" + fx.Message), fx);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                LogProvider.Log.Error(("解密字符串时发生错误，消息【" + ex.Message), ex);
                return string.Empty;
            }
        }
    }

}
