/*
 * Seventy-five static accessors each turn a fixed integer into a resource name through
 * FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON and pass that name, with resourceCulture, to
 * ResourceManager.GetString, returning whatever text the lookup yields. The integers rise by 20
 * from 62570 in the first accessor to 64050 in the last, so no two accessors pass the same
 * argument. Nothing is cached here: every call repeats both the name computation and the lookup,
 * so repeated calls do the same work each time. The accessors hold no state of their own and need
 * no particular call order.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace WHrWCpX0vk35vKKUPF {
    internal partial class pDhmsCuus4XtLfuVOT {

        /// <summary>
        /// Each accessor in this class returns one interface text. The key comes from lYRcDkBUbON
        /// and the lookup uses resourceCulture, so the text follows whatever culture that field holds
        /// at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Tf3wfjmA1he() {
            // When resourceCulture is null, GetString looks up the current thread's
            // CurrentUICulture instead. When the chosen culture has no entry for the name, it
            // falls back through parent cultures to the neutral resources before returning.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62570), resourceCulture);
        }

        /// <summary>
        /// NoInlining makes the JIT keep this accessor as a real call in every caller rather than
        /// copying its body into them; the same attribute sits on each accessor below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string O52wfS1MRoj() {
            // An entry that exists in no culture, neutral included, makes GetString return null
            // instead of throwing, so a caller that formats, concatenates or measures this text
            // has to allow for null.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62590), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string zW4wfPwwNkq() {
            // The argument here, 62610, is 20 above the one before. A new accessor returns text
            // only when the name lYRcDkBUbON yields for its argument is present in the resources,
            // so picking a fresh number alone is not enough.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62610), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Av1wfAhA38f() {
            // If the entry under this name holds a non-string object, GetString throws
            // InvalidOperationException rather than converting it, and the exception leaves this
            // accessor unchanged.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62630), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string iN7wfNkH8lO() {
            // GetString throws ArgumentNullException for a null name, so this call relies on
            // lYRcDkBUbON returning a non-null string for 62650.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62650), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string upqwf8XpJa4() {
            // When no resource set can be found for the requested culture or any fallback, neutral
            // included, GetString throws MissingManifestResourceException, which propagates to the
            // caller.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62670), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string o8vwfYpJD3l() {
            // Trace for 62690: lYRcDkBUbON(62690) yields a name, and GetString searches
            // resourceCulture, then its parents, then the neutral set. The first match is
            // returned, and no match in any of them gives null.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62690), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string uyHwfFXSUKb() {
            // Worked fallback: with resourceCulture set to fr-CA, no fr-CA entry and an fr entry
            // present, GetString returns the fr text; with neither present, it returns the neutral
            // text.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62710), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string XFbwfWpbRP3() {
            // Each call costs one lYRcDkBUbON call and one GetString lookup, so a caller using the
            // text many times in a loop can keep the returned string instead of calling again.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62730), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ExEwfkPFrCd() {
            // The first lookup for a given culture loads that culture's resource set; later calls
            // for the same culture, from this or any other accessor, reuse the loaded set.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62750), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Yuowfp3g4Uc() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62770), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string VBCwffU09uO() {
            // The name passed to GetString is computed afresh and not kept by this accessor, so
            // callers receive only the text, never the name it was looked up under.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62790), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string g4hwfyyjcjW() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62810), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string T50wfB9du9i() {
            // Matching the name against resource entries is case-sensitive unless IgnoreCase is
            // set on the ResourceManager, so the exact spelling lYRcDkBUbON produces for 62830
            // must match the entry.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62830), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PQdwfbqb1mw() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62850), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string bKNwfZOYgkF() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62870), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Cjfwf2AL1IW() {
            // Being static and internal, the accessor needs no instance and is reachable from any
            // code in the same assembly, and every caller shares the one static resourceCulture.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62890), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string raGwluoNLMw() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62910), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string QJKwlcnNLuL() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62930), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FwAwleqy3yl() {
            // Position check: 62950 = 62570 + 19 × 20, so this is the twentieth accessor in the
            // sequence.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62950), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string bZgwlIWLyHG() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62970), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Gfqwl5OSn6W() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62990), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string AhpwlMQUR4I() {
            // The accessor returns the resource text exactly as GetString gives it, with no
            // trimming, formatting or substitution applied.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63010), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string b0twl6oMbFA() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63030), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string tydwlEsVecb() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63050), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string o93wlV0s0V1() {
            // An empty string stored under this name comes back as an empty string, not null, so
            // callers can tell an empty entry from a missing one.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63070), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Xo0wliY7qFk() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63090), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FDBwl1Vxqjc() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63110), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string iuIwl79A0EQ() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63130), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string VEqwlr6NRpV() {
            // Because the accessor takes no parameters, the only way to request a different
            // culture is to change resourceCulture, and that change affects every accessor at
            // once.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63150), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string I6Awlo8mgMA() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63170), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string a5jwlj4gWpd() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63190), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string JRTwlSKLR7o() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63210), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PQdwlPq3qh2() {
            // A fallback hit and an exact hit look the same to the caller, because nothing here
            // reports which culture actually supplied the text.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63230), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string NC8wlAiwOuu() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63250), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Gc3wlNrJEaE() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63270), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string RmJwl8r08xv() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63290), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string rFIwlY1kcL2() {
            // Position check: 63310 = 62570 + 37 × 20, so this is the thirty-eighth of the
            // seventy-five accessors.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63310), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string igywlFCH1Gh() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63330), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DJcwlWKTsBH() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63350), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string AjowlkDgNPS() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63370), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string G7FwlphSC0g() {
            // Exceptions from lYRcDkBUbON or GetString are not caught here, so a failed lookup
            // reaches the caller as an exception rather than as a default text.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63390), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string EQDwlf9fBWv() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63410), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string n8LwlyxrYlj() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63430), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string SG7wlBnAG37() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63450), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string a3uwlboLp1m() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63470), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string rLxwlZYn6Sc() {
            // Changing this argument alters only which name is looked up. The culture handling,
            // the null result for a missing entry and the exceptions stay as described for the
            // accessors above.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63490), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string r2Uwl20fn39() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63510), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string X30wyuwEYZZ() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63530), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CeDwycOlVJf() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63550), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string KA2wyeIc7VV() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63570), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string zlwwyIvPDE6() {
            // The field is read once per call, so a single call never mixes two cultures, even if
            // resourceCulture changes while another thread is using the accessors.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63590), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string MeJwy5wdoF3() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63610), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string O4mwyMURRBt() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63630), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string f4Vwy6Knrky() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63650), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string RbPwyE28VPv() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63670), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string gp5wyVArH6O() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63690), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string uNewyiIjkn7() {
            // An entry present only in one satellite culture, say fr, is found only when
            // resourceCulture is fr or a child such as fr-CA. Under de, fallback reaches the
            // neutral set and returns null if that set lacks the entry.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63710), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string YA2wy1Avug4() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63730), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string d1Fwy7qBauB() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63750), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DTHwyr42sSD() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63770), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string uqLwyo4WObV() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63790), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CvbwyjuKMy5() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63810), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string vU8wySRGyZ4() {
            // Position check: 63830 = 62570 + 63 × 20, making this the sixty-fourth accessor.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63830), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string YpiwyPC95Ey() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63850), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string R4QwyAAVlYx() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63870), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string y0BwyNScbSq() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63890), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string qoJwy8JNvNl() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63910), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string mqDwyYJ8Ybi() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63930), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string K6GwyFfZMGo() {
            // Renaming this accessor changes no lookup, since only the argument 63950 decides the
            // name. Changing the argument, by contrast, changes which entry every caller receives.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63950), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string j0LwyWAhjl9() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63970), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string iDKwykwyLgs() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63990), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string B91wypDTcDN() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64010), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BEJwyf8tQqS() {
            // If resourceCulture is still null when this runs, the current UI culture decides the
            // text, following the same fallback as every other accessor.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64030), resourceCulture);
        }

        /// <summary>
        /// Last in the sequence: 64050 = 62570 + 74 × 20, giving 75 accessors in all. A new
        /// accessor placed after it would need its own argument and a matching resource entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string bu4wyyU7a2F() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64050), resourceCulture);
        }
    }
}
