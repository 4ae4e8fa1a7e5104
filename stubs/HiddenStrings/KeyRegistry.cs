// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace KeyRegistry
{
    public static partial class KeyTable
    {
        public static string Decode(int id) { return "hidden" + id; }
        public static string GetKey(int id) { return "hidden" + id; }
        public static string Lookup(int id) { return "hidden" + id; }
    }
}
