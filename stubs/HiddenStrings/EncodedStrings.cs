// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace EncodedStrings
{
    public static partial class StringDecoder
    {
        public static string Decode(int id) { return "hidden" + id; }
    }
}
