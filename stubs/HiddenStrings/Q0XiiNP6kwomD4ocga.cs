// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Q0XiiNP6kwomD4ocga
{
    public static partial class OWu08MAtPlMIxn8UTC
    {
        public static string aadmH4DFsC(int id) { return "hidden" + id; }
    }
}
