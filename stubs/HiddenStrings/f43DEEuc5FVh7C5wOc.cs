// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace f43DEEuc5FVh7C5wOc
{
    public static partial class kRXY7Vb6QI9l52iRmt
    {
        public static string KIGs6DXjYQ(int id) { return "hidden" + id; }
    }
}
