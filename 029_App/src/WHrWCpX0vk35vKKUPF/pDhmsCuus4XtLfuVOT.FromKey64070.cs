#pragma warning disable 1591

namespace WHrWCpX0vk35vKKUPF {
    
    
    internal partial class pDhmsCuus4XtLfuVOT {
        
        /// <summary>
        /// The JIT never inlines any of these lookups. Each call runs at call time, so the text
        /// follows the value niVcDdNvpYK holds at that moment rather than one captured earlier.
        /// Keep the attribute on any lookup added to this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string VJKwyBWU0Yl() {
            // Nothing is cached here. Every call resolves the key through lYRcDkBUbON and asks
            // vWiwTV1102j again, so a change to niVcDdNvpYK shows up on the next call without any
            // reset.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64070), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Bg3wybM3EOK() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64090), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string kN6wyZVgVxH() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64110), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string VvTwy202Z0R() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64130), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WEvwvuDATJ0() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64150), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string xpZwvchTaDS() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64170), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string T6dwvewC2oY() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64190), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string wJhwvIRYWVj() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64210), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ISkwv5hGdDL() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64230), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string G3uwvMAtMbR() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64250), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string orywv6I7Myu() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64270), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string YhhwvEL9PHR() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64290), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string g8mwvVvf1MG() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64310), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string q8MwviqxFl0() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64330), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string cJkwv1j6MtC() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64350), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string kN9wv7Nh98e() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64370), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hxawvrZY1a2() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64390), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string sj7wvorngu4() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64410), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qiMwvjGTpNa() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64430), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string abTwvSNLQOV() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64450), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string mSpwvP4XvEh() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64470), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DhjwvAh2BK1() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64490), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string U3uwvNFFQ3r() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64510), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string igXwv8ZVTaZ() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64530), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string P77wvYJ8BtL() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64550), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string pp1wvFPD9uI() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64570), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string UyxwvWMRUIv() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64590), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MHnwvkxn5eq() {
            // This key comes from a lower range than its neighbours (33840 against 64590 just
            // above). Take each number as it stands for its own method, and do not renumber it to
            // fit the surrounding sequence.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33840), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string U7Zwvp0o1Uk() {
            // This is the next key in the same lower range, 14 above the previous one (33840 + 14
            // = 33854). Within this range the gap is 14 rather than the 20 used in the main run.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33854), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string H0awvfupgx5() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33868), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string dxawvyuqCQ2() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33882), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string fG7wvBWdVrt() {
            // The main range resumes here at 64610, 20 past 64590. The two keys of this method and
            // the next (64610, 64632) differ by 22, not 20.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64610), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string dtIwvbFubu5() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64632), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zdqwvZKKTbX() {
            // This key, 49006, stands alone between two keys of the main range. Keep it exactly as
            // it is.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(49006), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string j6owv2nvqMN() {
            // From 64642 up to 65132 the keys again rise in steps of 20, apart from the first step
            // of 10 (64642 to 64652).
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64642), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GtIwBugVsUw() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64652), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qXQwBcxTSVB() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64672), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Sw9wBeIJcTD() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64692), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hAMwBIfifxr() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64712), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string W3kwB5ydASJ() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64732), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string dGUwBMkmO0H() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64752), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string te9wB6mWuHY() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64772), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ftCwBECyGC8() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64792), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string autwBVLDLsa() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64812), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hOTwBiqB3ys() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64832), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string jVvwB1krhdW() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64852), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string HLbwB7wfCVd() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64872), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qTZwBrj3s5k() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64892), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string kepwBo2xYWr() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64912), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zZYwBjEobnG() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64932), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string d17wBSSLRM3() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64952), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string M6RwBPMndF2() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64972), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string SI7wBAws26m() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64992), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string AyWwBNixPQ1() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65012), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string OdfwB80vmjn() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65032), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string HbWwBYNpGxL() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65052), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string d4bwBFicuuv() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65072), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string d9RwBWuseX9() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65092), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WYCwBkoIv1y() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65112), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zIwwBp6i61y() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65132), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string nuRwBfKkWky() {
            // From here the step between consecutive keys drops to 10 (65132 to 65142). Keys are
            // not spaced evenly, so a new one cannot be derived by adding a fixed offset to the
            // previous key.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65142), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qUNwBy94rdd() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65152), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string mBdwBBLv6ZB() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65162), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string vc9wBbMs4UR() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65172), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string T4CwBZyQIf6() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65182), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CSowB2MwcV7() {
            // Like the keys near 33840, this one (33896) sits in the lower range, 14 above 33882.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33896), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string nCbwJuNs63j() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65192), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ivQwJcGdA3H() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65202), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string XkqwJeKGtle() {
            // The step narrows to 8 here (65202 to 65210). Together with the steps of 10, 14, 20
            // and 22 elsewhere, this shows each key must be copied exactly and never computed from
            // its neighbour.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65210), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Y0iwJILjyUv() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65218), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string cPSwJ5Vu2Vu() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65228), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zwTwJM0VVFe() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65238), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string IpJwJ68m96W() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65248), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string yXxwJEh6crX() {
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65258), niVcDdNvpYK);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zMpwJV2Fsg2() {
            // The last key, 65266, is 8 above 65258. The culture argument is the same niVcDdNvpYK
            // in every method of this class, so all lookups here switch language together.
            return vWiwTV1102j.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65266), niVcDdNvpYK);
        }
    }
}
