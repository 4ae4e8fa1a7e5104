// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace AccountReports
{
    public static partial class StringTable
    {
        public static string Ujvy0KQjpKc(int id) { return "hidden" + id; }
    }
}
