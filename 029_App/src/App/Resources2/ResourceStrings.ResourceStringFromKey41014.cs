#pragma warning disable 1591

namespace App.Resources2 {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class ResourceStrings {

        /// <summary>
        /// The three attributes are repeated on every accessor. The SuppressMessage attribute
        /// silences code-analysis rule CA1811, which flags code that has no callers. NoInlining
        /// stops the JIT from folding the body into callers, so each call stays its own stack
        /// frame. SpecialName sets the specialname flag in metadata; the body does not depend on
        /// any of the three.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41014() {
            // Arguments are evaluated left to right, so Resolve(41014) runs before resourceCulture
            // is read. The culture used is therefore whatever the field holds at the moment of the
            // call, not a value captured earlier. Nothing here checks the result, so an exception
            // from either call reaches the caller, and a null or empty string from GetString is
            // returned as is.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41014), resourceCulture);
        }
        
        /// <summary>
        /// The number in each method name matches the literal passed to Resolve. For this accessor
        /// both are 41032, which is 18 above the previous id, 41014.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41032() {
            // A change of key must edit this literal. The method name alone does not drive the
            // lookup, so renaming the method changes nothing about which string is returned.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41032), resourceCulture);
        }
        
        /// <summary>
        /// Id 41050 continues the step of 18: 41032 + 18 = 41050.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41050() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41050), resourceCulture);
        }
        
        /// <summary>
        /// Id 41068 is the next step of 18 after 41050.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41068() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41068), resourceCulture);
        }
        
        /// <summary>
        /// Id 41086 follows 41068 by 18. The accessor reads no state except resourceCulture.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41086() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41086), resourceCulture);
        }
        
        /// <summary>
        /// Id 41104 follows the same step of 18. Each call resolves the key again rather than
        /// reusing an earlier result.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41104() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41104), resourceCulture);
        }
        
        /// <summary>
        /// Id 41122 is 18 above 41104.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41122() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41122), resourceCulture);
        }
        
        /// <summary>
        /// Id 41140 is 18 above 41122.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41140() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41140), resourceCulture);
        }
        
        /// <summary>
        /// Id 41158 continues the step of 18. The method writes nothing, so concurrent calls share
        /// only what Resolve and GetString do internally.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41158() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41158), resourceCulture);
        }
        
        /// <summary>
        /// Id 41176 is 18 above 41158.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41176() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41176), resourceCulture);
        }
        
        /// <summary>
        /// Id 41194 follows 41176 by 18.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41194() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41194), resourceCulture);
        }
        
        /// <summary>
        /// Id 41212 follows 41194 by 18.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41212() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41212), resourceCulture);
        }
        
        /// <summary>
        /// Id 41230 follows 41212 by 18.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41230() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41230), resourceCulture);
        }
        
        /// <summary>
        /// Id 41248 follows 41230 by 18.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41248() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41248), resourceCulture);
        }
        
        /// <summary>
        /// Id 41266 follows 41248 by 18. It is the last id before the spacing changes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41266() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41266), resourceCulture);
        }
        
        /// <summary>
        /// Id 41280 is only 14 above 41266, where its neighbours are 18 apart. Ids therefore cannot
        /// be computed from a method's position in the list; each accessor carries its own literal.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41280() {
            // Resolve receives 41280 here. The method name and the literal must stay equal, or
            // callers using the name get another string.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41280), resourceCulture);
        }
        
        /// <summary>
        /// Id 41298 returns to the step of 18: 41280 + 18 = 41298.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41298() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41298), resourceCulture);
        }
        
        /// <summary>
        /// Id 41316 is 18 above 41298.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41316() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41316), resourceCulture);
        }
        
        /// <summary>
        /// Id 41334 is 18 above 41316.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41334() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41334), resourceCulture);
        }
        
        /// <summary>
        /// Id 41352 is 18 above 41334.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41352() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41352), resourceCulture);
        }
        
        /// <summary>
        /// Id 41370 is 18 above 41352.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41370() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41370), resourceCulture);
        }
        
        /// <summary>
        /// Id 41388 is 18 above 41370.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41388() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41388), resourceCulture);
        }
        
        /// <summary>
        /// Id 41406 is 18 above 41388. Like every accessor here, it takes no arguments, so the
        /// culture can be changed only through resourceCulture.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41406() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41406), resourceCulture);
        }
        
        /// <summary>
        /// Id 41424 is 18 above 41406.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41424() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41424), resourceCulture);
        }
        
        /// <summary>
        /// Id 41442 is 18 above 41424.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41442() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41442), resourceCulture);
        }
        
        /// <summary>
        /// Id 41460 is 18 above 41442.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41460() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41460), resourceCulture);
        }
        
        /// <summary>
        /// Id 41478 is 18 above 41460.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41478() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41478), resourceCulture);
        }
        
        /// <summary>
        /// Id 41496 is 18 above 41478.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41496() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41496), resourceCulture);
        }
        
        /// <summary>
        /// Id 41514 is 18 above 41496.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41514() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41514), resourceCulture);
        }
        
        /// <summary>
        /// Id 41532 is 18 above 41514. It is the last id before the second shorter gap.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41532() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41532), resourceCulture);
        }
        
        /// <summary>
        /// Id 41546 is 14 above 41532, the second place in this list where the step is not 18.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41546() {
            // The literal 41546 matches the method name. Copying a neighbouring accessor and
            // changing the literal by 18 would produce 41550, which is the wrong id here.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41546), resourceCulture);
        }
        
        /// <summary>
        /// Id 41564 resumes the step of 18 after 41546.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41564() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41564), resourceCulture);
        }
        
        /// <summary>
        /// Id 41582 is 18 above 41564.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41582() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41582), resourceCulture);
        }
        
        /// <summary>
        /// Id 41600 is 18 above 41582.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41600() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41600), resourceCulture);
        }
        
        /// <summary>
        /// Id 41618 is 18 above 41600.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41618() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41618), resourceCulture);
        }
        
        /// <summary>
        /// Id 41636 is 18 above 41618.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41636() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41636), resourceCulture);
        }
        
        /// <summary>
        /// Id 41654 is 18 above 41636.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41654() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41654), resourceCulture);
        }
        
        /// <summary>
        /// Id 41672 is 18 above 41654.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41672() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41672), resourceCulture);
        }
        
        /// <summary>
        /// Id 41690 is 18 above 41672.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41690() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41690), resourceCulture);
        }
        
        /// <summary>
        /// Id 41708 is 18 above 41690.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41708() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41708), resourceCulture);
        }
        
        /// <summary>
        /// Id 41726 is 18 above 41708.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41726() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41726), resourceCulture);
        }
        
        /// <summary>
        /// Id 41744 is 18 above 41726.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41744() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41744), resourceCulture);
        }
        
        /// <summary>
        /// Id 41762 is 18 above 41744.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41762() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41762), resourceCulture);
        }
        
        /// <summary>
        /// Id 41780 is 18 above 41762.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41780() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41780), resourceCulture);
        }
        
        /// <summary>
        /// Id 41798 is 18 above 41780.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41798() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41798), resourceCulture);
        }
        
        /// <summary>
        /// Id 41816 is 18 above 41798.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41816() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41816), resourceCulture);
        }
        
        /// <summary>
        /// Id 41834 is 18 above 41816.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41834() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41834), resourceCulture);
        }
        
        /// <summary>
        /// Id 41852 is 18 above 41834.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41852() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41852), resourceCulture);
        }
        
        /// <summary>
        /// Id 41870 is 18 above 41852.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41870() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41870), resourceCulture);
        }
        
        /// <summary>
        /// Id 41888 is 18 above 41870.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41888() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41888), resourceCulture);
        }
        
        /// <summary>
        /// Id 41906 is 18 above 41888.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41906() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41906), resourceCulture);
        }
        
        /// <summary>
        /// Id 41924 is 18 above 41906.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41924() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41924), resourceCulture);
        }
        
        /// <summary>
        /// Id 41942 is 18 above 41924.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41942() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41942), resourceCulture);
        }
        
        /// <summary>
        /// Id 41960 is 18 above 41942.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41960() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41960), resourceCulture);
        }
        
        /// <summary>
        /// Id 41978 is 18 above 41960.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41978() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41978), resourceCulture);
        }
        
        /// <summary>
        /// Id 41996 is 18 above 41978.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString41996() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(41996), resourceCulture);
        }
        
        /// <summary>
        /// Id 42014 is 18 above 41996.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42014() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42014), resourceCulture);
        }
        
        /// <summary>
        /// Id 42032 is 18 above 42014.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42032() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42032), resourceCulture);
        }
        
        /// <summary>
        /// Id 42050 is 18 above 42032.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42050() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42050), resourceCulture);
        }
        
        /// <summary>
        /// Id 42068 is 18 above 42050.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42068() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42068), resourceCulture);
        }
        
        /// <summary>
        /// Id 42086 is 18 above 42068.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42086() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42086), resourceCulture);
        }
        
        /// <summary>
        /// Id 42104 is 18 above 42086.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42104() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42104), resourceCulture);
        }
        
        /// <summary>
        /// Id 42122 is 18 above 42104. It is the last id before the third irregular gap.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42122() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42122), resourceCulture);
        }
        
        /// <summary>
        /// Id 42142 is 20 above 42122. This is the one gap in the list that is wider than 18, not
        /// narrower.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42142() {
            // Resolve receives 42142, matching the method name. Any exception from the resolver or
            // the lookup is not caught here and reaches the caller.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42142), resourceCulture);
        }
        
        /// <summary>
        /// Id 42160 resumes the step of 18 after 42142.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42160() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42160), resourceCulture);
        }
        
        /// <summary>
        /// Id 42178 is 18 above 42160.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42178() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42178), resourceCulture);
        }
        
        /// <summary>
        /// Id 42196 is 18 above 42178.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42196() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42196), resourceCulture);
        }
        
        /// <summary>
        /// Id 42214 is 18 above 42196.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42214() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42214), resourceCulture);
        }
        
        /// <summary>
        /// Id 42232 is 18 above 42214.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42232() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42232), resourceCulture);
        }
        
        /// <summary>
        /// Id 42250 is 18 above 42232.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42250() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42250), resourceCulture);
        }
        
        /// <summary>
        /// Id 42268 is 18 above 42250.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42268() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42268), resourceCulture);
        }
        
        /// <summary>
        /// Id 42286 is 18 above 42268 and is the highest id in this list. The range runs from 41014
        /// to 42286, so a new accessor must not reuse any literal already passed to Resolve here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ResourceString42286() {
            // As in every accessor, the string comes from GetString with the culture current at
            // call time. A later change to resourceCulture affects only calls made after that
            // change.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42286), resourceCulture);
        }
    }
}

#pragma warning restore 1591
