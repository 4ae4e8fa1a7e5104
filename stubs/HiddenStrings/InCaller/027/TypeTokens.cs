// Stand-in for the obfuscator's type-token accessor that 027 calls (as 005's TokenResolution.MetadataTokenResolver).
// Its tokens are those of the original module; this build's module holds other types at those numbers and nothing
// maps them, so it gives no answer: the empty handle, which Type.GetTypeFromHandle turns into null.
internal static class TypeTokens
{
    internal static System.RuntimeTypeHandle zGH9Q51ZavmNX(int token)
    {
        return default(System.RuntimeTypeHandle);
    }
}
