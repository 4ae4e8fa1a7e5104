// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Authentication
{
    public static partial class StringTable
    {
        public static string GetMessageById(int id) { return "hidden" + id; }
    }
}
