// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace knhPrxaUHYHsAFDTnj
{
    public static partial class jYR9GNQpFCEHjc7OEj
    {
        public static string DrhHPG1fQC(int id) { return "hidden" + id; }
    }
}
