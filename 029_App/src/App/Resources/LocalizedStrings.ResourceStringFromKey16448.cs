/*
 * Returns localized strings through fixed, parameterless static accessors on the LocalizedStrings
 * partial class. Each accessor passes its own integer literal to KeyLookup.KeyTable.GetKey and
 * hands the resulting key, together with the class field resourceCulture, to
 * ResourceManager.GetString. The integer itself never reaches the resource store. Nothing is
 * stored here: ResourceManager and resourceCulture are read on every call, so a culture change
 * made between calls shows up in the next result, and the accessors can be called in any order.
 * Every accessor has the same shape and is marked NoInlining and SpecialName.
 */
namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// Returns the string for id 16448, the lowest id here. The 16448 in the method name and
        /// the 16448 passed to GetKey are separate literals, and nothing links them, so editing one
        /// leaves the other unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16448() {
            // C# evaluates the ResourceManager receiver, then GetKey(16448), then resourceCulture,
            // left to right, before GetString runs. If GetKey throws, GetString is never reached,
            // and the exception passes to the caller because nothing here catches it.
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16448), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16466, which is 16448 + 18. NoInlining tells the JIT to keep this as a real
        /// call, so it appears as its own frame in stack traces instead of being folded into the
        /// caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16466() {
            // Nothing is cached here, so each call runs GetKey(16466) and GetString again rather
            // than reusing an earlier result.
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16466), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16484. SpecialNameAttribute only sets the specialname flag in
        /// this method's metadata; the body and its result are the same either way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16484() {
            // resourceCulture is read at call time, not captured once, so assigning it between two
            // calls can make this accessor return two different strings for id 16484.
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16484), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16502 with no null check or fallback. The caller receives
        /// exactly what GetString gives back for that key, including for a key with no entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16502() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16502), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16520. The method is internal, so code in other assemblies cannot call it
        /// unless this assembly grants them internal access.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16520() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16520), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16538. The method is static and takes no arguments, so the
        /// entry it fetches is fixed at compile time; a different entry needs a different accessor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16538() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16538), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16556. The key produced by GetKey stays inside this expression and only the
        /// looked-up value is returned, so callers never see the key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16556() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16556), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 16574. The only shared inputs are ResourceManager and
        /// resourceCulture, and nothing here writes to either, so calling these accessors in a
        /// different order does not change their results.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16574() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16574), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16592. The ids rise strictly from each accessor to the next down the file, so
        /// no two accessors pass the same number to GetKey.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16592() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16592), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16610. Whether two different ids could yield one key is
        /// decided inside GetKey; this method only forwards its literal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16610() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16610), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16628, which is 16610 + 18. From 16448 through 17096, each step between
        /// neighbouring ids is 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16628() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16628), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 16646. An exception raised by GetString is not caught here and
        /// reaches the caller unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16646() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16646), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16664. The argument is an int constant well inside int range, so producing it
        /// cannot overflow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16664() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16664), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16682. The culture comes from the class-wide resourceCulture
        /// rather than a parameter, so a caller cannot choose a culture per call through this
        /// accessor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16682() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16682), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16700. Changing the culture means assigning resourceCulture, and every
        /// accessor here reads that field, so the change affects all of them at once.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16700() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16700), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 16718. The body has no branches or locals, so the outcome
        /// depends entirely on ResourceManager, GetKey and GetString.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16718() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16718), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16736, which is 16718 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16736() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16736), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16754. The GetString result is returned as is, with no
        /// trimming, formatting or substitution applied here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16754() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16754), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16772. The method's name and return type are all a caller sees; the key
        /// behind it is known only to GetKey.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16772() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16772), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 16790, following the same GetKey-then-GetString path as 16772
        /// above it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16790() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16790), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16808, which is 16790 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16808() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16808), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16826. Because of NoInlining, a breakpoint or profiler hook on
        /// this method catches each call to it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16826() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16826), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16844. Neither the id nor the key is checked before lookup; the key goes to
        /// GetString exactly as GetKey returns it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16844() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16844), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 16862.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16862() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16862), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16880, which is 16862 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16880() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16880), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16898. A null resourceCulture is passed through to GetString
        /// as is, so any handling of it happens inside ResourceManager.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16898() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16898), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16916.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16916() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16916), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 16934. This accessor shares no mutable state with its
        /// neighbours, so callers do not need to coordinate calls between them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16934() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16934), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16952, which is 16934 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16952() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16952), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 16970.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16970() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16970), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 16988. Like every accessor here, it returns string and declares nothing else,
        /// so changing its return type would affect all of its callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString16988() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(16988), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17006.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17006() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17006), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17024, which is 17006 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17024() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17024), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17042.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17042() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17042), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17060.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17060() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17060), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17078.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17078() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17078), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17096, the last id of the run spaced by 18 that began at 16448. That run has
        /// (17096 − 16448) / 18 = 36 steps, which gives 37 accessors from 16448 to here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17096() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17096), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17110. The gap from 17096 is 14, not 18, so the ids here have
        /// no fixed stride and a neighbour's id cannot be computed from this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17110() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17110), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17124, which is 17110 + 14.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17124() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17124), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17138, the third step of 14 in a row, after 17110 and 17124.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17138() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17138), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17156; the gap goes back to 18 (17156 − 17138).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17156() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17156), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17174, which is 17156 + 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17174() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17174), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17188, which is 17174 + 14.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17188() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17188), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17208. The gap becomes 20 (17208 − 17188), and steps of 20
        /// continue through 17328.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17208() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17208), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17228, which is 17208 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17228() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17228), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17248.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17248() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17248), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17268, which is 17248 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17268() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17268), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17288.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17288() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17288), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17308.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17308() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17308), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17328, which closes the steps of 20 from 17188: (17328 −
        /// 17188) / 20 = 7 steps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17328() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17328), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17346; the gap here is 18 (17346 − 17328).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17346() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17346), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17366. From here, steps of 20 run through 17546.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17366() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17366), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17386, which is 17366 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17386() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17386), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17406.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17406() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17406), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17426.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17426() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17426), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17446, which is 17426 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17446() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17446), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17466.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17466() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17466), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17486.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17486() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17486), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17506, which is 17486 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17506() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17506), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17526.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17526() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17526), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17546, the end of the steps of 20 from 17346: (17546 − 17346) / 20 = 10
        /// steps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17546() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17546), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17564; the gap is 18 again (17564 − 17546).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17564() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17564), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17584. Steps of 20 resume here and run through 17764.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17584() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17584), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17604, which is 17584 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17604() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17604), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17624.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17624() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17624), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17644.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17644() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17644), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17664, which is 17644 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17664() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17664), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17684.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17684() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17684), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17704.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17704() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17704), resourceCulture);
        }
        
        /// <summary>
        /// Returns the string for id 17724, which is 17704 + 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17724() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17724), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17744.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17744() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17744), resourceCulture);
        }
        
        /// <summary>
        /// Returns the entry for id 17764, the end of the steps of 20 from 17564: (17764 − 17564) /
        /// 20 = 10 steps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17764() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17764), resourceCulture);
        }
        
        /// <summary>
        /// Fetches id 17782, the highest id here, reached by a final step of 18 from 17764. As with
        /// every accessor above, the result comes straight from GetString, with no caching and no
        /// null check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static string ResourceString17782() {
            return ResourceManager.GetString(KeyLookup.KeyTable.GetKey(17782), resourceCulture);
        }
    }
}
