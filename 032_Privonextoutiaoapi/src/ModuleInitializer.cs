/*
 * Initialize, the instance constructor and the static constructor all have empty bodies, so
 * calling them changes no state.
 */
using System.Runtime.CompilerServices;

namespace Privonex.toutiaoapi
{
    internal class ModuleInitializer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        /// <summary>
        /// Defaults to false, and nothing in this class sets it.
        /// </summary>
        private static bool initialized;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ModuleInitializer()
        {
        }

        /// <summary>
        /// Runs once, before the class is first used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ModuleInitializer()
        {
        }
    }
}
