// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace ErrorResources
{
    public static partial class StringTable
    {
        public static string GetString(int id) { return "hidden" + id; }
        public static string TH7gRpgx613(int id) { return "hidden" + id; }
    }
}
