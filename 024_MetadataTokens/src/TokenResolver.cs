/*
 * Resolves integer metadata tokens into runtime type and field handles, looking each token up in
 * the first module of the assembly that defines TokenResolver.
 */
namespace MetadataTokens {
    internal class TokenResolver {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) {
            return Module.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(int token) {
            return Module.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TokenResolver() {
        }

        /// <summary>
        /// Set during static initialization, before either resolver runs; index 0 is the assembly's
        /// first module, so tokens from other modules are not resolved here.
        /// </summary>
        internal static System.ModuleHandle Module = typeof(TokenResolver).Assembly.GetModules()[0].ModuleHandle;
    }
}
