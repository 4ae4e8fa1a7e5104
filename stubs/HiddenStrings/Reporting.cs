// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace Reporting
{
    public static partial class StringTable
    {
        public static string GetMessageById(int id) { return "hidden" + id; }
    }
}
