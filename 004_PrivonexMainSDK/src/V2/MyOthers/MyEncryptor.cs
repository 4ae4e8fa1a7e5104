/*
 * Turns strings into hex DES ciphertext wrapped in random filler characters, and back again,
 * exposing both schemes through ITextEncoder. The time-keyed scheme prepends _tokenLen random
 * characters and the MD5 of _securitytoken plus a long value, and decryption must reproduce that
 * hash exactly before decrypting. The plain scheme surrounds the ciphertext with
 * _conStrLenNumBefore and _conStrLenNumAfter random characters, which decryption cuts off by
 * count. Both paths end in DesEncrypt or DesDecrypt, which use the key's ASCII bytes as both key
 * and IV and return an empty string instead of throwing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Privonex.MainSDK.V2.MyOthers
{
    internal class MyEncryptor : Privonex.MainSDK.V2.Interfaces.ITextEncoder
    {
        private string _securitytoken = string.Empty;//安全令牌
        private string _seckey = string.Empty;//秘钥
        /// <summary>
        /// The constructor assigns all five of these fields, so these initial values are replaced
        /// on construction.
        /// </summary>
        private int _tokenLen = 6;//令牌m长度
        private int _conStrLenNumAfter = 5;//常量n长度
        private int _conStrLenNumBefore = 5;//常量l长度
        /// <summary>
        /// 定义密串字典C = c0, c1，c2，…cn – 1；0≤n<256并且；(n为字典的长度，k为密串的长度。)
        /// </summary>
        private string[] strKey = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "6", "9", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "v", "y", "z", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X" };

        /// <summary>
        /// Overloads taking a long go to the time-keyed scheme, and those without it go to the
        /// plain scheme; all of them use the instance's _seckey.
        /// </summary>
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Encode(string input, long key) { return AdvKeyEncrypt(input, key); }
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Decode(string input, long key) { return AdvKeyDecryption(input, key); }
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Encode(string input) { return MyEncryption(input); }
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Decode(string input) { return MyDecryption(input); }

        /// <summary>
        /// tokenLen and the two filler lengths fix the layout that decryption expects, so a decoder
        /// built with different values cuts the text in the wrong places.
        /// </summary>
        public MyEncryptor(string securitytoken, string seckey, int tokenLen, int conStrLenNumBefore, int conStrLenNumAfter)
        {
            _securitytoken = securitytoken;
            _seckey = seckey;
            _tokenLen = tokenLen;
            _conStrLenNumBefore = conStrLenNumBefore;
            _conStrLenNumAfter = conStrLenNumAfter;
        }
        /// <summary>
        /// 使用密钥加密
        /// </summary>
        /// <param name="plainText">明文词组</param>
        /// <param name="time">时间戳或者其他值</param>
        /// <returns>密文词组</returns>
        public string AdvKeyEncrypt(string plainText, long time)
        {
            return AdvKeyEncrypt(plainText, time, _seckey);
        }
        /// <summary>
        /// 使用动态密钥加密
        /// </summary>
        /// <param name="plainText">明文词组</param>
        /// <param name="time">时间戳或者其他值</param>
        /// <param name="key">加密密钥</param>
        /// <returns>密文词组</returns>
        public string AdvKeyEncrypt(string plainText, long time, string key)
        {


            // The prefix is random, so encrypting the same text twice gives different output;
            // AdvKeyDecryption skips it by length only.
            var random = new Random();
            var securityTokenSrt = string.Empty;
            for (var i = 0; i < _tokenLen; i++)
            {
                securityTokenSrt += strKey[random.Next(strKey.Length)];
            }
            // Md5Encrypt yields 32 hex characters, so the result is _tokenLen + 32 + ciphertext
            // length; with _tokenLen 6 and plaintext "abc" (3 UTF-8 bytes padded to one 8-byte DES
            // block, 16 hex characters), that is 54 characters.
            var secTime = Md5Helper.Md5Encrypt(_securitytoken + time.ToString());
            // If DES fails, contenStr is empty and the result is just the prefix and the hash.
            var contenStr = DesEncrypt(plainText, key);
            return securityTokenSrt + secTime + contenStr;
        }
        /// <summary>
        /// 加密（默认密钥加密）
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public string MyEncryption(string plainText)
        {
            return MyEncryption(plainText, _seckey);
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="plainText">明文词组</param>
        /// <param name="key">加密密钥</param>
        /// <returns>密文词组</returns>
        public string MyEncryption(string plainText, string key)
        {
            // Null or empty input returns empty with no filler, and MyDecryption maps empty back
            // to empty.
            if (string.IsNullOrEmpty(plainText))
            {
                return string.Empty;
            }
            var random = new Random();
            var leftConStr = string.Empty;
            for (var i = 0; i < _conStrLenNumBefore; i++)
            {
                leftConStr += strKey[random.Next(strKey.Length)];
            }
            var rightConStr = string.Empty;
            for (var i = 0; i < _conStrLenNumAfter; i++)
            {
                rightConStr += strKey[random.Next(strKey.Length)];
            }
            var contenStr = DesEncrypt(plainText, key);
            // With both filler lengths 5 and plaintext "abc", the result is 5 + 16 + 5 = 26
            // characters.
            return leftConStr + contenStr + rightConStr;
        }
        private string DesEncrypt(string plainText, string key)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // DES requires an 8-byte key, so a key whose ASCII form is not 8 bytes throws here
                // and the catch returns an empty string; the same bytes serve as IV, so the same
                // plaintext and key always give the same ciphertext.
                des.Key = ASCIIEncoding.ASCII.GetBytes(key);
                des.IV = ASCIIEncoding.ASCII.GetBytes(key);
                StringBuilder stringBuilder = new StringBuilder();
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] inputByteArray = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // FlushFinalBlock writes the padded last block into ms before it is read;
                        // without it, the final bytes would be missing from the hex.
                        cs.FlushFinalBlock();
                        foreach (byte b in ms.ToArray())
                        {
                            // Each byte becomes two uppercase hex digits, which DesDecrypt parses
                            // back in pairs.
                            stringBuilder.AppendFormat("{0:X2}", b);
                        }
                    }
                }
                return stringBuilder.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 动态密钥解密
        /// </summary>
        /// <param name="text">密文词组</param>
        /// <param name="time">时间戳或者其他值</param>
        /// <returns></returns>
        public string AdvKeyDecryption(string text, long time)
        {
            return AdvKeyDecryption(text, time, _seckey);
        }
        /// <summary>
        /// 动态密钥解密
        /// </summary>
        /// <param name="text">密文词组</param>
        /// <param name="time">时间戳或者其他值</param>
        /// <param name="key">加密密钥</param>
        /// <returns></returns>
        public string AdvKeyDecryption(string text, long time, string key)
        {
            // Text must be strictly longer than the prefix; null, empty or shorter text returns
            // empty.
            if (!string.IsNullOrEmpty(text) && text.Length > _tokenLen)
            {
                text = text.Remove(0, _tokenLen);
            }
            else
            {
                return string.Empty;
            }
            // The hash is recomputed from the same _securitytoken and time, so decryption succeeds
            // only when the caller passes the exact value used to encrypt; a mismatch, or a
            // remainder shorter than the hash, returns empty.
            var secTime = Md5Helper.Md5Encrypt(_securitytoken + time.ToString());
            if (secTime.Length > text.Length)
            {
                return string.Empty;
            }
            if (
                string.Compare(text.Substring(0, secTime.Length), secTime) != 0)
            {
                return string.Empty;
            }
            text = text.Remove(0, secTime.Length);
            return DesDecrypt(text, key);
        }
        /// <summary>
        /// 解密（默认密钥解密）
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string MyDecryption(string text)
        {
            return MyDecryption(text, _seckey);
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="text">密文词组</param>
        /// <param name="key">加密密钥</param>
        /// <returns></returns>
        public string MyDecryption(string text, string key)
        {
            // Text must be strictly longer than both filler lengths combined, so a 10-character
            // input with lengths 5 and 5 returns empty instead of decrypting nothing.
            if (!string.IsNullOrEmpty(text) && text.Length > _conStrLenNumBefore + _conStrLenNumAfter)
            {
                if (_conStrLenNumBefore > 0)
                {
                    text = text.Remove(0, _conStrLenNumBefore);
                }
                if (_conStrLenNumAfter > 0)
                {
                    // Remove with only a start index drops everything from there to the end, which
                    // cuts off the trailing filler.
                    text = text.Remove(text.Length - _conStrLenNumAfter);
                }
                return DesDecrypt(text, key);
            }
            return string.Empty;
        }

        private string DesDecrypt(string md5, string key)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = ASCIIEncoding.ASCII.GetBytes(key);
                des.IV = ASCIIEncoding.ASCII.GetBytes(key);
                string str = string.Empty;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // The hex is read two characters at a time; an odd final character is
                        // ignored because the length is halved with integer division.
                        byte[] inputByteArray = new byte[md5.Length / 2];
                        for (int index = 0; index < md5.Length / 2; ++index)
                        {
                            // Upper- and lowercase hex both parse; any other character throws
                            // FormatException, which is caught below.
                            int num = Convert.ToInt32(md5.Substring(index * 2, 2), 16);
                            inputByteArray[index] = (byte)num;
                        }
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        cs.FlushFinalBlock();
                        str = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
                return str;
            }
            catch (FormatException ex)
            {
                Logging.AppLog.Logger.Error("DesDecrypt:系统不支持的服务器加密方法，可以提交反馈获取解密程序" + ex.Message, ex);
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Other failures, such as a key that is not 8 bytes or final padding that does not
                // check out under this key, are logged and also return empty, so an empty result
                // does not tell failure apart from empty plaintext.
                Logging.AppLog.Logger.Error("DesDecrypt失败：信息格式不符合约定" + ex.Message, ex);
                return string.Empty;
            }
        }
    }
}
