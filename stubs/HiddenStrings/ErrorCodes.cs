// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace ErrorCodes
{
    public static partial class StringTable
    {
        public static string GdC2MgqeflI(int id) { return "hidden" + id; }
        public static string Get(int id) { return "hidden" + id; }
        public static string GetName(int id) { return "hidden" + id; }
        public static string GetString(int id) { return "hidden" + id; }
    }
}
