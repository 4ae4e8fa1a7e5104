// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace TouTiaoAdvertiserApi
{
    public static partial class ResourceStrings
    {
        public static partial class StringTable
        {
            public static string Get(int id) { return "hidden" + id; }
        }
    }
}
