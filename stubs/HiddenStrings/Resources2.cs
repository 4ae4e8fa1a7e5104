// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Resources2
{
    public static partial class StringTable
    {
        public static string IaScqeL5lv(int id) { return "hidden" + id; }
    }
}
