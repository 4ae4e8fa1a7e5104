/*
 * Holds one shared DesTextEncryptor, built once in the static constructor from two resource
 * strings with a prefix length of 6 and head and tail noise of 5, and forwards MD5 hashing to
 * Md5Helper.
 */
namespace Privonex.MainSDK.V2.Security
{
    using Privonex.MainSDK.V2.Internal;

    internal class CryptoProvider
    {
        private static Privonex.MainSDK.V2.Interfaces.ITextEncoder encryptor;

        public static Privonex.MainSDK.V2.Interfaces.ITextEncoder Encryptor
        {
            get
            {
                return CryptoProvider.encryptor;
            }
        }

        public static string Md5(string text)
        {
            return Md5Helper.Md5Hex(text);
        }

        public static string Md516(string text)
        {
            return Md5Helper.Md5Hex16(text);
        }

        static CryptoProvider()
        {
            CryptoProvider.encryptor = new DesTextEncryptor(StringResources.Get(0x3E6A2), StringResources.Get(0x3E6B8), 6, 5, 5);
        }
    }
}
