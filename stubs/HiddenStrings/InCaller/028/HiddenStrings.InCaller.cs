// Stand-ins for the obfuscator's string accessors that this folder calls as internal members (each
// returns "hidden" + id, never the decoded text). They are compiled into the caller's assembly.
// The string table the workbench controls read as fields (Enums_Doc.Common_Str.f<id>).
internal static class Enums_Doc
{
    internal static class Common_Str
    {
        internal static string f17247 { get { return "hidden17247"; } }
        internal static string f17249 { get { return "hidden17249"; } }
        internal static string f17255 { get { return "hidden17255"; } }
        internal static string f17266 { get { return "hidden17266"; } }
        internal static string f17274 { get { return "hidden17274"; } }
        internal static string f17283 { get { return "hidden17283"; } }
    }
}
