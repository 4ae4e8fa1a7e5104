/*
 * Obscures text by DES-encrypting it into hex and wrapping it in random noise characters,
 * optionally preceded by more noise and an MD5 hash of a salt plus a timestamp. Encrypt builds
 * prefix plus hash plus EncryptText output, and EncryptText builds head noise plus DES hex plus
 * tail noise. Decrypt and DecryptText undo these layers by stripping fixed character counts,
 * checking the hash, then decoding the hex. The salt, key and noise lengths are set once in the
 * constructor and only read afterwards, and malformed input to the decoders comes back as an empty
 * string rather than an exception.
 */
namespace Privonex.MainSDK.V2.Security
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using Privonex.MainSDK.V2.Internal;

    internal class DesTextEncryptor : Privonex.MainSDK.V2.Interfaces.ITextEncoder
    {
        /// <summary>
        /// The long passed through the interface is used as the timestamp whose salted hash
        /// prefixes the output, not as key material.
        /// </summary>
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Encode(string input, long key) { return Encrypt(input, key); }
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Decode(string input, long key) { return Decrypt(input, key); }
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Encode(string input) { return EncryptText(input); }
        string Privonex.MainSDK.V2.Interfaces.ITextEncoder.Decode(string input) { return DecryptText(input); }

        private string hashSalt;
        private string desKey;
        private int prefixLength;
        private int headNoiseLength;
        private int tailNoiseLength;
        /// <summary>
        /// The decoders remove prefixLength, headNoiseLength and tailNoiseLength characters, so
        /// each entry must be one character long for output to round-trip.
        /// </summary>
        private string[] noiseChars;
        public DesTextEncryptor(string salt, string key, int prefix, int head, int tail)
        {
            // These defaults are all overwritten by the arguments once the noise table is built.
            this.hashSalt = string.Empty;
            this.desKey = string.Empty;
            this.prefixLength = 6;
            this.headNoiseLength = 5;
            this.tailNoiseLength = 5;
            // Indices 0x3E4E0 and 0x3E576 each appear twice among the 62 entries, so those values
            // are drawn twice as often as any other single slot.
            this.noiseChars = new string[]
            {
                StringResources.Get(0x3E4BC),
                StringResources.Get(0x3E4C2),
                StringResources.Get(0x3E4C8),
                StringResources.Get(0x3E4CE),
                StringResources.Get(0x3E4D4),
                StringResources.Get(0x3E4DA),
                StringResources.Get(0x3E4E0),
                StringResources.Get(0x3E4E6),
                StringResources.Get(0x3E4EC),
                StringResources.Get(0x3E4E0),
                StringResources.Get(0x3E4F2),
                StringResources.Get(0x3E4F8),
                StringResources.Get(0x3E4FE),
                StringResources.Get(0x3E504),
                StringResources.Get(0x3E50A),
                StringResources.Get(0x3E510),
                StringResources.Get(0x3E516),
                StringResources.Get(0x3E51C),
                StringResources.Get(0x3E522),
                StringResources.Get(0x3E528),
                StringResources.Get(0x3E52E),
                StringResources.Get(0x3E534),
                StringResources.Get(0x3E53A),
                StringResources.Get(0x3E540),
                StringResources.Get(0x3E546),
                StringResources.Get(0x3E54C),
                StringResources.Get(0x3E552),
                StringResources.Get(0x3E558),
                StringResources.Get(0x3E55E),
                StringResources.Get(0x3E564),
                StringResources.Get(0x3E56A),
                StringResources.Get(0x3E570),
                StringResources.Get(0x3E576),
                StringResources.Get(0x3E57C),
                StringResources.Get(0x3E582),
                StringResources.Get(0x3E576),
                StringResources.Get(0x3E588),
                StringResources.Get(0x3E58E),
                StringResources.Get(0x3E594),
                StringResources.Get(0x3E59A),
                StringResources.Get(0x3E5A0),
                StringResources.Get(0x3E5A6),
                StringResources.Get(0x3E5AC),
                StringResources.Get(0x3E5B2),
                StringResources.Get(0x3E5B8),
                StringResources.Get(0x3E5BE),
                StringResources.Get(0x3E5C4),
                StringResources.Get(0x3E5CA),
                StringResources.Get(0x3E5D0),
                StringResources.Get(0x3E5D6),
                StringResources.Get(0x3E5DC),
                StringResources.Get(0x3E5E2),
                StringResources.Get(0x3E5E8),
                StringResources.Get(0x2518),
                StringResources.Get(0x3E5EE),
                StringResources.Get(0x3E5F4),
                StringResources.Get(0x3E5FA),
                StringResources.Get(0x3E600),
                StringResources.Get(0x3E606),
                StringResources.Get(0x3E60C),
                StringResources.Get(0x3E612),
                StringResources.Get(0x3E618)
            };
            this.hashSalt = salt;
            this.desKey = key;
            this.prefixLength = prefix;
            this.headNoiseLength = head;
            this.tailNoiseLength = tail;
        }

        public string Encrypt(string text, long timestamp)
        {
            return this.Encrypt(text, timestamp, this.desKey);
        }

        public string Encrypt(string text, long timestamp, string key)
        {
            // Each call seeds a new Random, so prefix noise differs between calls and carries no
            // information.
            Random random = new Random();
            string prefix = string.Empty;
            for (int i = 0; i < this.prefixLength; i++)
            {
                prefix += this.noiseChars[random.Next(this.noiseChars.Length)];
            }

            // The salted hash ties the output to this timestamp; Decrypt recomputes it and rejects
            // text whose hash segment differs.
            string hash = Md5Helper.Md5Hex(this.hashSalt + timestamp.ToString());
            // For empty text the body is empty, giving just prefix plus hash, which Decrypt turns
            // back into an empty string.
            string body = this.EncryptText(text, key);
            // Example with one-character noise and two hex digits per byte: encrypting "hello"
            // gives 6 noise characters, the hash hex, then a 26-character EncryptText output.
            return prefix + hash + body;
        }

        public string EncryptText(string text)
        {
            return this.EncryptText(text, this.desKey);
        }

        public string EncryptText(string text, string key)
        {
            // Null or empty input returns empty without any noise, so DecryptText sees nothing to
            // strip.
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            Random random = new Random();
            string head = string.Empty;
            for (int i = 0; i < this.headNoiseLength; i++)
            {
                head += this.noiseChars[random.Next(this.noiseChars.Length)];
            }

            string tail = string.Empty;
            for (int j = 0; j < this.tailNoiseLength; j++)
            {
                tail += this.noiseChars[random.Next(this.noiseChars.Length)];
            }

            // If DES fails, the cipher is empty and the result is pure noise of head plus tail
            // length, which DecryptText rejects because it needs strictly more characters than
            // that.
            string cipher = this.DesEncrypt(text, key);
            return head + cipher + tail;
        }

        private string DesEncrypt(string text, string key)
        {
            try
            {
                // The provider keeps its default mode and padding (CBC with PKCS7 in .NET), so
                // output length is the UTF-8 byte count padded up to the next multiple of 8,
                // always adding at least one byte: 5 bytes become 8, and 8 bytes become 16.
                DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
                // DES needs an 8-byte key and IV; a key of any other ASCII length makes these
                // setters throw, which the catch turns into an empty string.
                dESCryptoServiceProvider.Key = Encoding.ASCII.GetBytes(key);
                dESCryptoServiceProvider.IV = Encoding.ASCII.GetBytes(key);
                StringBuilder stringBuilder = new StringBuilder();
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        cryptoStream.Write(bytes, 0, bytes.Length);
                        cryptoStream.FlushFinalBlock();
                        byte[] array = memoryStream.ToArray();
                        foreach (byte b2 in array)
                        {
                            // DesDecrypt reads back exactly two hex digits per byte, so this
                            // format must emit two digits for every byte, including leading zeros.
                            stringBuilder.AppendFormat(StringResources.Get(0x3E61E), b2);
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

        public string Decrypt(string text, long timestamp)
        {
            return this.Decrypt(text, timestamp, this.desKey);
        }

        public string Decrypt(string text, long timestamp, string key)
        {
            // Input must be longer than the prefix; at prefixLength characters or fewer there is
            // nothing after the noise.
            if (!string.IsNullOrEmpty(text) && text.Length > this.prefixLength)
            {
                text = text.Remove(0, this.prefixLength);
            }
            else
            {
                return string.Empty;
            }

            string hash = Md5Helper.Md5Hex(this.hashSalt + timestamp.ToString());
            if (hash.Length > text.Length)
            {
                return string.Empty;
            }

            // The comparison is case-sensitive against the lowercase hash from Md5Helper, so a
            // hash segment in a different case fails.
            if (string.Compare(text.Substring(0, hash.Length), hash) != 0)
            {
                return string.Empty;
            }

            // What remains is the EncryptText output: head noise, hex cipher and tail noise.
            text = text.Remove(0, hash.Length);
            return this.DecryptText(text, key);
        }

        public string DecryptText(string text)
        {
            return this.DecryptText(text, this.desKey);
        }

        public string DecryptText(string text, string key)
        {
            // Requires strictly more characters than the two noise runs together; with 5 and 5, an
            // 11-character input leaves one hex character, which DesDecrypt reads as zero bytes.
            if (!string.IsNullOrEmpty(text) && text.Length > this.headNoiseLength + this.tailNoiseLength)
            {
                if (this.headNoiseLength > 0)
                {
                    text = text.Remove(0, this.headNoiseLength);
                }

                if (this.tailNoiseLength > 0)
                {
                    text = text.Remove(text.Length - this.tailNoiseLength);
                }

                return this.DesDecrypt(text, key);
            }

            return string.Empty;
        }

        private string DesDecrypt(string text, string key)
        {
            try
            {
                DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
                dESCryptoServiceProvider.Key = Encoding.ASCII.GetBytes(key);
                dESCryptoServiceProvider.IV = Encoding.ASCII.GetBytes(key);
                string result = string.Empty;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // An odd-length hex string loses its last character here because the byte
                        // count rounds down.
                        byte[] array = new byte[text.Length / 2];
                        for (int i = 0; i < text.Length / 2; i++)
                        {
                            // A non-hex pair throws FormatException, logged by the first catch; a
                            // byte count not a multiple of 8, a wrong key or bad padding surfaces
                            // as a CryptographicException in the second.
                            int value = Convert.ToInt32(text.Substring(i * 2, 2), 16);
                            array[i] = (byte)value;
                        }

                        cryptoStream.Write(array, 0, array.Length);
                        cryptoStream.FlushFinalBlock();
                        result = Encoding.UTF8.GetString(memoryStream.ToArray());
                    }
                }

                return result;
            }
            catch (FormatException ex)
            {
                SdkLogger.Log.Error(StringResources.Get(0x3E62E) + ex.Message, ex);
                return string.Empty;
            }
            catch (Exception ex)
            {
                SdkLogger.Log.Error(StringResources.Get(0x3E66E) + ex.Message, ex);
                return string.Empty;
            }
        }
    }
}
