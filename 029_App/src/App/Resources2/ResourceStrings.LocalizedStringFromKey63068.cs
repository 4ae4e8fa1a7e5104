/*
 * Returns localized strings, one fixed integer key per parameterless accessor on the partial
 * ResourceStrings class. Every accessor takes the same two-step path:
 * ResourceKeys.KeyResolver.ResolveKey turns its literal number into a lookup key, then
 * ResourceLookup.GetString fetches the string for that key together with the class-wide
 * resourceCulture. No state is kept here. The only shared value is resourceCulture, which is read
 * again on each call. The 72 literals run from 63068 to 64488 in steps of 20, and each method's
 * name suffix equals the literal it passes.
 */
namespace App.Resources2 {
    internal partial class ResourceStrings {
        
        /// <summary>
        /// NoInlining stops the JIT from folding this small body into its callers, so each call
        /// reaches the method as its own frame. SpecialName, on the next line, sets the specialname
        /// flag in the method's metadata. Both attributes are repeated on every accessor below, and
        /// removing NoInlining would let the runtime inline these one-line bodies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63068() {
            // C# evaluates arguments left to right, so ResolveKey(63068) finishes before
            // resourceCulture is read. Nothing is cached, so every call repeats both the key
            // resolution and the GetString lookup.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63068), resourceCulture);
        }
        
        /// <summary>
        /// 63088 is 63068 + 20, the second accessor. It keeps the fixed stride of 20 that runs
        /// between every pair of neighbouring keys in this block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63088() {
            // The name suffix and the argument must change together. Callers pick a string by the
            // method name, but the lookup uses only the literal.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63108() {
            // 63108 sits 40 above the first key, and (63108 - 63068) / 20 = 2, which makes this
            // the third accessor in the run.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63108), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63128() {
            // Static and parameterless, so callers need no instance. Apart from the literal 63128,
            // the only input is the shared resourceCulture.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63128), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63148() {
            // If resourceCulture changes between two calls, this accessor passes whichever value
            // is set at the moment of the call along with key 63148.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63148), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63168() {
            // 63168 is 63068 + 5 × 20, the sixth key. Whatever GetString returns for the resolved
            // key is handed straight back, without trimming or formatting.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63168), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63188() {
            // No try block or fallback surrounds the lookup, so an exception thrown by ResolveKey
            // or GetString for 63188 reaches the caller unchanged.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63188), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63208() {
            // 63208 - 63068 = 140, which is seven steps of 20, so this is the eighth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63208), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63228() {
            // Every call resolves 63228 again, so a caller that reads this string in a loop pays
            // for both ResolveKey and GetString on each pass.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63228), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63248() {
            // 63248 is the tenth key, because 63068 + 9 × 20 = 63248.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63268() {
            // Because the method is internal, this accessor for 63268 can be reached only from
            // code in the same assembly.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63268), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63288() {
            // 63288 = 63068 + 220, which is eleven steps, so this is the twelfth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63288), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63308() {
            // The language fixes the order here: ResolveKey(63308) completes before
            // resourceCulture is read as the second argument to GetString.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63308), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63328() {
            // 63328 is 260 above the start, and 260 / 20 = 13, so this is the fourteenth entry.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63328), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63348() {
            // 63348 is the fifteenth key. (64488 - 63348) / 20 = 57 further steps remain after it
            // before the run ends.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63348), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63368() {
            // For key 63368, the string from GetString passes through untouched, the same as in
            // every sibling accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63368), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63388() {
            // 63388 = 63068 + 16 × 20, the seventeenth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63388), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63408() {
            // The result depends only on the key and resourceCulture. If another accessor reused
            // 63408, both names would return the same string.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63408), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63428() {
            // 63428 = 63068 + 360, the nineteenth key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63428), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63448() {
            // 63448 is the twentieth accessor, since 19 × 20 = 380 above 63068.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63448), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63468() {
            // The class is partial, so resourceCulture here is the same member the other parts of
            // ResourceStrings see. Any value they set also flows into the lookup for 63468.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63468), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63488() {
            // 63488 - 63068 = 420 = 21 × 20, so this is the twenty-second key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63488), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63508() {
            // A suffix in this block can be checked by subtracting 63068 and confirming the result
            // divides evenly by 20. Here 440 / 20 = 22, the twenty-third accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63508), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63528() {
            // Key 63528 belongs to the twenty-fourth accessor. The literal is the only part of the
            // body that differs from its neighbours.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63548() {
            // 63548 = 63068 + 24 × 20, the twenty-fifth key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63548), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63568() {
            // NoInlining above keeps this 63568 accessor as a separate frame, so it appears by
            // name in stack traces of exceptions raised by the lookup.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63568), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63588() {
            // 63588 is the twenty-seventh key, 520 above the first.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63588), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63608() {
            // 63608 is the twenty-eighth key, since (63608 - 63068) / 20 = 27.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63608), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63628() {
            // Nothing here checks what ResolveKey returns for 63628. Whatever it yields goes
            // directly into GetString.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63628), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63648() {
            // 63648 = 63068 + 580, the thirtieth in the run.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63648), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63668() {
            // 63668 is 600 above 63068, exactly thirty steps, so this is the thirty-first
            // accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63668), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63688() {
            // This method has no side effect of its own. Any work done for 63688 happens inside
            // the two helpers it calls.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63688), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63708() {
            // 63708 is the thirty-third key, since 32 × 20 = 640.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63728() {
            // 63728 = 63068 + 660, the thirty-fourth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63728), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63748() {
            // 63748 is the thirty-fifth accessor, since (63748 - 63068) / 20 = 34.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63748), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63768() {
            // 63768 is the thirty-sixth key. It has 35 steps below it and (64488 - 63768) / 20 =
            // 36 above, and 35 + 1 + 36 gives the 72 accessors in this block.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63768), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63788() {
            // 63788 = 63068 + 720, the thirty-seventh accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63788), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63808() {
            // 63808 is the thirty-eighth key, 740 above the first.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63808), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63828() {
            // 63828 = 63068 + 38 × 20, the thirty-ninth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63828), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63848() {
            // 63848 is the fortieth accessor, since 780 / 20 = 39 steps.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63848), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63868() {
            // 63868 is 800 above 63068, forty steps of 20, so this is the forty-first key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63888() {
            // 63888 is the forty-second key, 820 above the start.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63888), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63908() {
            // 63908 = 63068 + 840, the forty-third accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63928() {
            // 63928 is the forty-fourth accessor, since 860 / 20 = 43 steps.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63928), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63948() {
            // 63948 is the forty-fifth key, 880 above the first.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63948), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63968() {
            // 63968 = 63068 + 45 × 20, the forty-sixth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63968), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63988() {
            // 63988 is the forty-seventh accessor, 920 above the start.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(63988), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64008() {
            // The keys pass 64000 here, but the stride is unchanged: 64008 - 63988 = 20, the
            // forty-eighth key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64008), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64028() {
            // 64028 = 63068 + 960, the forty-ninth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64028), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64048() {
            // 64048 is the fiftieth key, since 980 / 20 = 49.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64068() {
            // 64068 is exactly 1000 above 63068, fifty steps, so this is the fifty-first accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64068), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64088() {
            // 64088 is the fifty-second key, 1020 above the first.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64108() {
            // 64108 = 63068 + 52 × 20, the fifty-third accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64108), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64128() {
            // 64128 is the fifty-fourth accessor, 1060 above the start.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64128), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64148() {
            // 64148 = 63068 + 1080, the fifty-fifth key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64148), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64168() {
            // 64168 is the fifty-sixth accessor, since 1100 / 20 = 55.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64168), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64188() {
            // 64188 is the fifty-seventh key, 1120 above the first.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64188), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64208() {
            // 64208 = 63068 + 1140, the fifty-eighth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64208), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64228() {
            // 64228 is the fifty-ninth key, since 1160 / 20 = 58.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64228), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64248() {
            // 64248 is the sixtieth accessor, 1180 above 63068.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64268() {
            // 64268 = 63068 + 60 × 20, the sixty-first key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64268), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64288() {
            // 64288 is the sixty-second accessor, since 1220 / 20 = 61.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64288), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64308() {
            // 64308 is 1240 above the first key, the sixty-third accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64308), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64328() {
            // 64328 is the sixty-fourth key, 63 steps of 20 past 63068.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64328), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64348() {
            // 64348 = 63068 + 1280, the sixty-fifth accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64348), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64368() {
            // 64368 is the sixty-sixth key, since 1300 / 20 = 65.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64368), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64388() {
            // 64388 is the sixty-seventh accessor, 1320 above the start.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64388), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64408() {
            // 64408 = 63068 + 1340, the sixty-eighth key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64408), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64428() {
            // 64428 is the sixty-ninth accessor, since 1360 / 20 = 68.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64428), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64448() {
            // 64448 is the seventieth key, 1380 above the first.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64448), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64468() {
            // 64468 is the seventy-first accessor, 70 steps of 20 past 63068.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64468), resourceCulture);
        }
        
        /// <summary>
        /// This is the last accessor in the block. It carries the same NoInlining and SpecialName
        /// pair as the other 71, so its call behaviour matches theirs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString64488() {
            // 64488 closes the run: (64488 - 63068) / 20 = 71, which gives 72 accessors when 63068
            // itself is counted.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ResolveKey(64488), resourceCulture);
        }
    }
}
