// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace KeyResolver
{
    public static partial class Decoder
    {
        public static string Decode(int id) { return "hidden" + id; }
    }
    public static partial class KeyTable
    {
        public static string GetKey(int id) { return "hidden" + id; }
        public static string Lookup(int id) { return "hidden" + id; }
    }
    public static partial class pBY6sitQ9EHqOpFb2X
    {
        public static string X9HdIB49kCf(int id) { return "hidden" + id; }
    }
}
