using System.Runtime.CompilerServices;

/// <summary>
/// The obfuscator's module initialiser, as in 017, 018 and 026: the body is empty, so the call only
/// loads this type.
/// </summary>
internal class RuntimeInitializer
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void dDTCpywzrO0om()
    {
    }
}
