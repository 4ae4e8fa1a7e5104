// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Resources
{
    public static partial class Messages
    {
        public static string GetString(int id) { return "hidden" + id; }
        public static string qsskBHlZiX(int id) { return "hidden" + id; }
    }
    public static partial class StringLookup
    {
        public static string Get(int id) { return "hidden" + id; }
    }
    public static partial class StringTable
    {
        public static string kVHhysfFMr(int id) { return "hidden" + id; }
    }
}
