// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Identifiers
{
    public static partial class StringResources
    {
        public static string ofdWBA0UFx(int id) { return "hidden" + id; }
    }
}
