/*
 * Supplies one static accessor per numeric id, 74 in all, running from 22382 to 23700. Each
 * accessor turns its id into a key through ResourceKeys.KeyTable.GetKey and passes that key to
 * ResourceLookup.GetString. It also passes the class's resourceCulture member, which is read again
 * on every call, so the culture set when the accessor is called decides which text comes back. No
 * accessor caches its result or calls another accessor, so they can be called in any order and any
 * number of times. Each call repeats both lookups.
 */
namespace App.Resources
{
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings
    {
        
        /// <summary>
        /// The global:: prefix makes the attribute name resolve from the root namespace. Without
        /// it, a type or namespace named System declared under App.Resources would hide the real
        /// one and break every attribute in this file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22382() {
            // Trace for ResourceText22382: GetKey(22382) runs first as an argument and gives a
            // key. GetString then resolves that key against resourceCulture. Its result is
            // returned unchanged, so whatever GetString yields for an unknown key also reaches the
            // caller.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22382), LocalizedStrings.resourceCulture);
        }
        
        /// <summary>
        /// NoInlining tells the JIT compiler to keep this method as a separate body with its own
        /// call frame. Callers always make a real call to it, and its body is never copied into
        /// them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22402() {
            // The number in each method name always equals the literal passed to GetKey, for
            // example 22402 here. If one is edited without the other, callers asking for
            // ResourceText22402 silently receive a different string.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22402), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22420() {
            // Ids ascend but are not consecutive: 22402 to 22420 is a step of 18, and the step
            // just before was 20. The next id therefore cannot be found by adding a fixed amount,
            // and each accessor spells out its own id.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22420), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22440() {
            // resourceCulture is read inside the body and not captured once. If it is reassigned
            // between two calls to ResourceText22440, the second call resolves the same key for
            // the new culture.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22440), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22458() {
            // Nothing is stored between calls, so calling ResourceText22458 twice performs two
            // GetKey lookups and two GetString lookups. A caller that needs the text many times
            // can keep the returned string instead.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22458), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22478() {
            // The id is an integer literal with no parameters involved, so it is fixed when the
            // code compiles. Changing 22478 here changes the text that every caller of
            // ResourceText22478 receives.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22478), LocalizedStrings.resourceCulture);
        }

        /// <summary>
        /// MethodImplOptions is written without a namespace and depends on the using directive for
        /// System.Runtime.CompilerServices. Removing that directive would stop every attribute in
        /// this file from compiling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22496() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22496), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22514() {
            // Being internal and static, ResourceText22514 can be called from any code in the same
            // assembly without creating a LocalizedStrings instance. It reads only static state.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22514), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22532() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22532), LocalizedStrings.resourceCulture);
        }

        /// <summary>
        /// LocalizedStrings is partial, so this part is joined at compile time with every other
        /// part of the class. Each ResourceText name must stay unique across all parts, or the
        /// build fails on a duplicate member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22550() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22550), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22566() {
            // 22550 to 22566 is a step of 16, smaller than the steps of 18 and 20 before it.
            // Accessors stay in ascending id order, and a new one belongs between its two
            // neighbours by number.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22566), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22584() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22584), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22606() {
            // 22584 to 22606 is a step of 22, the largest gap between neighbouring ids in this
            // file.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22606), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22626() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22626), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22646() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22646), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22666() {
            // This method does not check the id or the key. Any check of whether 22666 is valid
            // takes place inside GetKey or GetString, not here.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22666), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22686() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22686), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22706() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22706), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22726() {
            // The literal 22726 is not range-checked at compile time. A mistyped id such as 22727
            // would still build, and only the lookups would show the difference when the program
            // runs.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22726), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22746() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22746), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22764() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22764), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22782() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22782), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22800() {
            // Trace: ResourceText22800 evaluates GetKey(22800) and gets a key. It then returns
            // GetString(key, resourceCulture) for the culture held at the moment of the call.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22800), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22818() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22818), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22836() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22836), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22856() {
            // 22836 to 22856 is a step of 20, among runs of 18 on either side. Every id in this
            // file is even, and every step between neighbours is even as well.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22856), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22874() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22874), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22892() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22892), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22910() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22910), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22928() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22928), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22944() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22944), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22962() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22962), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22980() {
            // 22980 to 22994 is a step of 14, the smallest gap in the file. Across the file, steps
            // range from 14 up to 22.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22980), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText22994() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(22994), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23012() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23012), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23030() {
            // Each accessor depends only on its own literal and shared static members. Deleting
            // ResourceText23030 affects only code that calls it, and those calls then fail to
            // compile.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23030), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23048() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23048), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23066() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23066), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23084() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23084), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23100() {
            // 23084 to 23100 is another step of 16. Steps of 16 recur through the rest of the
            // file, for example at 23206, 23240, 23328, 23416 and 23612.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23100), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23118() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23118), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23136() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23136), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23154() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23154), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23172() {
            // Two accessors that share the same resourceCulture value differ only in their key.
            // ResourceText23172 and ResourceText23190 can return different texts under one culture
            // because GetKey receives 23172 and 23190.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23172), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23190() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23190), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23206() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23206), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23224() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23224), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23240() {
            // Trace: GetKey(23240) produces the key, then GetString looks it up for
            // resourceCulture. The two calls always run in that order, because the key is an
            // argument of GetString.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23240), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23258() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23258), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23276() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23276), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23294() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23294), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23312() {
            // ResourceText23312 returns a string directly, so callers need no ResourceManager or
            // culture object of their own. The culture choice stays centralised in
            // resourceCulture.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23312), LocalizedStrings.resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23328() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23328), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23346() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23346), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23364() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23364), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23382() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23382), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23400() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23400), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23416() {
            // 23400 to 23416 is a step of 16. The step back to 23434 is 18, matching the most
            // common step in this file.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23416), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23434() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23434), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23452() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23452), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23470() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23470), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23488() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23488), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23506() {
            // The method call itself involves no locking or caching. Concurrent calls to
            // ResourceText23506 each perform their own pair of lookups.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23506), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23524() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23524), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23542() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23542), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23560() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23560), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23578() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23578), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23596() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23596), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23612() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23612), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23630() {
            // Trace for ResourceText23630: GetKey(23630) gives the key, and GetString returns the
            // text for that key under the current resourceCulture value.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23630), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23648() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23648), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23666() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23666), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23684() {
            // ResourceText23684 follows 23666 by a step of 18. It is the second-highest id in the
            // file.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23684), LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResourceText23700() {
            // ResourceText23700 has the highest id here, 16 above 23684, and closes the range that
            // began at 22382. A new accessor with a larger id belongs after this one to keep the
            // ascending order.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23700), LocalizedStrings.resourceCulture);
        }
    }
}
