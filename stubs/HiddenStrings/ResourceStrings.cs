// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace ResourceStrings
{
    public static partial class StringTable
    {
        public static string EUB6NyYlX5(int id) { return "hidden" + id; }
        public static string Get(int id) { return "hidden" + id; }
        public static string GetString(int id) { return "hidden" + id; }
        public static string nNosmmJlj7(int id) { return "hidden" + id; }
        // resource lookup behind a hidden key: returns that key
        public static string GetString(string key) { return key; }
    }
}
