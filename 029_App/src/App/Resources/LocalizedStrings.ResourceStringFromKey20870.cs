/*
 * Supplies localized text through parameterless static accessors, each of which turns a fixed
 * integer into a resource key with ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR and then looks that
 * key up with ResourceLookup.GetString for the culture in resourceCulture. Control runs from the
 * caller to the accessor, then to the key helper, then to the lookup, and the lookup's result
 * comes back unchanged. The accessors share no state except resourceCulture, which each one reads
 * at call time, so changing that field affects every later call. The accessors need no particular
 * call order, and any one can be called alone.
 */
namespace App.Resources {
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining stops the JIT from copying this body into its callers, so each accessor stays
        /// a real call with its own stack frame; every accessor in this set carries the attribute,
        /// and a new one should match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString01() {
            // The key helper runs first, and its string becomes the lookup key; only then are
            // resourceCulture and the lookup used. Whatever the lookup yields for an absent key or
            // culture is returned as is, because this method adds no check or fallback. Nothing is
            // stored here, so each call computes the key and does the lookup again.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(20870), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString02() {
            // This accessor passes 20892, which is 22 above the 20870 passed by ResourceString01.
            // The arguments rise strictly from one accessor to the next, so no two accessors pass
            // the same integer.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(20892), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString03() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(20914), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString04() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(20936), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString05() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(20958), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString06() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(20980), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString07() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21002), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString08() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21024), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString09() {
            // The step of 22 between consecutive arguments holds from ResourceString01 through
            // ResourceString19.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21046), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString10() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21068), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString11() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21090), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString12() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21112), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString13() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21134), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString14() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21156), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString15() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21178), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString16() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21200), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString17() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21222), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString18() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21244), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString19() {
            // 21266 is the last argument in the opening run of equal steps of 22.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21266), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString20() {
            // 21282 is only 16 above the 21266 before it, so the arguments follow no fixed step.
            // Copy an argument exactly when adding or moving an accessor, and don't extend a
            // pattern.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21282), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString21() {
            // From here through ResourceString30 each argument is 20 above the previous one,
            // starting with 21302 after 21282.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21302), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString22() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21322), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString23() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21342), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString24() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21362), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString25() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21382), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString26() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21402), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString27() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21422), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString28() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21442), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString29() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21462), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString30() {
            // 21482 closes the run of steps of 20 that began at ResourceString21.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21482), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString31() {
            // 21500 is 18 above 21482, which breaks the run of 20s.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21500), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32() {
            // The step goes back to 20 here and at ResourceString33 (21540).
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21520), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString33() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21540), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString34() {
            // 21562 is 22 above 21540, a single larger step. From ResourceString35 (21582) to
            // ResourceString42 (21722) the steps are 20 again.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21562), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString35() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21582), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString36() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21602), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString37() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21622), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString38() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21642), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString39() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21662), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString40() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21682), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString41() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21702), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString42() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21722), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString43() {
            // 21740 is 18 above the 21722 before it.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21740), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString44() {
            // 21760 and 21780 in the next accessor each follow a step of 20.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21760), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString45() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21780), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString46() {
            // 21798 is 18 above 21780. From here to ResourceString50 (21874) the steps alternate
            // between 18 and 20: 21818, 21836, 21856, 21874.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString47() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21818), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString48() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21836), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString49() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21856), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString50() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21874), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString51() {
            // 21892 is 18 above 21874, the second step of 18 in a row.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21892), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString52() {
            // 21908 is 16 above 21892, matching the smallest step in the set, last seen at
            // ResourceString20.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString53() {
            // 21926 follows with a step of 18.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21926), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString54() {
            // 21948 is 22 above 21926. The step of 22 then holds for each accessor through
            // ResourceString63 (22146).
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21948), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString55() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21970), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString56() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(21992), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString57() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22014), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString58() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22036), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString59() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22058), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString60() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22080), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString61() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22102), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString62() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22124), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString63() {
            // 22146 ends the second run of steps of 22.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22146), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString64() {
            // 22164 is 18 above 22146.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22164), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString65() {
            // 22184 and then 22204 in the next accessor follow steps of 20.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22184), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString66() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22204), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString67() {
            // 22222 is 18 above 22204.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22222), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString68() {
            // 22242, 22262 and 22282 follow with steps of 20 each.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22242), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString69() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22262), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString70() {
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22282), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString71() {
            // 22304 is 22 above 22282, a lone step of that size among 18s and 20s.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22304), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString72() {
            // 22322 is 18 above 22304.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22322), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString73() {
            // 22342 follows with a step of 20.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22342), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString74() {
            // 22362 is 20 above 22342 and is the highest argument here. Because the steps vary,
            // the argument for a further accessor cannot be worked out from this value.
            return ResourceLookup.GetString(ResourceKeys.kAhhI7nBV522dfoKov.ySXXeiEOHuR(22362), resourceCulture);
        }
    }
}
