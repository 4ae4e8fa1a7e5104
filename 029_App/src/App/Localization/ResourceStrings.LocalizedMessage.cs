#pragma warning disable 1591

namespace App.Localization {
    
    
    internal partial class ResourceStrings {
        
        /// <summary>
        /// NoInlining stops the JIT from folding this accessor into its callers, so every call runs
        /// as a separate method frame. SpecialName sets the specialname metadata flag on the
        /// method. The same pair of attributes sits on every accessor below, and neither one
        /// changes how the string is found.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage01() {
            // The key comes from KeyTable.uSGSrOlLLo8(43032), the lowest value in the run. Each
            // later accessor passes 20 more, so accessor n uses 43032 + 20 × (n − 1).
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43032), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage02() {
            // 43052 = 43032 + 20 × 1. As in every accessor here, the key is worked out again on
            // each call instead of being stored.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43052), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage03() {
            // 43072 = 43032 + 20 × 2. resourceCulture is read at call time, so this accessor can
            // return different text after the culture changes.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43072), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage04() {
            // 43092 = 43032 + 20 × 3. Whatever ResourceLookup.GetString returns is passed back
            // unchanged, with no fallback or formatting added here.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43092), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage05() {
            // 43112 = 43032 + 20 × 4. The accessor takes no arguments, so its result depends only
            // on this fixed integer and on resourceCulture.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43112), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage06() {
            // 43132 = 43032 + 20 × 5, following the same step of 20 as its neighbours.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43132), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage07() {
            // 43152 = 43032 + 20 × 6. Nothing is cached, so repeated calls repeat both the key
            // lookup and the string lookup.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43152), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage08() {
            // 43172 = 43032 + 20 × 7. The key and the culture are both evaluated before GetString
            // is entered.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43172), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage09() {
            // 43192 = 43032 + 20 × 8, the ninth value in the run.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43192), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage10() {
            // 43212 = 43032 + 20 × 9. Accessor 10 is where the two-digit suffix begins, and the
            // integer still follows the 20-step rule.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43212), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage11() {
            // 43232 = 43032 + 20 × 10.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43232), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage12() {
            // 43252 = 43032 + 20 × 11. As with every accessor, the culture is the shared static
            // resourceCulture and is never passed in by the caller.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43252), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage13() {
            // 43272 = 43032 + 20 × 12.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43272), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage14() {
            // 43292 = 43032 + 20 × 13. Any exception raised by the key lookup or by GetString
            // reaches the caller unhandled, because this body has no try block.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43292), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage15() {
            // 43312 = 43032 + 20 × 14.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43312), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage16() {
            // 43332 = 43032 + 20 × 15.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43332), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage17() {
            // 43352 = 43032 + 20 × 16. The body is a single expression, so the accessor has no
            // side effects of its own beyond the two calls.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43352), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage18() {
            // 43372 = 43032 + 20 × 17.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43372), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage19() {
            // 43392 = 43032 + 20 × 18.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43392), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage20() {
            // 43412 = 43032 + 20 × 19, reached after nineteen steps of 20 from the first accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43412), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage21() {
            // 43432 = 43032 + 20 × 20.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43432), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage22() {
            // 43452 = 43032 + 20 × 21.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43452), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage23() {
            // 43472 = 43032 + 20 × 22. Because of NoInlining, this call stays a distinct frame
            // even though the body is tiny.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43472), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage24() {
            // 43492 = 43032 + 20 × 23.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43492), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage25() {
            // 43512 = 43032 + 20 × 24.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43512), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage26() {
            // 43532 = 43032 + 20 × 25.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43532), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage27() {
            // 43552 = 43032 + 20 × 26. The return type is string, and the value comes straight
            // from GetString.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43552), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage28() {
            // 43572 = 43032 + 20 × 27.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43572), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage29() {
            // 43592 = 43032 + 20 × 28.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43592), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage30() {
            // 43612 = 43032 + 20 × 29, thirty entries into the run.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43612), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage31() {
            // 43632 = 43032 + 20 × 30.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43632), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage32() {
            // 43652 = 43032 + 20 × 31.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43652), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage33() {
            // 43672 = 43032 + 20 × 32. As in the others, the same culture value governs this
            // lookup and every other lookup made at that moment.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43672), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage34() {
            // 43692 = 43032 + 20 × 33.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43692), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage35() {
            // 43712 = 43032 + 20 × 34.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43712), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage36() {
            // 43732 = 43032 + 20 × 35.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43732), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage37() {
            // 43752 = 43032 + 20 × 36, the midpoint of the 73 accessors.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43752), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage38() {
            // 43772 = 43032 + 20 × 37.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43772), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage39() {
            // 43792 = 43032 + 20 × 38.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43792), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage40() {
            // 43812 = 43032 + 20 × 39. Here the integer has risen by 780 from the start.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43812), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage41() {
            // 43832 = 43032 + 20 × 40.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43832), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage42() {
            // 43852 = 43032 + 20 × 41.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43852), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage43() {
            // 43872 = 43032 + 20 × 42.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43872), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage44() {
            // 43892 = 43032 + 20 × 43. The accessor reads resourceCulture but never writes it.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43892), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage45() {
            // 43912 = 43032 + 20 × 44.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43912), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage46() {
            // 43932 = 43032 + 20 × 45.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43932), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage47() {
            // 43952 = 43032 + 20 × 46.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43952), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage48() {
            // 43972 = 43032 + 20 × 47.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43972), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage49() {
            // 43992 = 43032 + 20 × 48, the last value below 44000.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(43992), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage50() {
            // 44012 = 43032 + 20 × 49. This is the first value above 44000, and the step is still
            // 20.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44012), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage51() {
            // 44032 = 43032 + 20 × 50.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44032), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage52() {
            // 44052 = 43032 + 20 × 51.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44052), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage53() {
            // 44072 = 43032 + 20 × 52.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44072), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage54() {
            // 44092 = 43032 + 20 × 53. Calling this accessor has no effect on any other accessor,
            // since none of them share mutable state through this file.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44092), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage55() {
            // 44112 = 43032 + 20 × 54.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44112), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage56() {
            // 44132 = 43032 + 20 × 55.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44132), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage57() {
            // 44152 = 43032 + 20 × 56.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44152), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage58() {
            // 44172 = 43032 + 20 × 57.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44172), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage59() {
            // 44192 = 43032 + 20 × 58.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44192), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage60() {
            // 44212 = 43032 + 20 × 59, sixty entries into the run.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44212), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage61() {
            // 44232 = 43032 + 20 × 60.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44232), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage62() {
            // 44252 = 43032 + 20 × 61.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44252), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage63() {
            // 44272 = 43032 + 20 × 62.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44272), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage64() {
            // 44292 = 43032 + 20 × 63.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44292), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage65() {
            // 44312 = 43032 + 20 × 64.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44312), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage66() {
            // 44332 = 43032 + 20 × 65.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44332), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage67() {
            // 44352 = 43032 + 20 × 66.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44352), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage68() {
            // 44372 = 43032 + 20 × 67.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44372), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage69() {
            // 44392 = 43032 + 20 × 68.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44392), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage70() {
            // 44412 = 43032 + 20 × 69.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44412), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage71() {
            // 44432 = 43032 + 20 × 70.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44432), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage72() {
            // 44452 = 43032 + 20 × 71.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44452), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedMessage73() {
            // 44472 = 43032 + 20 × 72 is the highest value in the run. The span from the first
            // accessor to this last one is 1440.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.uSGSrOlLLo8(44472), resourceCulture);
        }
    }
}
