// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace StringTable
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
        public static string HycmofqsWSa(int id) { return "hidden" + id; }
    }
    public static partial class Strings
    {
        public static string Get(int id) { return "hidden" + id; }
        public static string GetString(int id) { return "hidden" + id; }
    }
}
