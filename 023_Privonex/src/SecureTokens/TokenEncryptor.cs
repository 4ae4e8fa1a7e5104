/*
 * Encrypts a message by joining it with a key argument and the server's Unix time, RSA-encrypting
 * the Shift_JIS bytes with a public key read from the string table, and prefixing another table
 * string. EncryptWithRetry is the entry point: it serializes calls with a lock and calls EncodeRSA
 * up to three times until a non-empty result comes back.
 */
using System;

namespace SecureTokens
{
    
    internal static class TokenEncryptor
    {
        /// <summary>
        /// Serves only as the lock object; its value is set once in the static constructor.
        /// </summary>
        private static string _publicKey;

        static TokenEncryptor() 
        {
            _publicKey = Jw.Common.MyGuid.NewGuid();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string EncryptWithRetry(string message, string kk)
        {
            // Null or empty messages return an empty string before any lock is taken.
            if (string.IsNullOrEmpty(message)) { return string.Empty; }
            // オリジナルメッセージをバックアップ
            var orginal = message;
            try
            {
                lock (_publicKey)
                {
                    int counter = 0;
                    string enc = "";
                    while (string.IsNullOrEmpty(enc))
                    {
                        if (counter >= 3) { break; }
                        enc = EncodeRSA(message, kk.Trim());
                        counter += 1;
                    }
                    if (!string.IsNullOrEmpty(enc))
                    {
                        return enc;
                    }
                    return orginal;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null kk reaching Trim or a key parse or encrypt
                // failure, is logged and becomes an empty string.
                App.Logging.Logger.Log.Error(nameof(EncryptWithRetry), ex);
                return string.Empty;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string EncodeRSA(string value, string kk)
        {
            var pubKey = ResourceStrings.StringTable.GetString(29160);
            var prefix = ResourceStrings.StringTable.GetString(29596);
            long timestamp = TimeSync.ServerTimeSync.GetServerTimeUnix();
            // For example, value "a", kk "b" and time 12345 give "a,b,12345"; kk arrives already
            // trimmed.
            var message = value + "," + kk + "," + timestamp;
            return prefix + GetRSA(message, pubKey);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetRSA(string value, string pubKey)
        {
            var rsABufferEcpC = new System.Security.Cryptography.RSACryptoServiceProvider();
            // Parses the Base64 key as a DER public key; a key that is not RSA makes the cast
            // throw.
            var keyPairparameters = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(Convert.FromBase64String(pubKey) );
            var parameters = new System.Security.Cryptography.RSAParameters();
            parameters.Modulus = keyPairparameters.Modulus.ToByteArrayUnsigned();
            parameters.Exponent = keyPairparameters.Exponent.ToByteArrayUnsigned();
            rsABufferEcpC.ImportParameters(parameters);
            // false selects PKCS#1 v1.5 padding, so the encoded message must fit in the modulus
            // size less 11 bytes, e.g. 245 bytes for a 2048-bit key.
            var encryptandBase64String = Convert.ToBase64String(rsABufferEcpC.Encrypt(System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(value), false));
            return encryptandBase64String;
        }

    }
}
