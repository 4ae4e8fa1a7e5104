// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace SmloR1hgcWTMB2E7US
{
    public static partial class vrAxhu1KdjcjdOsqfs
    {
        public static string zivDZstZsG(int id) { return "hidden" + id; }
    }
}
