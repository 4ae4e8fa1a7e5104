// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace jSX2u8sI0ZXOljR1pGm
{
    public static partial class StringTable
    {
        public static string Ujvy0KQjpKc(int id) { return "hidden" + id; }
    }
}
