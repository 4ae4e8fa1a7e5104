// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace AssemblyResolution
{
    public static partial class StringLookup
    {
        public static string DDciobFVv0(int id) { return "hidden" + id; }
    }
}
