namespace Jw.Common
{
    /// <summary>Text encodings: the same as Pro.Common's MyTools / MyEncryptor.</summary>
    public static class TextHelper
    {
        /// <summary>UTF-8 text as Base64 ("" for none).</summary>
        public static string ToBase64String(string value)
        {
            return Pro.Common.MyTools.ToBase64String(value);
        }

        /// <summary>MD5 as lower-case hex: 16 gives the 16-character form, any other length the 32-character one.</summary>
        public static string StringToMD5(string value, int length)
        {
            return length == 16 ? Pro.Common.MyEncryptor.MD5Encrypt16(value) : Pro.Common.MyEncryptor.MD5Encrypt(value);
        }
    }
}
