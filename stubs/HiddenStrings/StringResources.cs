// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace StringResources
{
    public static partial class StringTable
    {
        public static string BC6kQcfTFC(int id) { return "hidden" + id; }
    }
}
