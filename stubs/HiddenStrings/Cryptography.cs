// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Cryptography
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
        public static string qkvGM9EQcT(int id) { return "hidden" + id; }
    }
}
