// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace m2ME7BoaI27kZHleQe
{
    public static partial class V8Hv5qgHxcVo3CRUQV
    {
        public static string QVF4rfWJX7(int id) { return "hidden" + id; }
    }
}
