/*
 * Turns metadata tokens into runtime type and field handles, reading them against the assembly's
 * first module, whose handle the static constructor stores once.
 */
using System;
namespace TokenResolution
{
    class MetadataTokenResolver
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token is read only against the stored module, so it must come from that module's
            // metadata.
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataTokenResolver()
        {
        }

        internal static System.ModuleHandle moduleHandle;

        static MetadataTokenResolver() {
            // The runtime runs this before either resolve method, so the handle is set before any
            // token lookup.
            moduleHandle = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;
        }
    }
}
