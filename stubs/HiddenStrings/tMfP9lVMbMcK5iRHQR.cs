// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace tMfP9lVMbMcK5iRHQR
{
    public static partial class Ecv27HrBXE3fHTF36L
    {
        public static string pguGGhwjAMg(int id) { return "hidden" + id; }
    }
}
