// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace WeiboHttp
{
    public static partial class StringTable
    {
        public static string nNosmmJlj7(int id) { return "hidden" + id; }
    }
}
