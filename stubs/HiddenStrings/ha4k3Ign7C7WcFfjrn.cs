// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace ha4k3Ign7C7WcFfjrn
{
    public static partial class js4ZEQx9V584ACMBit
    {
        public static string Ju2pvp1JAU0(int id) { return "hidden" + id; }
    }
}
