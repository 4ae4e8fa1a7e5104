/*
 * Holds one shared ITextEncoder, a MyEncryptor built with a 6-character prefix and 5 filler
 * characters on each side, and forwards the two MD5 helpers.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyOthers;
using log4net;
using log4net.Config;

namespace Privonex.MainSDK.V2.Utils
{
    internal class MyLogger
    {
        /// <summary>
        /// Created once by the static initializer and returned by GetEncryptor to every caller, so
        /// all callers share its token, key and lengths.
        /// </summary>
        static Privonex.MainSDK.V2.Interfaces.ITextEncoder MyEn = new MyEncryptor("YOUR_SECURITY_TOKEN", "YOUR_KEY", 6, 5, 5);

        public static Privonex.MainSDK.V2.Interfaces.ITextEncoder GetEncryptor()
        {
            return MyEn;
        }
        /// <summary>
        /// 32位md5加密
        /// </summary>
        /// <param name="toBeEncrypted"></param>
        /// <returns></returns>
        public static string Md5Encrypt(string toBeEncrypted)
        {
            return Md5Helper.Md5Encrypt(toBeEncrypted);
        }
        /// <summary>
        /// 16位md5加密
        /// </summary>
        /// <param name="toBeEncrypted"></param>
        /// <returns></returns>
        public static string Md5SixteenEncrypt(string toBeEncrypted)
        {
            return Md5Helper.Md5SixteenEncrypt(toBeEncrypted);
        }
    }
}
