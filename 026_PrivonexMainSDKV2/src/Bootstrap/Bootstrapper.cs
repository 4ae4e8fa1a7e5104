/*
 * Runs the SDK runtime initializer whenever a Bootstrapper is constructed.
 */
using System.Runtime.CompilerServices;

namespace Bootstrap
{
    internal class Bootstrapper
    {
        /// <summary>
        /// NoInlining keeps this constructor a separate method instead of merging it into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bootstrapper()
        {
            Privonex.MainSDK.V2.Internal.RuntimeInitializer.Initialize();
        }
    }
}
