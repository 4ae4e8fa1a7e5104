// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace ResourceProvider
{
    public static partial class KeyTable
    {
        public static string Lookup(int id) { return "hidden" + id; }
    }
}
