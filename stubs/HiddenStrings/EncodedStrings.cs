// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace EncodedStrings
{
    public static partial class StringDecoder
    {
        public static string Decode(int id) { return "hidden" + id; }
    }
}
