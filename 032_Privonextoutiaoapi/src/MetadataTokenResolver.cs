/*
 * Turns integer metadata tokens into runtime type and field handles, always against the assembly's
 * first module, whose handle is cached once in a static field.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.toutiaoapi
{
    internal class MetadataTokenResolver
    {
        /// <summary>
        /// Set once when the class initializes; every resolve call reads it, so tokens must come
        /// from this module.
        /// </summary>
        internal static ModuleHandle CurrentModule = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;

        /// <summary>
        /// NoInlining keeps each resolver in its own call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return CurrentModule.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return CurrentModule.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataTokenResolver()
        {
        }
    }
}
