// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace Egube0Zu5VnZ3RmaWq
{
    public static partial class CPYehYgHRdWvA6tcJt
    {
        public static string L9yWQAsRfm(int id) { return "hidden" + id; }
    }
}
