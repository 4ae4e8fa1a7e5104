namespace Privonex.sogouapi
{
    /// <summary>
    /// Module start-up hook the proxies call first, of the same kind as the toutiao SDK's
    /// ModuleInitializer: Initialize has an empty body, so a call only makes sure the type is
    /// initialised.
    /// </summary>
    internal static class ProtectionRuntime
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }
    }
}
