// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace FTHZfF91j8vesVKJYr
{
    public static partial class iUNF3njObJTaBAZ4br
    {
        public static string lYRcDkBUbON(int id) { return "hidden" + id; }
    }
}
