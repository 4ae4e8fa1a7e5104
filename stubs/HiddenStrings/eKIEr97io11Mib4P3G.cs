// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace eKIEr97io11Mib4P3G
{
    public static partial class HiSdPBCPPk2tSeI8ra
    {
        public static string AQ8OUF5ZVT(int id) { return "hidden" + id; }
    }
}
