// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Crypto
{
    public static partial class StringTable
    {
        public static string GetString(int id) { return "hidden" + id; }
    }
}
