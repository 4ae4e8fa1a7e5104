// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace QRRdeqiW84pVgLF7Ui
{
    public static partial class MsWeFWAumy2JHbs1jY
    {
        public static string clHIJ7xcH8(int id) { return "hidden" + id; }
    }
}
