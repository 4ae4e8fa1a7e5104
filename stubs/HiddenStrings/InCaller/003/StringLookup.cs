// Stand-in for the obfuscator's string accessor StringLookup.DDciobFVv0(int), as 003's AdsClient (global
// namespace) calls it: returns "hidden" + id, never the decoded text. Compiled into Privonex.Ads itself,
// because in HiddenStrings.dll the name StringLookup is the namespace that 009's `using StringLookup;` needs.
internal static class StringLookup
{
    internal static string DDciobFVv0(int id) { return "hidden" + id; }
}
