/*
 * Resolves metadata tokens from the first module of this assembly into runtime field and type
 * handles, using a cached ModuleHandle.
 */
namespace MetadataSupport
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    internal class TokenResolver
    {
        /// <summary>
        /// Taken once when the type loads, from GetModules()[0], so the tokens passed in must come
        /// from that module.
        /// </summary>
        internal static ModuleHandle CurrentModule = typeof(TokenResolver).Assembly.GetModules()[0].ModuleHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TokenResolver()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token) => 
            CurrentModule.GetRuntimeFieldHandleFromMetadataToken(token);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token) => 
            CurrentModule.GetRuntimeTypeHandleFromMetadataToken(token);
    }
}
