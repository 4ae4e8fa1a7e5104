namespace Jw.Common.Encryptor
{
    /// <summary>
    /// MD5：与 Pro.Common.MyEncryptor 同一实现。
    /// </summary>
    public static class MyEncryptor
    {
        public static string MD5Encrypt16(string value)
        {
            return Pro.Common.MyEncryptor.MD5Encrypt16(value);
        }
    }
}
