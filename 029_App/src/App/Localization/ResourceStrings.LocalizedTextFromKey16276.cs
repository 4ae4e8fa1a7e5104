/*
 * Provides parameterless accessors that each return one localized string. Every accessor follows
 * the same path: it passes a fixed integer to ResourceKeys.KeyTable.GetKey to get a resource key,
 * then passes that key and resourceCulture to ResourceLookup.GetString and returns the result
 * unchanged. The methods keep no state and cache nothing, so each call repeats both lookups and
 * uses whatever resourceCulture holds at that moment. The integers passed to GetKey rise in
 * declaration order, and no two methods here share one.
 */
namespace App.Localization {
    internal partial class ResourceStrings {
        
        /// <summary>
        /// The key does not appear as text here; it is whatever KeyTable.GetKey returns for 16276.
        /// Pointing this accessor at another resource therefore means changing that literal or what
        /// the table returns for it, not this method's body.
        /// </summary>
        internal static string LocalizedText012() {
            // C# evaluates arguments left to right, so GetKey runs first and resourceCulture is
            // read only after it returns. Both happen before GetString is entered.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16276), resourceCulture);
        }
        
        /// <summary>
        /// The digits in the method name do not follow from the integer argument (024 goes with
        /// 16296), so the literal has to be read directly. It cannot be worked out from the name.
        /// </summary>
        internal static string LocalizedText024() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16296), resourceCulture);
        }
        
        internal static string LocalizedText032() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16316), resourceCulture);
        }
        
        /// <summary>
        /// No null check or fallback text is applied. A caller receives exactly what GetString
        /// returns for this key and culture.
        /// </summary>
        internal static string LocalizedText043() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16336), resourceCulture);
        }
        
        internal static string LocalizedText052() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16356), resourceCulture);
        }
        
        internal static string LocalizedText062() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16376), resourceCulture);
        }
        
        /// <summary>
        /// The step between neighbouring literals is not constant. It is 20 up to 16376, then 16376
        /// to 16590 here, then 22 for the next several. A new accessor cannot take its argument by
        /// adding a fixed step to its neighbour's.
        /// </summary>
        internal static string LocalizedText074() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16590), resourceCulture);
        }
        
        internal static string LocalizedText08() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16612), resourceCulture);
        }
        
        internal static string LocalizedText092() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16634), resourceCulture);
        }
        
        internal static string LocalizedText103() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16656), resourceCulture);
        }
        
        /// <summary>
        /// Nothing here catches exceptions. Anything thrown by GetKey or GetString reaches the
        /// caller of this accessor directly.
        /// </summary>
        internal static string LocalizedText11() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16678), resourceCulture);
        }
        
        internal static string LocalizedText123() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16700), resourceCulture);
        }
        
        internal static string LocalizedText134() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16722), resourceCulture);
        }
        
        internal static string LocalizedText143() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16744), resourceCulture);
        }
        
        internal static string LocalizedText152() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16766), resourceCulture);
        }
        
        /// <summary>
        /// The argument 16784 is 18 more than the previous accessor's 16766. The next accessor then
        /// jumps to 17022, another place where the spacing between literals changes.
        /// </summary>
        internal static string LocalizedText165() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16784), resourceCulture);
        }
        
        internal static string LocalizedText174() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17022), resourceCulture);
        }
        
        internal static string LocalizedText183() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17044), resourceCulture);
        }
        
        /// <summary>
        /// Because resourceCulture is read on every call and not captured, two calls to this
        /// accessor can return different strings if that value changes in between.
        /// </summary>
        internal static string LocalizedText196() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17110), resourceCulture);
        }
        
        internal static string LocalizedText205() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17132), resourceCulture);
        }
        
        internal static string LocalizedText212() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17154), resourceCulture);
        }
        
        internal static string LocalizedText22() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17176), resourceCulture);
        }
        
        internal static string LocalizedText235() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17198), resourceCulture);
        }
        
        internal static string LocalizedText243() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17220), resourceCulture);
        }
        
        /// <summary>
        /// Being internal and static, this accessor can be called from anywhere in the assembly
        /// without an instance. Each call runs a full key-then-string lookup.
        /// </summary>
        internal static string LocalizedText25() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17242), resourceCulture);
        }
        
        internal static string LocalizedText265() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17264), resourceCulture);
        }
        
        internal static string LocalizedText27() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17286), resourceCulture);
        }
        
        internal static string LocalizedText283() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17308), resourceCulture);
        }
        
        internal static string LocalizedText292() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17330), resourceCulture);
        }
        
        internal static string LocalizedText302() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17352), resourceCulture);
        }
        
        internal static string LocalizedText312() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17374), resourceCulture);
        }
        
        internal static string LocalizedText324() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17396), resourceCulture);
        }
        
        internal static string LocalizedText332() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17418), resourceCulture);
        }
        
        internal static string LocalizedText344() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17440), resourceCulture);
        }
        
        internal static string LocalizedText35() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17462), resourceCulture);
        }
        
        /// <summary>
        /// From here the literals step by 20 again (17478, 17498, 17518 and on), compared with 22
        /// in the run just above. Only the value passed matters to the result, not its spacing.
        /// </summary>
        internal static string LocalizedText365() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17478), resourceCulture);
        }
        
        internal static string LocalizedText373() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17498), resourceCulture);
        }
        
        internal static string LocalizedText383() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17518), resourceCulture);
        }
        
        internal static string LocalizedText394() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17538), resourceCulture);
        }
        
        internal static string LocalizedText404() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17558), resourceCulture);
        }
        
        internal static string LocalizedText415() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17578), resourceCulture);
        }
        
        internal static string LocalizedText425() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17598), resourceCulture);
        }
        
        internal static string LocalizedText43() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17618), resourceCulture);
        }
        
        internal static string LocalizedText443() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17638), resourceCulture);
        }
        
        internal static string LocalizedText454() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17658), resourceCulture);
        }
        
        internal static string LocalizedText463() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17678), resourceCulture);
        }
        
        internal static string LocalizedText473() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17696), resourceCulture);
        }
        
        internal static string LocalizedText485() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17716), resourceCulture);
        }
        
        /// <summary>
        /// This argument, 17758, is 42 past the previous one, 17716. That is a wider step than its
        /// neighbours, which is one more reason a new literal cannot be inferred from position.
        /// </summary>
        internal static string LocalizedText493() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17758), resourceCulture);
        }
        
        internal static string LocalizedText503() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17778), resourceCulture);
        }
        
        internal static string LocalizedText513() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17798), resourceCulture);
        }
        
        internal static string LocalizedText525() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17818), resourceCulture);
        }
        
        internal static string LocalizedText533() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17838), resourceCulture);
        }
        
        internal static string LocalizedText542() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17858), resourceCulture);
        }
        
        internal static string LocalizedText555() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17878), resourceCulture);
        }
        
        internal static string LocalizedText564() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17898), resourceCulture);
        }
        
        internal static string LocalizedText573() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17918), resourceCulture);
        }
        
        /// <summary>
        /// Each accessor returns its own lookup result. Inserting or reordering accessors in this
        /// file changes no other accessor's key, because every method carries its literal
        /// independently.
        /// </summary>
        internal static string LocalizedText586() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17936), resourceCulture);
        }
        
        internal static string LocalizedText596() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17956), resourceCulture);
        }
        
        internal static string LocalizedText605() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17976), resourceCulture);
        }
        
        internal static string LocalizedText612() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(17994), resourceCulture);
        }
        
        /// <summary>
        /// The argument 18032 is 38 past the previous 17994. The order of declarations still
        /// matches ascending argument order, so a value added here should stay between its
        /// neighbours to keep that ordering.
        /// </summary>
        internal static string LocalizedText62() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18032), resourceCulture);
        }
        
        internal static string LocalizedText633() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18052), resourceCulture);
        }
        
        internal static string LocalizedText643() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18070), resourceCulture);
        }
        
        internal static string LocalizedText654() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18088), resourceCulture);
        }
        
        /// <summary>
        /// The step here is 16 (18088 to 18104), the smallest between neighbours in this file. No
        /// two arguments coincide, so each accessor asks the key table for a different entry.
        /// </summary>
        internal static string LocalizedText664() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18104), resourceCulture);
        }
        
        internal static string LocalizedText67() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18122), resourceCulture);
        }
        
        internal static string LocalizedText682() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18144), resourceCulture);
        }
        
        /// <summary>
        /// The argument 18188 is 44 past the previous 18144. The accessors after this one return to
        /// steps of 22.
        /// </summary>
        internal static string LocalizedText694() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18188), resourceCulture);
        }
        
        internal static string LocalizedText705() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18210), resourceCulture);
        }
        
        internal static string LocalizedText71() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18232), resourceCulture);
        }
        
        internal static string LocalizedText723() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18254), resourceCulture);
        }
        
        /// <summary>
        /// The last accessor passes 18276, the largest literal in this file. Like every other
        /// accessor, it forwards the string from ResourceLookup.GetString with no formatting or
        /// caching.
        /// </summary>
        internal static string LocalizedText735() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(18276), resourceCulture);
        }
    }
}
