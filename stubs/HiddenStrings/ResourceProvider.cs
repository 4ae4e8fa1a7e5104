// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace ResourceProvider
{
    public static partial class KeyTable
    {
        public static string Lookup(int id) { return "hidden" + id; }
    }
}
