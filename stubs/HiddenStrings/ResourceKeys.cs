// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace ResourceKeys
{
    public static partial class BlobTable
    {
        public static string GetString(int id) { return "hidden" + id; }
    }
    public static partial class KeyDecoder
    {
        public static string GetKey(int id) { return "hidden" + id; }
    }
    public static partial class KeyResolver
    {
        public static string Decode(int id) { return "hidden" + id; }
        public static string GetKey(int id) { return "hidden" + id; }
        public static string Resolve(int id) { return "hidden" + id; }
        public static string ResolveKey(int id) { return "hidden" + id; }
        public static string ixIQwn4vLVx(int id) { return "hidden" + id; }
    }
    public static partial class KeyTable
    {
        public static string GetKey(int id) { return "hidden" + id; }
        public static string uSGSrOlLLo8(int id) { return "hidden" + id; }
    }
    public static partial class StringStore
    {
        public static string Get(int id) { return "hidden" + id; }
    }
    public static partial class kAhhI7nBV522dfoKov
    {
        public static string ySXXeiEOHuR(int id) { return "hidden" + id; }
    }
}
