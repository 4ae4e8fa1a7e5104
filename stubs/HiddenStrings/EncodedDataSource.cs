// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace EncodedDataSource
{
    public static partial class ResourceKeys
    {
        public static string Decode(int id) { return "hidden" + id; }
        public static string GetString(int id) { return "hidden" + id; }
        public static string IAT9GF1V37T(int id) { return "hidden" + id; }
    }
}
