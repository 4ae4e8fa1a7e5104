// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace g2GhOuN60Trd4Cnl43
{
    public static partial class ResourceStrings
    {
        public static string B9SxgYkPO7(int id) { return "hidden" + id; }
    }
}
