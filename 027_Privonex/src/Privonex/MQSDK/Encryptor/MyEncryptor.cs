namespace Privonex.MQSDK.Encryptor
{
    /// <summary>
    /// 消息加密解密的实例
    /// </summary>
    internal static class MyEncryptor
    {
        /// <summary>
        /// Decrypts the queue messages. The keys are the placeholders that 004's MyLogger also uses; the
        /// product's own keys are not in the repository. MQService.Initialize may hand in another encryptor.
        /// </summary>
        internal static MyCryptographyInterface Main = new SaltedDesEncryption.SaltedDesEncryptor("YOUR_SECURITY_TOKEN", "YOUR_KEY", 6, 5, 5);
    }
}
