/*
 * Holds one process-wide TokenCodec, built in the static constructor with a six-character prefix
 * and no padding, and exposes its full 32-character and 16-character MD5 hex digests.
 */
using Security.Text;
using TokenProtection;

namespace SharedTokens
{
    /// <summary>
    /// 加解密
    /// </summary>
    internal class TokenCodecAccess
    {
        private static ITextCipher Crpt;
        internal static ITextCipher Instance => Crpt;

        internal static string ComputeHash(string c) => Instance.Normalize(c);
        internal static string ComputeShortHash(string c) => Instance.Trim(c);

        static TokenCodecAccess()
        {
            Crpt = new TokenCodec("YOUR_KEY", "WORK_KEY", 6, 0, 0);
        }
    }
}
