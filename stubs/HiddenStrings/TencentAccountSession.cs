// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace TencentAccountSession
{
    public static partial class StringLookup
    {
        public static string AQ2aVAIBO2Q(int id) { return "hidden" + id; }
    }
}
