// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace StringCatalog
{
    public static partial class LocalizedStrings
    {
        public static string GetString(int id) { return "hidden" + id; }
        public static string xouJqEv3mtR(int id) { return "hidden" + id; }
    }
}
