/*
 * Provides 72 static accessors, each returning one localized string through the same two-step
 * lookup. An accessor first passes a fixed integer to ResourceProvider.KeyStore.GetKey to get a
 * resource name at call time, then hands that name and the resourceCulture member to
 * Resources.GetString. The result is returned as is. Nothing is cached here, so each call repeats
 * both lookups and uses whatever resourceCulture holds at that moment. The accessors share only
 * those two members, and none needs another to run first.
 */
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;

namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// NoInlining keeps this accessor a separate call that the JIT will not fold into its
        /// callers. SpecialName flags the method to tools the way compilers flag property
        /// accessors. Every accessor in this file has the same attribute pair, so a new accessor
        /// should carry both to match the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString01()
        {
            // The two calls run in a fixed order. GetKey(38128) is evaluated first, and its result
            // becomes the name argument to GetString. Tracing LocalizedString01: GetKey(38128)
            // yields a name, GetString(name, resourceCulture) looks it up, and that value goes
            // straight back to the caller. If either call returns null or throws, the outcome
            // passes through unchanged, because nothing here catches or substitutes a fallback.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38128), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString02()
        {
            // The ids in this first run mostly rise by 18, from 38128 to 38146 to 38164, but the
            // step is not fixed. The next id, 38180, is only 16 higher. An accessor's id therefore
            // cannot be computed from its method number and must be read from its own body.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38146), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString03()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38164), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString04()
        {
            // Changing this integer changes only which name GetKey is asked for. It has no effect
            // on the other accessors, because each body holds its own literal and shares no local
            // state.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38180), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString05()
        {
            // The id jumps by 180 here, from 38180 in LocalizedString04 to 38360. Neighbouring
            // method numbers do not imply neighbouring ids, so editing one accessor by analogy
            // with the one above it can pick the wrong entry.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38360), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString06()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38378), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString07()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38396), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString08()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38414), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString09()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38432), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString10()
        {
            // resourceCulture is read on every call, not captured once. If it is reassigned
            // between two calls of LocalizedString10, the second call asks GetString for the new
            // culture while passing the same name as before.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38450), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString11()
        {
            // The step of 18 is broken again here. LocalizedString10 uses 38450 and this accessor
            // uses 38470, which is 20 higher.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38470), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString12()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38488), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString13()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38506), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString14()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38524), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString15()
        {
            // 38542 is followed by 38558 in LocalizedString16, a step of 16. Steps of 16, 18 and
            // 20 all occur within the 38xxx ids, so no single rule describes them.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38542), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString16()
        {
            // Each accessor returns exactly what GetString gives for its name and culture. No
            // trimming, formatting or null check happens here, so callers see the raw resource
            // value.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38558), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString17()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38576), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString18()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38594), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString19()
        {
            // LocalizedString19 moves from the 38xxx ids to 54082. From here the 54xxx ids mostly
            // rise by 20: 54082, 54100 (a step of 18), then 54120, 54140 and onward.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54082), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString20()
        {
            // Every id in this file appears once. Before adding or renumbering an accessor, check
            // that its integer is not already used by another one here.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54100), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString21()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54120), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString22()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54140), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString23()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54160), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString24()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54180), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString25()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54200), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString26()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54220), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString27()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54240), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString28()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54260), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString29()
        {
            // LocalizedString29 goes back to the 38xxx ids with 38608, placed between 54260 in
            // LocalizedString28 and 54280 in LocalizedString30. The two id ranges interleave, so
            // position in the file does not show which range an accessor uses.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38608), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString30()
        {
            // The 54xxx run picks up again at 54280, 20 above 54260. The 38608 in between does not
            // shift the 54xxx sequence.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54280), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString31()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54300), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString32()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54320), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString33()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54340), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString34()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54360), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString35()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54380), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString36()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54400), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString37()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54420), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString38()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54440), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString39()
        {
            // 38626 is 18 above 38608 in LocalizedString29. The 38xxx ids keep their own step of
            // 18 even though they appear only once after each run of 54xxx accessors.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38626), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString40()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54460), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString41()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54480), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString42()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54500), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString43()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54520), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString44()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54540), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString45()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54560), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString46()
        {
            // 38644 continues that 38xxx sequence, 18 above 38626, here between 54560 and 54580.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38644), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString47()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54580), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString48()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54600), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString49()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54620), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString50()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54640), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString51()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54660), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString52()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54680), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString53()
        {
            // The step in the 54xxx ids changes here. 54680 is followed by 54702, a step of 22,
            // and from here to 54872 the steps alternate between 20 and 22.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54702), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString54()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54722), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString55()
        {
            // 54722 to 54744 is another step of 22. Working out this id from the 20-step pattern
            // of earlier accessors would give 54742, an integer this file does not use.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54744), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString56()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54764), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString57()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54786), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString58()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString59()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54828), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString60()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54850), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString61()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54872), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString62()
        {
            // 38662 is the last 38xxx id in the file, 18 above 38644. After it, every remaining
            // accessor uses a 54xxx or 55xxx id.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(38662), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString63()
        {
            // 54892 is 20 above 54872 in LocalizedString61. From here to the end, every step is
            // 20.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54892), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString64()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54912), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString65()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54932), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString66()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54952), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString67()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54972), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString68()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(54992), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString69()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(55012), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString70()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(55032), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString71()
        {
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(55052), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LocalizedString72()
        {
            // LocalizedString72 ends the file with 55072, 20 above 55052. Any accessor appended
            // after it needs its own integer, a NoInlining and SpecialName pair, and the same
            // GetKey-then-GetString body. That keeps it consistent with the other 72.
            return Resources.GetString(ResourceProvider.KeyStore.GetKey(55072), resourceCulture);
        }
    }
}
