// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace TNMNf5Xld5QnsGRkd2
{
    public static partial class UuCxcM4NgkWsUUWK1l
    {
        public static string xZLAOONfV6(int id) { return "hidden" + id; }
    }
}
