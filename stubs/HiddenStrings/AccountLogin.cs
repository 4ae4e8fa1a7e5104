// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace AccountLogin
{
    public static partial class StringTable
    {
        public static string GdC2MgqeflI(int id) { return "hidden" + id; }
    }
}
