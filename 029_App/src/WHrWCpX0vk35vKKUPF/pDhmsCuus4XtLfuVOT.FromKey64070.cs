#pragma warning disable 1591

namespace WHrWCpX0vk35vKKUPF {
    
    
    internal partial class pDhmsCuus4XtLfuVOT {
        
        /// <summary>
        /// The JIT never inlines any of these lookups. Each call runs at call time, so the text
        /// follows the value resourceCulture holds at that moment rather than one captured earlier.
        /// Keep the attribute on any lookup added to this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string VJKwyBWU0Yl() {
            // Nothing is cached here. Every call resolves the key through lYRcDkBUbON and asks
            // ResourceManager again, so a change to resourceCulture shows up on the next call without any
            // reset.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64070), resourceCulture);
        }
        
        /// <summary>
        /// Key 64090, 20 above the 64070 of VJKwyBWU0Yl; from there the keys in this first group
        /// rise by 20 per method, so the next method passes 64110.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Bg3wybM3EOK() {
            // The string from lYRcDkBUbON goes straight in as the resource name with no check in
            // between, so if that name has no entry, the caller receives whatever GetString
            // returns for a missing name; no fallback text is chosen here.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64090), resourceCulture);
        }
        
        /// <summary>
        /// MethodImpl here and MethodImplAttribute above are the same attribute, because C# lets
        /// the Attribute suffix be dropped; both carry NoInlining, so the two spellings behave
        /// alike and either may be used on a new lookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string kN6wyZVgVxH() {
            // Each method is bound to exactly one literal key, so editing a literal changes which
            // text that method returns while every call site stays the same.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64110), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string VvTwy202Z0R() {
            // The first group follows 64070 + 20 × n, where n counts methods from VJKwyBWU0Yl;
            // this is n = 3, giving 64070 + 60 = 64130.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64130), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WEvwvuDATJ0() {
            // 64150 is n = 4 in the same group; lYRcDkBUbON is called again on every lookup, so
            // whatever it costs is paid each time this method runs.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64150), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string xpZwvchTaDS() {
            // No try or catch wraps the call, so an exception from lYRcDkBUbON or from GetString
            // reaches the caller of xpZwvchTaDS unchanged.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64170), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string T6dwvewC2oY() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64190), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string wJhwvIRYWVj() {
            // n = 7 in the first group: 64070 + 140 = 64210.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64210), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ISkwv5hGdDL() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64230), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string G3uwvMAtMbR() {
            // 64250 is n = 9; the keys go up by the same step as the methods go down the file,
            // which lets a key be checked against its position in this group only.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64250), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string orywv6I7Myu() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64270), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string YhhwvEL9PHR() {
            // 64290, n = 11.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64290), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string g8mwvVvf1MG() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64310), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string q8MwviqxFl0() {
            // 64330 is n = 13, halfway through this group of 27 methods.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64330), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string cJkwv1j6MtC() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64350), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string kN9wv7Nh98e() {
            // 64370, n = 15, 300 above the group's start.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64370), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hxawvrZY1a2() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64390), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string sj7wvorngu4() {
            // 64410, n = 17.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64410), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qiMwvjGTpNa() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64430), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string abTwvSNLQOV() {
            // 64450, n = 19: 64070 + 380.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64450), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string mSpwvP4XvEh() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64470), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DhjwvAh2BK1() {
            // 64490, n = 21.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64490), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string U3uwvNFFQ3r() {
            // 64510 is n = 22: 64070 + 20 × 22 = 64070 + 440.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64510), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string igXwv8ZVTaZ() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64530), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string P77wvYJ8BtL() {
            // 64550, n = 24.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64550), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string pp1wvFPD9uI() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64570), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string UyxwvWMRUIv() {
            // 64590 closes the first group at n = 26, so it holds 27 methods, VJKwyBWU0Yl through
            // UyxwvWMRUIv.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64590), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MHnwvkxn5eq() {
            // The key falls to 33840, outside the first group; the next four methods step by 14:
            // 33840, 33854, 33868, 33882.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33840), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string U7Zwvp0o1Uk() {
            // 33854 = 33840 + 14.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33854), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string H0awvfupgx5() {
            // 33868 = 33854 + 14; the gap of 14 differs from the 20 used above, so position in the
            // file alone does not fix a key.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string dxawvyuqCQ2() {
            // 33882 is the last of this run of four; the next method in the file goes back up into
            // the 64000s.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33882), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string fG7wvBWdVrt() {
            // 64610 is 20 above 64590, the key of UyxwvWMRUIv five methods back, not 20 above the
            // 33882 just before it.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64610), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string dtIwvbFubu5() {
            // 64632 is 22 above 64610, a step that is neither 20 nor 14.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64632), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zdqwvZKKTbX() {
            // 49006 sits far from both neighbours, 64632 and 64642, so a key here can't be
            // inferred from the keys around it; read the literal itself.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(49006), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string j6owv2nvqMN() {
            // 64642 is 10 above 64632, the key two methods back, skipping over the 49006 just
            // above.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64642), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GtIwBugVsUw() {
            // 64652 = 64642 + 10.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64652), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qXQwBcxTSVB() {
            // A new step-of-20 run starts here at 64672 and runs 24 methods: 64672 + 20 × 23 =
            // 65132 at zIwwBp6i61y.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64672), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Sw9wBeIJcTD() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64692), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hAMwBIfifxr() {
            // 64712 is the third key of this run: 64672 + 40.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64712), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string W3kwB5ydASJ() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64732), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string dGUwBMkmO0H() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64752), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string te9wB6mWuHY() {
            // 64772 = 64672 + 20 × 5.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64772), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ftCwBECyGC8() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64792), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string autwBVLDLsa() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64812), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hOTwBiqB3ys() {
            // 64832, eighth key of the run: 64672 + 160.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64832), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string jVvwB1krhdW() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string HLbwB7wfCVd() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64872), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qTZwBrj3s5k() {
            // 64892 = 64672 + 20 × 11.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64892), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string kepwBo2xYWr() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64912), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zZYwBjEobnG() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64932), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string d17wBSSLRM3() {
            // 64952, the fourteenth key: 64672 + 280.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64952), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string M6RwBPMndF2() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64972), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string SI7wBAws26m() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(64992), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string AyWwBNixPQ1() {
            // 65012 = 64672 + 20 × 17.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65012), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string OdfwB80vmjn() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65032), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string HbWwBYNpGxL() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65052), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string d4bwBFicuuv() {
            // 65072, twentieth key of the run: 64672 + 400.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65072), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string d9RwBWuseX9() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65092), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WYCwBkoIv1y() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65112), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zIwwBp6i61y() {
            // 65132 ends the step-of-20 run; from the next method the step narrows to 10.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65132), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string nuRwBfKkWky() {
            // 65142 = 65132 + 10; the step of 10 goes on through 65152, 65162, 65172 and 65182.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65142), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string qUNwBy94rdd() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65152), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string mBdwBBLv6ZB() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65162), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string vc9wBbMs4UR() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65172), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string T4CwBZyQIf6() {
            // 65182 is the last key of the step-of-10 run before the 33896 below.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65182), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CSowB2MwcV7() {
            // 33896 is 14 above 33882 and so extends the earlier 338xx run of four, though this
            // method sits far from those in the file; it is the fifth and highest key of that run.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(33896), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string nCbwJuNs63j() {
            // 65192 is 10 above 65182, the key two methods back, skipping the 33896 just above.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65192), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ivQwJcGdA3H() {
            // 65202 = 65192 + 10.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65202), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string XkqwJeKGtle() {
            // From 65202 the steps run 8, 8, 10, 10, 10, 10, 8, ending at 65266; this is the first
            // gap of 8.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65210), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Y0iwJILjyUv() {
            // 65218 = 65210 + 8.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65218), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string cPSwJ5Vu2Vu() {
            // 65228 = 65218 + 10, where the steps widen to 10 for four methods.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65228), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zwTwJM0VVFe() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65238), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string IpJwJ68m96W() {
            // 65248 = 65238 + 10.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string yXxwJEh6crX() {
            // 65258 = 65248 + 10, the fourth and last step of 10 before the final key.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65258), resourceCulture);
        }
        
        /// <summary>
        /// A lookup added after this one needs a fresh literal; going through all the keys in this
        /// file, no two methods pass the same one, and reusing one would make two methods return
        /// the same text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zMpwJV2Fsg2() {
            // The last key, 65266, is 8 above 65258. The culture argument is the same resourceCulture
            // in every method of this class, so all lookups here switch language together.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(65266), resourceCulture);
        }
    }
}
