/*
 * Exposes a fixed set of parameterless static accessors, each returning one localized string. Each
 * accessor turns a hard-coded integer into a resource key and looks that key up. Every accessor
 * takes the same two-step path: ResourceKeys.KeyTable.GetKey maps its integer to a key, then
 * ResourceLookup.GetString resolves that key against resourceCulture, a static member shared
 * across the partial class. Nothing is cached here, so each call repeats both steps and reflects
 * whatever resourceCulture holds at that moment. No two accessors in this file pass the same
 * integer, and the numbers in the method names do not match those integers, so an accessor's
 * lookup is set only by its constant.
 */
namespace App.Localization {
    internal partial class ResourceStrings {
        
        /// <summary>
        /// Both attributes appear unchanged on every accessor below. NoInlining tells the JIT to
        /// keep this method as a real call rather than copy its body into callers, so the key
        /// mapping and the culture read always run inside this method's own frame. SpecialName only
        /// sets the specialname flag in the method's metadata and does not change what the body
        /// returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText016() {
            // The integer goes to GetKey first, and GetKey's result becomes the resource name, so
            // changing 25046 selects a different entry without any compile-time error.
            // resourceCulture is read on every call rather than captured once, so its value at
            // call time decides which culture the lookup uses.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25046), resourceCulture);
        }
        
        /// <summary>
        /// From here the constants climb in steps of 18: 25046, 25064, 25082 and so on. The name
        /// suffix 026 does not match the key 25064, so identify an accessor by its constant, not by
        /// its name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText026() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25064), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText03a() {
            // 25082 is 25064 + 18, continuing the run. Each method passes its own literal and
            // shares no counter with the others, so editing one constant does not shift its
            // neighbours.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25082), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText04() {
            // Name suffixes vary in length (04 here, 053 next), so the names follow no usable
            // pattern, while the key 25100 is still 25082 + 18.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25100), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText053() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25118), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText06() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25136), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText072() {
            // The body has no try/catch, so any exception that GetKey or GetString raises for
            // 25154 reaches the caller directly, and calls to the other accessors are unaffected.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25154), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText082() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25172), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText094() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25190), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText104() {
            // 25208 is nine steps of 18 above the first key: 25046 + 9 × 18 = 25208.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25208), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText116() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25226), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText126() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25244), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText136() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25262), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText144() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25280), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText153() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25298), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText164() {
            // 25316 is fifteen steps into the run: 25046 + 15 × 18 = 25316.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25316), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText173() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25334), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText18() {
            // LocalizedText18 has a two-digit suffix, yet it sits in the same 18-step run at 25352
            // = 25046 + 17 × 18, so the suffix and the key are unrelated here as well.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25352), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText195() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25370), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText204() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25388), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText215() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25406), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText223() {
            // Last accessor of the first unbroken run: 25424 = 25046 + 21 × 18 across the 22
            // accessors from LocalizedText016 to here. The next accessor jumps to a much higher
            // range.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25424), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText234() {
            // 37290 is 11866 above 25424, so file order is not key order. A neighbouring
            // accessor's constant gives no guide to the key of one inserted between them.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(37290), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText246() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(37308), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText253() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(37326), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText26() {
            // 37344 closes a four-accessor run (37290, 37308, 37326, 37344), each 18 apart.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(37344), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText274() {
            // 45932 opens a third range, whose six accessors step by 18 up to 46022 on
            // LocalizedText322.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45932), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText285() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45950), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText295a() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45968), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText304() {
            // 45986 = 45932 + 3 × 18. The letter suffix of LocalizedText295a, like those of 03a
            // and 423a, has no counterpart in the key.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45986), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText313() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(46004), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText322() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(46022), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText335() {
            // 25442 is 25424 + 18, so this accessor resumes the first range exactly where
            // LocalizedText223 stopped, after the two higher ranges, rather than starting a new
            // one.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25442), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText343() {
            // 25460 is 25442 + 18, the last 18-step value before the gap below.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25460), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText356() {
            // 25784 is 324 (18 × 18) above 25460. From here the gaps are no longer uniform: 14
            // between the next few keys, then 18, then irregular spans.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25784), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText364() {
            // 25798 is 25784 + 14, the first gap in the file that is not 18. Nothing in these
            // methods depends on the spacing, since each key is only passed to GetKey.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText375() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25812), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText38() {
            // LocalizedText38 at 25826 ends the stretch of 14-step gaps (25784, 25798, 25812,
            // 25826).
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25826), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText39() {
            // LocalizedText39 goes back to an 18 gap (25826 + 18 = 25844), and LocalizedText40
            // repeats it at 25862; LocalizedText412 then drops back to 14 at 25876.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25844), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText40() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25862), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText412() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25876), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText423a() {
            // 26016 is 140 above 25876. From LocalizedText423a onward the gaps are 140, 118, 20,
            // 80, 218, 218, 596, 78 and 518, and the 18 steps return at LocalizedText51.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(26016), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText433() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(26134), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText444() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(26154), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText452() {
            // LocalizedText452 passes 26234. Like every accessor it adds no fallback of its own,
            // so whatever GetString yields for that key and culture is returned unchanged.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(26234), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText464() {
            // 26452 is 218 above 26234, and 26670 on the next accessor is 218 above 26452: the
            // only gap in this stretch, other than 18, that occurs twice.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(26452), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText475() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(26670), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText486() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27266), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText494() {
            // 27344 is only 78 above 27266, while the next key, 27862, is 518 higher. These spans
            // are fixed in the literals, not computed.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27344), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText50() {
            // 27862 restarts the 18 steps: LocalizedText51 uses 27880 and LocalizedText523 uses
            // 27898.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27862), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText51() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27880), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText523() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27898), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText53() {
            // 27938 is 40 above 27898 and 27958 is 20 above that; 27976 and 27994 then step by 18
            // again.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27938), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText543() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27958), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText554() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27976), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText565() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(27994), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText57() {
            // 28030 is 36 (two steps of 18) above 27994, and 28048 and 28066 follow by 18. 28066
            // is the highest key below the 37290 range.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(28030), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText582() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(28048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText594() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(28066), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText603() {
            // 46040 is 46022 + 18, so LocalizedText603 resumes the third range where
            // LocalizedText322 stopped, and the last four accessors continue it.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(46040), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText616() {
            // 46058 and 46076 follow at 18-step intervals. The accessors take no arguments, so the
            // only inputs are these literals and resourceCulture.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(46058), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText626() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(46076), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string LocalizedText632() {
            // 46094 = 46022 + 4 × 18 is the largest key in the file. Two accessors passing the
            // same integer would return the same string, so any new accessor would need an integer
            // not already used above.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(46094), resourceCulture);
        }
    }
}
