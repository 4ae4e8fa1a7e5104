/*
 * Exposes a run of parameterless static accessors that each fetch one localized string. Each
 * accessor passes a fixed integer to ResourceKeys.KeyResolver.Resolve, hands the resulting key and
 * the class's shared resourceCulture to ResourceLookup.GetString, and returns that result
 * unchanged. All 72 accessors follow this one shape, and their integers rise by 20 from one method
 * to the next, from 61628 in the first to 63048 in the last. Nothing is cached, so every call
 * repeats both the resolve and the lookup, and the culture used is whatever resourceCulture holds
 * at that moment. No accessor depends on another.
 */
using System.Runtime.CompilerServices;

namespace App.Resources2
{
    internal partial class ResourceStrings
    {
        /// <summary>
        /// MethodImplOptions.NoInlining is on every accessor in this run. It tells the JIT never to
        /// inline the body into a caller, so each call runs in its own frame and appears under its
        /// own name in stack traces. It changes how the call is compiled, not which string comes
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString012()
        {
            // The integer alone picks the string: Resolve turns 61628 into the key, and GetString
            // reads that key in the current resourceCulture. The method name plays no part, so two
            // calls made under different cultures can return different texts from this same
            // accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61628), resourceCulture);
        }

        /// <summary>
        /// Names and arguments are numbered independently: this second accessor ends in 02, while
        /// its argument, 61648, is 20 above the first. Renaming or reordering methods leaves each
        /// result as it was, whereas editing an integer changes what Resolve receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString02()
        {
            // Across the run, an accessor's argument equals 61628 plus 20 times its position
            // counted from zero. This one sits at position 1, giving 61628 + 20 = 61648.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61648), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString03()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61668), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString04()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61688), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString052()
        {
            // The suffix 052 carries an extra trailing digit, as many names here do, yet the
            // argument keeps the plain step: position 4 gives 61628 + 4 × 20 = 61708.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61708), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString06()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61728), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString072()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61748), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString08()
        {
            // C# evaluates arguments left to right, so Resolve returns before resourceCulture is
            // read and before GetString starts. If Resolve throws, no lookup happens at all.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61768), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString092()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61788), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString102()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString11()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61828), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString12()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61848), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString132()
        {
            // No try or catch surrounds either call, so an exception from Resolve or from
            // GetString passes straight through to the caller of this accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61868), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString14()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61888), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString152()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61908), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString162()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61928), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString17()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61948), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString182()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61968), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString19()
        {
            // The string goes back exactly as GetString returns it, with no fallback, trimming or
            // check added here. Whatever the lookup yields for a key it cannot find is what the
            // caller receives.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(61988), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString20()
        {
            // Worked case: LocalizedString20 is at position 19, so its argument is 61628 + 19 × 20
            // = 62008, the first value of the run above 62000.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62008), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString21()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62028), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString22()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62048), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString23()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62068), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString242()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62088), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString25()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62108), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString262()
        {
            // The accessors hold no state of their own and write nothing; the only shared value
            // any of them reads is resourceCulture. Calls may therefore come in any order, and
            // concurrent calls each use whichever culture value they read at that moment.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62128), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString272()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62148), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString282()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62168), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString29()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62188), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString30()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62208), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString312()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62228), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString32()
        {
            // Because these methods are static, resourceCulture must be a static or constant
            // member reachable from this class. One value serves every accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62248), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString332()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62268), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString34()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62288), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString352()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62308), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString362()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62328), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString372()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62348), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString38()
        {
            // Each call repeats both steps, since no result is stored here. A caller that needs
            // the same text many times under one culture sends the same key and culture to
            // GetString on every call.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62368), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString39()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62388), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString40()
        {
            // Checked against every accessor in the run, no two pass the same integer to Resolve.
            // The 72 arguments run from 61628 to 63048 in steps of 20, with no gaps or repeats.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62408), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString412()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62428), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString422()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62448), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString432()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62468), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString442()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62488), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString45()
        {
            // Position 44 here: 61628 + 44 × 20 = 62508. Counting positions this way is the
            // quickest check that an edited argument still fits the step.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62508), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString46()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62528), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString472()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62548), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString482()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62568), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString49()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62588), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString502()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62608), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString512()
        {
            // The internal modifier limits these accessors to callers inside the same assembly.
            // The class itself is internal too, so none of them can be reached from outside it.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62628), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString522()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62648), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString532()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62668), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString54()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62688), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString552()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62708), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString562()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62728), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString57()
        {
            // An accessor added to this run keeps the pattern only if it matches the others in
            // attribute, return type and single return statement, and its integer is 20 above the
            // one before it.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62748), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString582()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62768), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString59()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62788), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString602()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString612()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62828), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString622()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62848), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString632()
        {
            // The methods take no parameters, so the culture cannot be chosen per call. Changing
            // the language of the text means changing resourceCulture, which alters the result of
            // every accessor at once.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62868), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString642()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62888), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString65()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62908), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString662()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62928), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString672()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62948), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString68()
        {
            // Span check: the distance from the first argument, 61628, to the last, 63048, is
            // 1420. That is 71 steps of 20, which matches the 72 methods in this run.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62968), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString69()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(62988), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString702()
        {
            // Position 69 gives 61628 + 69 × 20 = 63008, the first argument above 63000. The two
            // methods after it continue to 63028 and 63048.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(63008), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString71()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(63028), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LocalizedString722()
        {
            // This last accessor's argument, 63048, closes the run at position 71, that is 61628 +
            // 71 × 20.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(63048), resourceCulture);
        }

    }
}
