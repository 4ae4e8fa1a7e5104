#pragma warning disable 1591

namespace App.Resources {
    
    
    internal partial class LocalizedStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText012() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19250), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText02() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19270), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText03() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19288), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText042() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19306), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText053() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19324), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText062() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19342), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText072() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19360), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText083() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19378), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText09() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(19396), resourceCulture);
        }
    }
}
namespace App.Interop
{
    using System;


    internal class MetadataHandles
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return ModuleReference.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        static internal ModuleHandle ModuleReference = typeof(MetadataHandles).Assembly.GetModules()[0].ModuleHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle GetFieldHandle(int token)
        {
            return ModuleReference.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataHandles()
        {
        }
    }
}
#pragma warning restore 1591
