using System.Resources;
using System.Runtime.CompilerServices;

namespace WHrWCpX0vk35vKKUPF {
    internal partial class pDhmsCuus4XtLfuVOT {

        /// <summary>
        /// Each accessor in this class returns one interface text. The key comes from lYRcDkBUbON
        /// and the lookup uses niVcDdNvpYK, so the text follows whatever culture that field holds
        /// at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Tf3wfjmA1he() {
            // The argument to lYRcDkBUbON is a distinct number per accessor. The numbers step by
            // 20, here from 62570 up to 64050 in the last method. A new accessor that reuses a
            // number would return another method's text.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62570), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string O52wfS1MRoj() {
            // Same pattern with 62590, which is 62570 + 20. Keep the step when inserting an
            // accessor so the numbers stay unique.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62590), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string zW4wfPwwNkq() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62610), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Av1wfAhA38f() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62630), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string iN7wfNkH8lO() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62650), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string upqwf8XpJa4() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62670), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string o8vwfYpJD3l() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62690), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string uyHwfFXSUKb() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62710), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string XFbwfWpbRP3() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62730), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ExEwfkPFrCd() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62750), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Yuowfp3g4Uc() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62770), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string VBCwffU09uO() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62790), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string g4hwfyyjcjW() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62810), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string T50wfB9du9i() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62830), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PQdwfbqb1mw() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62850), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string bKNwfZOYgkF() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62870), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Cjfwf2AL1IW() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62890), niVcDdNvpYK);
        }

        /// <summary>
        /// The method names change pattern here, but the key numbers keep the same step of 20,
        /// continuing from 62890 to 62910.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string raGwluoNLMw() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62910), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string QJKwlcnNLuL() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62930), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FwAwleqy3yl() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62950), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string bZgwlIWLyHG() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62970), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Gfqwl5OSn6W() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(62990), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string AhpwlMQUR4I() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63010), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string b0twl6oMbFA() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63030), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string tydwlEsVecb() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63050), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string o93wlV0s0V1() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63070), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Xo0wliY7qFk() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63090), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FDBwl1Vxqjc() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63110), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string iuIwl79A0EQ() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63130), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string VEqwlr6NRpV() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63150), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string I6Awlo8mgMA() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63170), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string a5jwlj4gWpd() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63190), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string JRTwlSKLR7o() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63210), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PQdwlPq3qh2() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63230), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string NC8wlAiwOuu() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63250), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Gc3wlNrJEaE() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63270), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string RmJwl8r08xv() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63290), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string rFIwlY1kcL2() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63310), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string igywlFCH1Gh() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63330), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DJcwlWKTsBH() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63350), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string AjowlkDgNPS() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63370), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string G7FwlphSC0g() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63390), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string EQDwlf9fBWv() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63410), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string n8LwlyxrYlj() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63430), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string SG7wlBnAG37() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63450), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string a3uwlboLp1m() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63470), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string rLxwlZYn6Sc() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63490), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string r2Uwl20fn39() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63510), niVcDdNvpYK);
        }

        /// <summary>
        /// The key number still follows the step of 20, from 63510 to 63530. Neighbouring methods
        /// are tied only by their numbers, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string X30wyuwEYZZ() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63530), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CeDwycOlVJf() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63550), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string KA2wyeIc7VV() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63570), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string zlwwyIvPDE6() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63590), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string MeJwy5wdoF3() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63610), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string O4mwyMURRBt() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63630), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string f4Vwy6Knrky() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63650), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string RbPwyE28VPv() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63670), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string gp5wyVArH6O() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63690), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string uNewyiIjkn7() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63710), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string YA2wy1Avug4() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63730), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string d1Fwy7qBauB() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63750), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DTHwyr42sSD() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63770), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string uqLwyo4WObV() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63790), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CvbwyjuKMy5() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63810), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string vU8wySRGyZ4() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63830), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string YpiwyPC95Ey() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63850), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string R4QwyAAVlYx() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63870), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string y0BwyNScbSq() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63890), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string qoJwy8JNvNl() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63910), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string mqDwyYJ8Ybi() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63930), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string K6GwyFfZMGo() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63950), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string j0LwyWAhjl9() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63970), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string iDKwykwyLgs() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(63990), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string B91wypDTcDN() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64010), niVcDdNvpYK);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BEJwyf8tQqS() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64030), niVcDdNvpYK);
        }

        /// <summary>
        /// This is the highest number in the class, 64050. A new accessor placed after it would
        /// continue the step at 64070.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string bu4wyyU7a2F() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64050), niVcDdNvpYK);
        }
    }
}
