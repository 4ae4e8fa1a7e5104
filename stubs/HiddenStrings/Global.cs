// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
public static partial class EncryptedStrings
{
    public static string Get(int id) { return "hidden" + id; }
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
public static partial class ErrorMessages
{
    public static string Get(int id) { return "hidden" + id; }
    public static string dBbaNImjDO(int id) { return "hidden" + id; }
}
public static partial class LocalizedStrings
{
    public static string GetString(int id) { return "hidden" + id; }
}
public static partial class MessageTable
{
    public static string BaOtgPkxSr(int id) { return "hidden" + id; }
    public static string GetString(int id) { return "hidden" + id; }
    public static partial class Messages
    {
        public static string GetString(int id) { return "hidden" + id; }
    }
}
public static partial class StringDecryptor
{
    public static string Decrypt(int id) { return "hidden" + id; }
}
public static partial class StringResolver
{
    public static partial class h1G1U6afBmseGUMj5e
    {
        public static string hI7wrDjfV6(int id) { return "hidden" + id; }
    }
}
public static partial class TextLookup
{
    public static string Get(int id) { return "hidden" + id; }
}
public static partial class UI
{
    public static string sr(int id) { return "hidden" + id; }
}
