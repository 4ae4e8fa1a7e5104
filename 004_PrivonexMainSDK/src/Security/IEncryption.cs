/*
 * Declares two encryption and decryption pairs: one pair keyed by a technical-support id, one
 * taking only the string.
 */
namespace Privonex.MainSDK.Security
{
    interface IEncryption
    {
        string AdvKeyEncrypt(string content, long technicalSupportId);

        string AdvKeyDecryption(string arg, long technicalSupportId);

        string MyEncryption(string str);

        string MyDecryption(string str);
    }
}
