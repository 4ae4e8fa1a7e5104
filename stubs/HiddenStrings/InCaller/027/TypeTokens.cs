// Stand-in for the obfuscator's type-token accessor that 027 calls (as 005's TokenResolution.MetadataTokenResolver):
// it resolves the token in the module it is compiled into, the caller's (027 links this file in). The tokens
// are those of the original module, so the handle is whatever type stands at that token now; nothing maps them.
internal static class TypeTokens
{
    internal static System.RuntimeTypeHandle zGH9Q51ZavmNX(int token)
    {
        return typeof(TypeTokens).Module.ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
    }
}
