/*
 * Turns strings into hex DES ciphertext wrapped in random noise characters, optionally behind a
 * signature built from a timestamp, and reverses that. Encode lays out signedPrefixLength noise
 * characters, then the MD5 hex of signatureSalt plus the timestamp, then paddingPrefixLength noise
 * characters, the cipher hex and paddingSuffixLength noise characters. Decode strips each part by
 * these fixed lengths, checks the signature recomputed from the timestamp the caller passes,
 * removes the padding and decrypts. Encoder and decoder must therefore share the salt, key,
 * lengths and timestamp. Every failure path returns an empty string rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace SignedTokens
{
    class TokenCodec : CodecBase
    {
        private string signatureSalt;
        private string desKey;
        private int signedPrefixLength;
        private int paddingPrefixLength;
        private int paddingSuffixLength;
        /// <summary>
        /// Noise characters are picked from this pool but never checked on decode; only their
        /// counts matter, because decoding cuts them off by position.
        /// </summary>
        private string[] noiseChars;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Encode(string text, long timestamp)
        {
            return EncodeWithKey(text, timestamp, desKey);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string EncodeWithKey(string text, long timestamp, string key)
        {
            // A new Random is created on each call. The noise only has to fill space, since
            // decoding ignores its content.
            Random random = new Random();
            string prefix = string.Empty;
            for (int i = 0; i < signedPrefixLength; i++)
            {
                prefix += noiseChars[random.Next(noiseChars.Length)];
            }

            // The signature depends only on the salt and timestamp, not on the text. A token
            // therefore decodes only when the caller passes the same timestamp that was used to
            // encode it.
            string signature = ComputeMd5Hex(signatureSalt + timestamp.ToString());
            string payload = EncryptWithPadding(text, key);
            return prefix + signature + payload;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EncodeWithoutSignature(string text)
        {
            return EncryptWithPadding(text, desKey);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string EncryptWithPadding(string text, string key)
        {
            Random random = new Random();
            string prefix = string.Empty;
            for (int i = 0; i < paddingPrefixLength; i++)
            {
                prefix += noiseChars[random.Next(noiseChars.Length)];
            }
            string suffix = string.Empty;
            for (int i = 0; i < paddingSuffixLength; i++)
            {
                suffix += noiseChars[random.Next(noiseChars.Length)];
            }
            // The noise surrounds the cipher hex. For example, with a padding prefix of 2 and
            // suffix of 3, the result is 2 noise characters, the hex, then 3 noise characters.
            string encrypted = EncryptDes(text, key);
            return prefix + encrypted + suffix;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ComputeMd5Hex(string text)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // BitConverter.ToString gives uppercase byte pairs with separators, which the Replace
            // with the lookup string and ToLower then reshape. DecodeWithKey compares against this
            // same output, so both sides always agree.
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(text))).Replace(StringLookup.DDciobFVv0(2110), "").ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ComputeShortMd5Hex(string text)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Formats only hash bytes 4 to 11, which is 8 of the 16 MD5 bytes.
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(text)), 4, 8).Replace(StringLookup.DDciobFVv0(2116), "").ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string EncryptDes(string text, string key)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // Key and IV are both the ASCII bytes of the same string. DES rejects a key that
                // is not 8 bytes, and that exception lands in the catch, which returns empty.
                des.Key = Encoding.ASCII.GetBytes(key);
                des.IV = Encoding.ASCII.GetBytes(key);
                StringBuilder builder = new StringBuilder();
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        cryptoStream.Write(bytes, 0, bytes.Length);
                        // FlushFinalBlock writes the padded last block, so it must run before
                        // ToArray reads the memory stream.
                        cryptoStream.FlushFinalBlock();
                        byte[] array = memoryStream.ToArray();
                        for (int i = 0; i < array.Length; i++)
                        {
                            byte value = array[i];
                            // Each cipher byte is formatted with the lookup format string, and
                            // DecryptDes reads the text back in pairs of hex digits.
                            builder.AppendFormat(StringLookup.DDciobFVv0(2122), value);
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Decode(string text, long timestamp)
        {
            return DecodeWithKey(text, timestamp, desKey);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string DecodeWithKey(string text, long timestamp, string key)
        {
            // The text must be longer than the signed prefix. Null, empty or too-short input
            // returns empty before any hashing is done.
            if (!string.IsNullOrEmpty(text) && text.Length > signedPrefixLength)
            {
                text = text.Remove(0, signedPrefixLength);
            }
            else
            {
                return string.Empty;
            }
            string signature = ComputeMd5Hex(signatureSalt + timestamp.ToString());
            // Checking the length first keeps Substring from throwing on input that is shorter
            // than the signature.
            if (signature.Length > text.Length)
            {
                return string.Empty;
            }
            // A wrong timestamp or a changed signature fails here and gives empty, so decryption
            // is never tried.
            if (string.Compare(text.Substring(0, signature.Length), signature) != 0)
            {
                return string.Empty;
            }
            text = text.Remove(0, signature.Length);
            return StripPaddingAndDecrypt(text, key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DecodePayload(string text)
        {
            return StripPaddingAndDecrypt(text, desKey);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string StripPaddingAndDecrypt(string text, string key)
        {
            // For example, with a padding prefix of 2 and suffix of 3, input of 5 characters or
            // fewer returns empty, because nothing would be left to decrypt.
            if (!string.IsNullOrEmpty(text) && text.Length > paddingPrefixLength + paddingSuffixLength)
            {
                if (paddingPrefixLength > 0)
                {
                    text = text.Remove(0, paddingPrefixLength);
                }
                if (paddingSuffixLength > 0)
                {
                    // Remove with one argument drops everything from that index to the end, which
                    // removes the suffix noise.
                    text = text.Remove(text.Length - paddingSuffixLength);
                }
                return DecryptDes(text, key);
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string DecryptDes(string text, string key)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = Encoding.ASCII.GetBytes(key);
                des.IV = Encoding.ASCII.GetBytes(key);
                string result = string.Empty;
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Reads the text as hex pairs. With an odd length, the last character is
                        // ignored, and a non-hex pair raises FormatException, which is caught
                        // below.
                        byte[] array = new byte[text.Length / 2];
                        for (int i = 0; i < text.Length / 2; i++)
                        {
                            int value = Convert.ToInt32(text.Substring(i * 2, 2), 16);
                            array[i] = (byte)value;
                        }
                        cryptoStream.Write(array, 0, array.Length);
                        cryptoStream.FlushFinalBlock();
                        // A wrong key or broken padding makes FlushFinalBlock throw, and the
                        // general catch turns that into an empty string.
                        result = Encoding.UTF8.GetString(memoryStream.ToArray());
                    }
                }
                return result;
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
