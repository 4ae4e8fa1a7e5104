// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace AssemblyResolution
{
    public static partial class StringLookup
    {
        public static string DDciobFVv0(int id) { return "hidden" + id; }
    }
}
