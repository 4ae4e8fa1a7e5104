/*
 * Provides seventy-five parameterless accessors, ResourceText01 through ResourceText75. Each one
 * returns a localized string by passing a fixed key, together with resourceCulture, to the class's
 * ResourceManager. The accessors keep no state of their own and share only those two static
 * members of the partial class, so the culture held in resourceCulture at the moment of a call
 * decides the language of every string returned here. They can be called in any order and any
 * number of times, because each call is an independent lookup. The number in a method name is only
 * its place in this list and tells nothing about the key it reads.
 */
namespace App.Localization {
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining keeps this method, and every accessor marked the same way, as a real call
        /// with its own stack frame, so the JIT never folds the lookup into the caller. Stack
        /// traces and any code that inspects the calling method therefore show ResourceText01
        /// rather than the method that wanted the string. Removing the attribute would not change
        /// the returned text, only this frame behaviour.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText01() {
            // GetString with a CultureInfo searches that culture's resources first and then its
            // parent cultures, down to the neutral resources. A key missing from a regional set
            // such as fr-CA is therefore still found in fr or in the neutral set. A null
            // resourceCulture makes the lookup use the current thread's UI culture instead.
            return ResourceManager.GetString("aEPRO6NnMD", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText02() {
            // The key must match an entry name exactly. If no resource set along the fallback
            // chain holds it, GetString returns null rather than throwing, so a caller of this
            // accessor has to handle a null string.
            return ResourceManager.GetString("QVTRCpMDxn", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText03() {
            // GetString does not convert an entry stored under this key that is not a string, for
            // example a byte array. It throws InvalidOperationException instead, and this holds
            // for every accessor in the list.
            return ResourceManager.GetString("CeLRJyDe64", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText04() {
            // A missing key and missing resources fail in different ways. If no resource set at
            // all can be found for the culture chain, the neutral one included, the call throws
            // MissingManifestResourceException. That differs from the null returned for a key that
            // is absent from sets that do load.
            return ResourceManager.GetString("wPDRxnXyVB", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText05() {
            // ResourceManager caches each resource set it loads. Only the first lookup for a given
            // culture reads the resources; later calls to this or any other accessor reuse the
            // loaded set.
            return ResourceManager.GetString("GgwR5yR1H6", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText06() {
            return ResourceManager.GetString("pKoRDlVCV2", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText07() {
            // Each call runs the lookup again, so changing resourceCulture between two calls to
            // the same accessor can return two different texts. For example, with resourceCulture
            // at de, a call gives the German entry if one exists; after resourceCulture is set to
            // null, the same call follows the thread's UI culture.
            return ResourceManager.GetString("znDRh0KDeW", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText08() {
            return ResourceManager.GetString("EUkRfEmLiJ", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText09() {
            // resourceCulture is static, so it is shared across all threads. A change made on one
            // thread alters the language that every accessor here returns to all threads from then
            // on.
            return ResourceManager.GetString("hVLRYVEpMS", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText10() {
            return ResourceManager.GetString("Q3WRi5xMQD", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText11() {
            // Strings are immutable, so a caller cannot alter the stored resource through the
            // returned reference. A caller that changes the text gets a new string, and the next
            // call returns the original entry.
            return ResourceManager.GetString("QhqR78xBOr", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText12() {
            return ResourceManager.GetString("V2nRuxmap1", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText13() {
            return ResourceManager.GetString("GHYRVhDfQ0", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText14() {
            // A resource entry that holds an empty string comes back as an empty string, not as
            // null. Callers that test only for null will treat an empty entry as found text.
            return ResourceManager.GetString("j4wRdKsrtI", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText15() {
            return ResourceManager.GetString("NEVRlGx3Fq", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText16() {
            return ResourceManager.GetString("GAeRFTXMW8", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText17() {
            // A null result passed straight to string.Format as the format string throws
            // ArgumentNullException. A missing key here therefore surfaces at the formatting call,
            // not inside this accessor.
            return ResourceManager.GetString("xxKRTt5DoA", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText18() {
            return ResourceManager.GetString("MIZRIoinSD", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText19() {
            return ResourceManager.GetString("wPmRBDoF6C", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText20() {
            // The key literal is the only link between this method and its text. To find what an
            // accessor returns, search the resource files for the literal it passes. Renaming that
            // entry without changing the literal makes the accessor return null instead of failing
            // at build time.
            return ResourceManager.GetString("TtxRaRh25u", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText21() {
            return ResourceManager.GetString("CQLRntkoo2", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText22() {
            return ResourceManager.GetString("UPhR2cqHRe", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText23() {
            // Culture-specific sets are loaded from satellite resources for that culture. If the
            // one for resourceCulture is absent, the lookup falls back to the parent and neutral
            // sets as described above, and the call does not fail.
            return ResourceManager.GetString("zDgR4e6xDK", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText24() {
            return ResourceManager.GetString("Ch0RZH3UYT", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText25() {
            return ResourceManager.GetString("n3KRAxdGia", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText26() {
            // These accessors are methods, not properties, so every use needs parentheses and
            // performs a fresh lookup. Code that needs the same text many times, such as inside a
            // loop, can read it once into a local variable.
            return ResourceManager.GetString("CwoRRAVGfn", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText27() {
            return ResourceManager.GetString("IZJRME9peO", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText28() {
            return ResourceManager.GetString("uemRPER4fI", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText29() {
            // Lookups that go through several parent cultures cost more on first use. For example,
            // zh-Hant-TW checks zh-Hant-TW, then zh-Hant, then zh-Hant's parent, and finally the
            // neutral set before deciding that a key is missing.
            return ResourceManager.GetString("ukSK9SktxN", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText30() {
            return ResourceManager.GetString("vw0Kqc45P6", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText31() {
            return ResourceManager.GetString("oBMKg4TSyr", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText32() {
            // A new accessor added to this list needs its own NoInlining attribute, because the
            // attribute applies only to the method it marks and is not inherited by neighbouring
            // methods.
            return ResourceManager.GetString("P4sKOLKdnN", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText33() {
            return ResourceManager.GetString("CNVKCO31ax", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText34() {
            return ResourceManager.GetString("g8UKJoVEtQ", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText35() {
            // Whether a key matches regardless of case is decided by the ResourceManager's
            // IgnoreCase setting, not by this call. With the default setting the literal must
            // match the entry name character for character, case included.
            return ResourceManager.GetString("OKlKx25Xtn", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText36() {
            return ResourceManager.GetString("GSpK5oCTPc", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText37() {
            return ResourceManager.GetString("kc5KDDxtUY", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText38() {
            // Passing the same key from two accessors would make both return identical text.
            // Nothing in the call checks that keys are distinct, so giving one entry two accessors
            // leaves both tied to a single resource.
            return ResourceManager.GetString("VifKhd8oTJ", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText39() {
            return ResourceManager.GetString("RDEKfyO6BQ", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText40() {
            return ResourceManager.GetString("rB1KYgToOw", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText41() {
            return ResourceManager.GetString("v4RKi4NfHd", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText42() {
            // A resource set that is already cached for a culture is reused. The result for a
            // fixed culture and key therefore stays the same across calls unless the manager's
            // cached sets are released.
            return ResourceManager.GetString("pH2K7rplPH", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText43() {
            return ResourceManager.GetString("z2cKu0WR7s", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText44() {
            return ResourceManager.GetString("wW8KVFJV0B", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText45() {
            return ResourceManager.GetString("eAlKdkGnXf", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText46() {
            // The returned text is exactly what the entry stores. Placeholders such as {0} inside
            // it are not filled here; a caller has to format them.
            return ResourceManager.GetString("BfhKlQCBCu", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText47() {
            return ResourceManager.GetString("zK3KFlikWk", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText48() {
            return ResourceManager.GetString("WnEKTo38Ux", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText49() {
            return ResourceManager.GetString("tHuKIZVNTk", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText50() {
            // The null returned for a missing key is not replaced by any default here. A caller
            // that shows text to the user needs its own fallback value for that case.
            return ResourceManager.GetString("lNwKBsxmNe", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText51() {
            return ResourceManager.GetString("jafKa8EQYe", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText52() {
            return ResourceManager.GetString("yx7KnV4oH8", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText53() {
            return ResourceManager.GetString("rR5K2S17ql", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText54() {
            // Because each accessor takes no arguments, the culture cannot be chosen per call.
            // Text in a culture other than resourceCulture needs a direct
            // ResourceManager.GetString call with that CultureInfo.
            return ResourceManager.GetString("u6OK4aHIVK", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText55() {
            return ResourceManager.GetString("zj3KZbv1Nu", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText56() {
            return ResourceManager.GetString("QvuKA5WZvA", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText57() {
            return ResourceManager.GetString("W0DKRATgPe", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText58() {
            // The lookup may throw InvalidOperationException or MissingManifestResourceException,
            // as described above, and neither is caught here. Both reach the caller unchanged.
            return ResourceManager.GetString("t0eKMCpyNS", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText59() {
            return ResourceManager.GetString("ETDKPfYROu", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText60() {
            return ResourceManager.GetString("jAHM96Wl0v", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText61() {
            return ResourceManager.GetString("VDgMqo0Lb7", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText62() {
            // Reordering or renumbering these methods does not affect the strings they return,
            // which depend only on the literal each one passes. Callers refer to the method names,
            // however, so renaming a method moves the text to different call sites.
            return ResourceManager.GetString("YNeMgxdl40", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText63() {
            return ResourceManager.GetString("psMMOwObyR", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText64() {
            return ResourceManager.GetString("vgWMC4fcXX", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText65() {
            return ResourceManager.GetString("estMJ91eW2", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText66() {
            // The literal is a compile-time constant, so no string is built for the key at call
            // time. The cost of a call is the method call plus the manager's lookup.
            return ResourceManager.GetString("y1lMxIxNgr", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText67() {
            return ResourceManager.GetString("xK1M5MCBxr", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText68() {
            return ResourceManager.GetString("SmUMDrgFRb", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText69() {
            return ResourceManager.GetString("Nq5MhLuJBg", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText70() {
            // Calls with the same key and culture return the same text for as long as the manager
            // keeps the same loaded set, so callers may store the result and reuse it while the
            // culture is unchanged.
            return ResourceManager.GetString("V2uMfba9rh", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText71() {
            return ResourceManager.GetString("DH5MYqBoj0", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText72() {
            return ResourceManager.GetString("Kb7Miy7j1C", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText73() {
            return ResourceManager.GetString("vOEM7YsUs4", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText74() {
            return ResourceManager.GetString("GBVMujAwlI", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText75() {
            // ResourceText75 is the final accessor. It follows the same lookup, fallback, null and
            // exception rules as all the others, and its result likewise depends only on its
            // literal key and the current resourceCulture.
            return ResourceManager.GetString("QmkMVkbOF2", resourceCulture);
        }
    }
}
