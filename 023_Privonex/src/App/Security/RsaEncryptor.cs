/*
 * Encrypts a string with a fixed RSA public key. EncryptSafely rejects empty input, serializes
 * callers on one lock and retries. Encrypt joins text, suffix and a timestamp with a separator and
 * prefixes the cipher. RsaEncrypt turns the Base64 key into .NET RSA parameters.
 */
using System;
using System.Text;
using Pro.Common;
using Privonex.Loginapi.Common;
using App.Logging;
using App.Utilities;

namespace App.Security
{
    internal static class RsaEncryptor
    {
        /// <summary>
        /// Lock target, assigned once in the static constructor; all EncryptSafely calls serialize
        /// on it.
        /// </summary>
        private static string syncRoot;

        /// <summary>
        /// 获取公共变量RSA加密后的字符串
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string EncryptSafely(string text, string suffix)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            string original = text;
            try
            {
                lock (syncRoot)
                {
                    // At most three Encrypt calls: attempt goes 0, 1, 2 and the check stops the
                    // loop at 3 if each result was empty.
                    int attempt = 0;
                    string result = "";
                    while (string.IsNullOrEmpty(result))
                    {
                        if (attempt >= 3)
                        {
                            break;
                        }
                        // A null suffix throws here and ends in the catch below, giving an empty
                        // string.
                        result = Encrypt(text, suffix.Trim());
                        attempt++;
                    }

                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                    return original;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(UI.sr(25016), ex);
                return string.Empty;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RsaEncryptor()
        {
            syncRoot = MyTools.NewGuid();
        }

        /// <summary>
        /// 对字符串进行RSA加密
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Encrypt(string text, string suffix)
        {
            string publicKey = UI.sr(25064);
            string prefix = UI.sr(25500);
            // The timestamp makes the plaintext differ on each call, even for equal text and
            // suffix.
            long timestamp = TimeHelper.GetTimestamp();

            StringBuilder builder = new StringBuilder();
            builder.Append(text);
            builder.Append(UI.sr(25508));
            builder.Append(suffix);
            builder.Append(UI.sr(25508));
            builder.Append(timestamp);
            string cipher = RsaEncrypt(builder.ToString(), publicKey);

            return prefix + cipher;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string RsaEncrypt(string text, string publicKey)
        {
            System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
            // PublicKeyFactory expects DER SubjectPublicKeyInfo bytes; the cast throws if the key
            // is not RSA.
            Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters keyParameters = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
            // ToByteArrayUnsigned drops the sign byte, since RSAParameters takes unsigned
            // big-endian values.
            rsa.ImportParameters(new System.Security.Cryptography.RSAParameters()
            {
                Modulus = keyParameters.Modulus.ToByteArrayUnsigned(),
                Exponent = keyParameters.Exponent.ToByteArrayUnsigned()
            });
            // false selects PKCS#1 v1.5 padding, which caps input at key bytes minus 11, e.g. 245
            // bytes for a 2048-bit key; longer payloads throw and are caught in EncryptSafely.
            return System.Convert.ToBase64String(rsa.Encrypt(System.Text.Encoding.GetEncoding(UI.sr(25518)).GetBytes(text), false));
        }
    }
}
