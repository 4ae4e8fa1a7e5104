// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace Diagnostics
{
    public static partial class StringTable
    {
        public static string dUt18e3knp(int id) { return "hidden" + id; }
    }
}
