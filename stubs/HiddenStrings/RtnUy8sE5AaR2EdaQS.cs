// Stand-in for the obfuscator's string accessors (shared/BUILD.md, "Hidden strings"):
// each returns "hidden" + id, never the decoded text.
namespace RtnUy8sE5AaR2EdaQS
{
    public static partial class XYyMoFipTPqIc7o3rA
    {
        public static string n1cHoUvRTg(int id) { return "hidden" + id; }
    }
}
