/*
 * Contract for reversible text ciphers: one pair of methods keyed by a long, and one pair with no
 * key.
 */
namespace Privonex.MainSDK.Crypto
{
    interface ITextCipher
    {
        string AdvKeyEncrypt(string text, long key);
        string AdvKeyDecryption(string text, long key);
        string MyEncryption(string text);
        string MyDecryption(string text);
    }
}
