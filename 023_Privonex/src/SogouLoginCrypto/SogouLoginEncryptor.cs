/*
 * Builds an RSA-encrypted login payload. The password is MD5-hashed, then formatted with a fixed
 * user name, the static app secret and a dynamic time from ServiceAccount before RSAEncryptor
 * encrypts it.
 */
extern alias sogouapi;
using Pro.Common;
using sogouapi::Pro.Custom.Encryptor;

using Privonex.Loginapi.LoginSogou.SogouApi.Api;


namespace SogouLoginCrypto
{
    /// <summary>
    /// 搜狗登录加密
    /// </summary>
    internal class SogouLoginEncryptor
    {
        private static string appKey = ResourceStrings.Get(5524);
        private static string appSecret = ResourceStrings.Get(5592);

        internal static string GetAppKey()
        {
            return appKey;
        }

        internal static void SetAppKey(string value)
        {
            // The field is static, so a new key applies to every later GetAppKey caller in the
            // process.
            appKey = value;
        }

        internal static string EncryptLoginPayload(string password)
        {
            string userName = ResourceStrings.Get(4742);

            string passwordMd5 = MyEncryptor.MD5Encrypt(password);
            string time = ServiceAccount.GetDynamicTime();
            string beforeRsa = string.Format(ResourceStrings.Get(5478), userName, appSecret, passwordMd5, time);

            return RSAEncryptor.Encrypt(beforeRsa);
        }
    }
}
