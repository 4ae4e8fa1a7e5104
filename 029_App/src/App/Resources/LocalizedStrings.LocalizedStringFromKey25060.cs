/*
 * Supplies seventy-four parameterless accessors on the partial LocalizedStrings class, each
 * returning a string fetched through ResourceLookup.GetString. Every accessor passes a fixed
 * integer literal to ResourceKeys.KeyDecoder.GetKey, then passes the key it gets back, together
 * with the class's static resourceCulture field, to the lookup. The literals rise strictly from
 * 25060 to 26372 in file order, so no two accessors ask for the same key. None of the accessors
 * caches or checks anything, so each call's result depends on those two helpers and on what
 * resourceCulture holds at that moment.
 */
namespace App.Resources {
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining stops the JIT from folding this accessor into its callers, so each call runs
        /// this body in its own frame; every accessor below carries the same pair of attributes.
        /// LocalizedString01 uses 25060, the lowest key, and the key arithmetic in the later
        /// comments counts from here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString01() {
            // C# evaluates arguments left to right, so GetKey(25060) runs before resourceCulture
            // is read. Nothing here catches exceptions, so any exception from either helper
            // reaches the caller.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25060), resourceCulture);
        }
        
        /// <summary>
        /// Key 25078, which is 25060 + 18; this step of 18 holds from here through
        /// LocalizedString112.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString022() {
            // Nothing is kept between calls, so calling this accessor twice repeats both the key
            // computation and the lookup.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25078), resourceCulture);
        }
        
        /// <summary>
        /// Key 25096 = 25060 + 2×18. The first two digits of each accessor name match its position
        /// in the file, here the third.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString032() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25096), resourceCulture);
        }
        
        /// <summary>
        /// Key 25114. The accessor takes no parameters, so the integer literal is the only thing
        /// that sets it apart from its neighbours.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString04() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25114), resourceCulture);
        }
        
        /// <summary>
        /// Key 25132. Changing this literal points the accessor at a different entry. The literals
        /// must stay distinct, because two equal literals would make two accessors return the same
        /// string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString05() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25132), resourceCulture);
        }
        
        /// <summary>
        /// Key 25150, the sixth value in the run: 25060 + 5×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString06() {
            // resourceCulture is read on every call and not captured, so code that reassigns it
            // changes what later calls of this and every other accessor receive.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25150), resourceCulture);
        }
        
        /// <summary>
        /// Key 25168 = 25060 + 6×18. Being internal and static, the accessor needs no instance and
        /// can only be called from within this assembly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString07() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25168), resourceCulture);
        }
        
        /// <summary>
        /// Key 25186 = 25060 + 7×18. The accessors keep no state of their own, so concurrent
        /// callers share only resourceCulture and whatever the two helpers hold.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString08() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25186), resourceCulture);
        }
        
        /// <summary>
        /// Key 25204, ninth position: 25060 + 8×18 = 25204.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString09() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25204), resourceCulture);
        }
        
        /// <summary>
        /// Key 25222 = 25060 + 9×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString10() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25222), resourceCulture);
        }
        
        /// <summary>
        /// Key 25240, at position 11. This is the last accessor where key = 25060 + 18×(position −
        /// 1) holds: 25060 + 10×18 = 25240.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString112() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25240), resourceCulture);
        }
        
        /// <summary>
        /// Key 25254 is only 14 above 25240, so counting from 25060 no longer fits: position 12
        /// would give 25060 + 11×18 = 25258. From here to LocalizedString44, count from 25254
        /// instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString12() {
            // The body is the same single expression as LocalizedString01 with only the literal
            // changed, so the result is whatever GetString yields for this key and culture.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25254), resourceCulture);
        }
        
        /// <summary>
        /// Key 25272 = 25254 + 18. Steps of 18 resume and last until LocalizedString44.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString13() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25272), resourceCulture);
        }
        
        /// <summary>
        /// Key 25290 = 25254 + 2×18, at position 14.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString142() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25290), resourceCulture);
        }
        
        /// <summary>
        /// Key 25308. For positions 12 to 44, key = 25254 + 18×(position − 12); here that is 25254
        /// + 3×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString15() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25308), resourceCulture);
        }
        
        /// <summary>
        /// Key 25326, position 16: 25254 + 4×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString162() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25326), resourceCulture);
        }
        
        /// <summary>
        /// Key 25344 = 25254 + 5×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString17() {
            // The result gets no null or empty check; whatever GetString returns goes back to the
            // caller unchanged.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25344), resourceCulture);
        }
        
        /// <summary>
        /// Key 25362, position 18: 25254 + 6×18 = 25362.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString18() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25362), resourceCulture);
        }
        
        /// <summary>
        /// Key 25380 = 25254 + 7×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString192() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25380), resourceCulture);
        }
        
        /// <summary>
        /// Key 25398, the twentieth accessor: 25254 + 8×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString20() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25398), resourceCulture);
        }
        
        /// <summary>
        /// Key 25416 = 25254 + 9×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString21() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25416), resourceCulture);
        }
        
        /// <summary>
        /// Key 25434, position 22: 25254 + 10×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString22() {
            // Position and key rise together, so sorting the accessors by key gives the same order
            // as reading them from top to bottom.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25434), resourceCulture);
        }
        
        /// <summary>
        /// Key 25452 = 25254 + 11×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString23() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25452), resourceCulture);
        }
        
        /// <summary>
        /// Key 25470 = 25254 + 12×18 = 25254 + 216.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString24() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25470), resourceCulture);
        }
        
        /// <summary>
        /// Key 25488, position 25: 25254 + 13×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString25() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25488), resourceCulture);
        }
        
        /// <summary>
        /// Key 25506 = 25254 + 14×18 = 25254 + 252.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString26() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25506), resourceCulture);
        }
        
        /// <summary>
        /// Key 25524 = 25254 + 15×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString27() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25524), resourceCulture);
        }
        
        /// <summary>
        /// Key 25542 at position 28: 25254 + 16×18 = 25542.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString282() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25542), resourceCulture);
        }
        
        /// <summary>
        /// Key 25560 = 25254 + 17×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString292() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25560), resourceCulture);
        }
        
        /// <summary>
        /// Key 25578. Check for position 30: 30 − 12 = 18 steps, 18×18 = 324, and 25254 + 324 =
        /// 25578.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString30() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25578), resourceCulture);
        }
        
        /// <summary>
        /// Key 25596 = 25578 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString31() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25596), resourceCulture);
        }
        
        /// <summary>
        /// Key 25614 = 25254 + 20×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString32() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25614), resourceCulture);
        }
        
        /// <summary>
        /// Key 25632 = 25254 + 21×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString33() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25632), resourceCulture);
        }
        
        /// <summary>
        /// Key 25650, position 34: 25254 + 22×18 = 25254 + 396.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString342() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25650), resourceCulture);
        }
        
        /// <summary>
        /// Key 25668 = 25254 + 23×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString35() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25668), resourceCulture);
        }
        
        /// <summary>
        /// Key 25686 = 25254 + 24×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString362() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25686), resourceCulture);
        }
        
        /// <summary>
        /// Key 25704 = 25254 + 25×18 = 25254 + 450.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString372() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25704), resourceCulture);
        }
        
        /// <summary>
        /// Key 25722 at position 38: 25254 + 26×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString382() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25722), resourceCulture);
        }
        
        /// <summary>
        /// Key 25740 = 25254 + 27×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString392() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25740), resourceCulture);
        }
        
        /// <summary>
        /// Key 25758, the fortieth accessor: 25254 + 28×18 = 25254 + 504.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString40() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25758), resourceCulture);
        }
        
        /// <summary>
        /// Key 25776 = 25254 + 29×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString41() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25776), resourceCulture);
        }
        
        /// <summary>
        /// Key 25794 = 25254 + 30×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString422() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25794), resourceCulture);
        }
        
        /// <summary>
        /// Key 25812 = 25254 + 31×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString43() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25812), resourceCulture);
        }
        
        /// <summary>
        /// Key 25830, the last key counted from 25254: 25254 + 32×18 = 25254 + 576.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString44() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25830), resourceCulture);
        }
        
        /// <summary>
        /// Key 25850 is 20 above 25830, not 18, so counting from 25254 stops here: position 45
        /// would give 25254 + 33×18 = 25848. For positions 45 to 74, key = 25850 + 18×(position −
        /// 45).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString45() {
            // The step of 20 changes only the arithmetic for finding keys; the call itself has the
            // same shape as every other accessor's.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25850), resourceCulture);
        }
        
        /// <summary>
        /// Key 25868 = 25850 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString46() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25868), resourceCulture);
        }
        
        /// <summary>
        /// Key 25886 = 25850 + 2×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString472() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25886), resourceCulture);
        }
        
        /// <summary>
        /// Key 25904 = 25850 + 3×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString482() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25904), resourceCulture);
        }
        
        /// <summary>
        /// Key 25922 = 25850 + 4×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString49() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25922), resourceCulture);
        }
        
        /// <summary>
        /// Key 25940 at position 50: 25850 + 5×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString502() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25940), resourceCulture);
        }
        
        /// <summary>
        /// Key 25958 = 25850 + 6×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString512() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25958), resourceCulture);
        }
        
        /// <summary>
        /// Key 25976 = 25850 + 7×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString52() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25976), resourceCulture);
        }
        
        /// <summary>
        /// Key 25994 = 25850 + 8×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString53() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(25994), resourceCulture);
        }
        
        /// <summary>
        /// Key 26012 = 25850 + 9×18, the first key above 26000.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString54() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26012), resourceCulture);
        }
        
        /// <summary>
        /// Key 26030 = 25850 + 10×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString55() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26030), resourceCulture);
        }
        
        /// <summary>
        /// Key 26048 = 25850 + 11×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString56() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26048), resourceCulture);
        }
        
        /// <summary>
        /// Key 26066 = 25850 + 12×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString572() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26066), resourceCulture);
        }
        
        /// <summary>
        /// Key 26084 = 25850 + 13×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString58() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26084), resourceCulture);
        }
        
        /// <summary>
        /// Key 26102 = 25850 + 14×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString592() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26102), resourceCulture);
        }
        
        /// <summary>
        /// Key 26120, position 60: 25850 + 15×18 = 25850 + 270.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString602() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26120), resourceCulture);
        }
        
        /// <summary>
        /// Key 26138 = 25850 + 16×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString61() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26138), resourceCulture);
        }
        
        /// <summary>
        /// Key 26156 = 25850 + 17×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString622() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26156), resourceCulture);
        }
        
        /// <summary>
        /// Key 26174 = 25850 + 18×18 = 25850 + 324.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString63() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26174), resourceCulture);
        }
        
        /// <summary>
        /// Key 26192 = 25850 + 19×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString642() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26192), resourceCulture);
        }
        
        /// <summary>
        /// Key 26210, position 65: 25850 + 20×18 = 25850 + 360.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString652() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26210), resourceCulture);
        }
        
        /// <summary>
        /// Key 26228 = 25850 + 21×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString662() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26228), resourceCulture);
        }
        
        /// <summary>
        /// Key 26246 = 25850 + 22×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString67() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26246), resourceCulture);
        }
        
        /// <summary>
        /// Key 26264 = 25850 + 23×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString68() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26264), resourceCulture);
        }
        
        /// <summary>
        /// Key 26282 = 25850 + 24×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString692() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26282), resourceCulture);
        }
        
        /// <summary>
        /// Key 26300, position 70: 25850 + 25×18 = 25850 + 450.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString70() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26300), resourceCulture);
        }
        
        /// <summary>
        /// Key 26318 = 25850 + 26×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString71() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26318), resourceCulture);
        }
        
        /// <summary>
        /// Key 26336 = 25850 + 27×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString72() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26336), resourceCulture);
        }
        
        /// <summary>
        /// Key 26354 = 25850 + 28×18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString73() {
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26354), resourceCulture);
        }
        
        /// <summary>
        /// Key 26372 = 25850 + 29×18 = 25850 + 522, the last accessor and the highest key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LocalizedString742() {
            // First and last keys differ by 26372 − 25060 = 1312 across the seventy-four
            // accessors, made up of 71 steps of 18, one of 14 and one of 20.
            return ResourceLookup.GetString(ResourceKeys.KeyDecoder.GetKey(26372), resourceCulture);
        }
    }
}
