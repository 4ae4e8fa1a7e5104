// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace StringLookup
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
        public static string GetString(int id) { return "hidden" + id; }
        public static string bYwMcIsN1R(int id) { return "hidden" + id; }
    }
}
