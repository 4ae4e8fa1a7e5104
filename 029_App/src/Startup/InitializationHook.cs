/*
 * Provides an empty static Initialize entry point, marked so the runtime never inlines calls to
 * it.
 */
namespace Startup {
    
    
    internal class InitializationHook {
        
        private static bool initialized;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize() {
        }
    }
}
