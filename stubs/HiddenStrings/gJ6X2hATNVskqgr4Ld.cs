// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace gJ6X2hATNVskqgr4Ld
{
    public static partial class A0cCC6xlKTMMvTMfgD
    {
        public static string XkliZUk16M(int id) { return "hidden" + id; }
    }
}
