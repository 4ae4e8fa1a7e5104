// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace KeyLookup
{
    public static partial class KeyTable
    {
        public static string Fxr5h4U9TMa(int id) { return "hidden" + id; }
        public static string GetKey(int id) { return "hidden" + id; }
        public static string Resolve(int id) { return "hidden" + id; }
    }
}
