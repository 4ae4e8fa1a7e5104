// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Messages
{
    public static partial class Messages
    {
        public static string Get(int id) { return "hidden" + id; }
    }
    public static partial class StrArray
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
