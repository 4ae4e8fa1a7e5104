/*
 * Holds a private static initialized flag, an Initialize entry point and a static constructor;
 * each method is marked NoInlining so that calls to it stay real calls.
 */
namespace ModuleSupport
{
    using System.Runtime.CompilerServices;

    internal class RuntimeInitializer
    {
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RuntimeInitializer()
        {
        }
    }
}
