namespace Security.Text
{
    /// <summary>
    /// 加解密接口（TokenProtection.TokenCodec 实现）
    /// </summary>
    internal interface ITextCipher
    {
        string Encrypt(string plainText, long sTicks);

        string Decrypt(string sCrext, long sTicks);

        string Normalize(string EncryptString);

        string Trim(string EncryptString);
    }
}
