namespace Pro.Custom.Encryptor
{
    /// <summary>
    /// 加密接口
    /// </summary>
    public  interface MyCryptographyInterface
    {        
        /// <summary>
        /// 字符串加密说明（破解网络请求，防止用户通过fiddler截获未加密的私钥）
        /// </summary>
        /// <param name="source">需要加密的字符串</param>
        /// <param name="timestamp">时间戳</param>
        /// <returns></returns>
        string AdvKeyEncrypt(string source, long timestamp);

        /// <summary>
        /// 字符串解密说明（破解网络请求，防止用户通过fiddler截获未解密的私钥）
        /// </summary>
        /// <param name="source">需要解密的字符串</param>
        /// <param name="timestamp">时间戳</param>
        /// <returns></returns>
        string AdvKeyDecryption(string source, long timestamp);


        /// <summary>
        /// 字符串加密说明
        /// </summary>
        /// <param name="Source">需要加密的字符串</param>
        /// <returns></returns>
        string MyEncryption(string Source);

        /// <summary>
        /// 字符串解密说明
        /// </summary>
        /// <param name="Source">需要解密的字符串</param>
        /// <returns></returns>
        string MyDecryption(string Source);

        /// <summary>
        /// 字符串MD5通用方法
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        string MD5Encrypt(string strSource);

        /// <summary>
        /// 字符串MD5通用方法16位返回
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        string MD5Encrypt16(string strSource);
    }
}
