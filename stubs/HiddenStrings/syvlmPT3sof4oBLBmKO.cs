// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace syvlmPT3sof4oBLBmKO
{
    public static partial class MessageTable
    {
        public static string EwJbqNef77(int id) { return "hidden" + id; }
    }
}
