// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace pVraoR7rS6xDctIvTgk
{
    public static partial class lOBUex7GEfGMT7riK4w
    {
        public static string xvKlw0WDpg7(int id) { return "hidden" + id; }
    }
}
