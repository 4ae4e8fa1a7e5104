// Stand-ins for the obfuscator's string accessors that this folder calls from its own namespaces (each
// returns "hidden" + id, never the decoded text). They are compiled into the caller's assembly: in
// HiddenStrings.dll these namespaces would hide same-named types of other assemblies.
namespace ApiClient
{
    internal static partial class StringTable
    {
        internal static string dUt18e3knp(int id) { return "hidden" + id; }
    }
}
namespace Diagnostics
{
    internal static partial class StringTable
    {
        internal static string dUt18e3knp(int id) { return "hidden" + id; }
    }
}
