/*
 * Gives the LocalizedStrings partial class fourteen static accessors, each returning one localized
 * string from the shared ResourceManager. Each accessor hands its own integer to
 * ResourceKeys.KeyResolver.ixIQwn4vLVx and uses the string that call returns as the resource name.
 * It then looks that name up for the shared resourceCulture field, so callers only ever name an
 * accessor, never a resource key. The accessors keep no state of their own, so they can be called
 * in any order and any number of times.
 */
using System.Security;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// NoInlining keeps each accessor a distinct call at runtime rather than folding its lookup
        /// into the caller, and SpecialName flags the method as special to compilers and tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText01()
        {
            // ResourceManager.GetString returns null when no resource has the resolved name, so
            // callers should be ready for null. If resourceCulture is null, the lookup falls back
            // to the current UI culture.
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47938), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText02()
        {
            // Follows the same pattern as ResourceText01, and only the integer passed to the
            // resolver differs, so editing that number changes which resource this accessor reads.
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47958), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText03()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47976), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText04()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(47994), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText05()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48014), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText06()
        {
            // The integer is the only input that tells these accessors apart, so two accessors
            // given the same integer would resolve the same way.
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48034), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText07()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48054), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText08()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48072), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText09()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48090), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText10()
        {
            // A failure inside the resolver or inside GetString is not caught here and passes
            // straight to whoever called the accessor.
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48108), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText11()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48126), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText12()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48144), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText13()
        {
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48162), resourceCulture)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string ResourceText14()
        {
            // A new accessor should follow this shape, with a resolver integer, the shared
            // ResourceManager and resourceCulture, so that it picks up the same culture fallback.
            return ((string)(ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(48180), resourceCulture)));
        }
    }
}
