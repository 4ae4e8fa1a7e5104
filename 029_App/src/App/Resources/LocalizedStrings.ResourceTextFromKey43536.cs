/*
 * Returns localized strings through a two-step lookup: each internal static accessor hands its own
 * fixed integer to ResourceKeys.BlobTable.GetKey, receives a resource name, and passes that name
 * with resourceCulture to the shared ResourceManager.GetString. The accessors hold no state of
 * their own and cache nothing between calls, so each call repeats both steps and reflects whatever
 * resourceCulture and the key table hold at that moment. None of them calls another, so callers
 * may invoke them in any order and any number of times.
 */
namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining tells the JIT never to copy this body into a caller, so every call goes
        /// through a real call frame and the method keeps its own entry in stack traces. The same
        /// attribute sits on every accessor in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText012() {
            // The key comes first: GetKey(43536) must yield the exact resource name, because
            // GetString matches names case-sensitively by default and a wrong name simply finds
            // nothing. If GetKey yields null, GetString throws ArgumentNullException before any
            // lookup, so the fault surfaces here rather than as a null return.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43536), resourceCulture);
        }
        
        /// <summary>
        /// When the name is absent from every resource set in the fallback chain, GetString returns
        /// null instead of throwing. A caller that concatenates or measures this result must be
        /// ready for null, because ResourceText022 passes the value through without a check or
        /// default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText022() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43556), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText03() {
            // resourceCulture is passed as is; when it is null, ResourceManager uses the current
            // thread's CurrentUICulture, so the same accessor can return different text on threads
            // with different UI cultures. The search then falls back through parent cultures, for
            // example from fr-CA to fr to the neutral resources, and takes the first match.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43576), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText04() {
            // If the name that GetKey(43596) yields points at a resource that isn't a string, such
            // as an image or byte array, GetString throws InvalidOperationException rather than
            // converting it, so only string entries can be read through these accessors.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43596), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText052() {
            // If no usable resource set exists for the requested culture or any fallback,
            // including the neutral one, GetString throws MissingManifestResourceException. That
            // differs from the null returned for a missing name: a thrown error here means the
            // resources themselves couldn't be located, not just one entry.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43616), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText062() {
            // The returned text is the stored value verbatim, and placeholders such as {0} are not
            // filled in here. Any formatting belongs to the caller, which must pass the culture it
            // wants for numbers and dates as a separate argument.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43636), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText07() {
            // The method name plays no part in the lookup; only the literal handed to GetKey, here
            // 43654, decides which resource name is requested. Renaming ResourceText07 leaves the
            // resources untouched but breaks its callers, while editing the literal silently
            // redirects every caller to whatever name GetKey returns for the new value.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43654), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText08() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43672), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText09() {
            // Because the accessor is static and the class is internal, code anywhere in the same
            // assembly can call it without creating a LocalizedStrings instance, and code outside
            // the assembly can't reach it at all.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43690), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText10() {
            // Nothing is memoized here: each call to ResourceText10 asks GetKey and GetString
            // again. ResourceManager keeps the resource sets it has already loaded, so repeated
            // calls don't reread the resource data, but GetKey is invoked anew every time.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText11() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43726), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText12() {
            // If resourceCulture changes between two calls, the language of the result changes
            // with no other step. For example, a call made while it holds de-DE and a later call
            // after it holds ja-JP return two different strings for the same key, provided both
            // cultures have entries.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43744), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText132() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43762), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText142() {
            // Passing the culture explicitly means the result follows resourceCulture rather than
            // just the thread's UI culture; the two coincide only when resourceCulture is null.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43780), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText152() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText16() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43816), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText17() {
            // Case sensitivity follows ResourceManager.IgnoreCase, which is false unless set. A
            // name from GetKey that differs from the stored entry only in letter case therefore
            // returns null here, not the intended text.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43834), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText18() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText192() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43870), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText20() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43888), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText21() {
            // A new accessor needs the same shape: the NoInlining attribute, a static string
            // return, and a fresh integer that GetKey maps to the intended resource name. Reusing
            // an integer from another accessor would make both return the same text.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43906), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText222() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43924), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText23() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43942), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText24() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43960), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText25() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43978), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText26() {
            // Any exception GetKey throws for 43996 reaches the caller unchanged, since the body
            // has no try or catch, and in that case GetString is never reached.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(43996), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText272() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44014), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText28() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44032), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText292() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44050), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText302() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44068), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText31() {
            // ResourceText31 takes no arguments, so a caller can't choose a culture per call.
            // Getting text in another language means changing resourceCulture, and that change
            // affects every accessor in the class at once.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44086), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText322() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44104), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText33() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44122), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText342() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44140), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText35() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44158), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText362() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44176), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText37() {
            // C# evaluates the receiver before the arguments, so the ResourceManager property is
            // read first, then GetKey(44194) runs, then resourceCulture is read. If reading
            // ResourceManager throws, GetKey is never called.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44194), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText38() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44212), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText392() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44230), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText402() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText41() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44266), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText422() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44284), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText432() {
            // The result is an immutable .NET string, so a caller can keep or share it without it
            // changing later. Switching resourceCulture afterwards doesn't alter text already
            // returned; only a new call picks up the new culture.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44302), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText44() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44320), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText452() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44338), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText462() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44356), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText47() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44374), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText482() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44392), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText492() {
            // Two accessors can return equal text if GetKey maps their different integers to names
            // whose entries hold the same value; the integers here are distinct from one another,
            // but nothing makes the texts distinct.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44410), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText50() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44428), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText512() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44446), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText522() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44464), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText53() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44482), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText542() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44500), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText55() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44518), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText56() {
            // Nothing here checks that 44536 is valid for the key table; its validity depends
            // entirely on GetKey. Anyone adding or editing these literals has to verify them
            // against that table rather than against the list of methods.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44536), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText57() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44554), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText58() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44572), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText59() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44590), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText60() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44608), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText61() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44626), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText62() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44644), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText63() {
            // No conversion happens on the way out. When a caller needs a number or date parsed
            // from this text, it must parse it itself, using a culture it chooses.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44662), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText642() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44680), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText652() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44698), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText66() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44716), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText67() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44734), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText682() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44752), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText69() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44770), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText702() {
            // Removing an accessor affects only its own callers, since no accessor calls another
            // and they share only read access to ResourceManager, resourceCulture and the key
            // table.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44788), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText71() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44806), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText722() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44824), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText73() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(44842), resourceCulture);
        }
        
        /// <summary>
        /// ResourceText742 and ResourceText752 pass 56708 and 56726, which sit apart from the run
        /// the earlier accessors use. Nothing in this code attaches meaning to that spacing, so new
        /// literals don't have to follow any sequence.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText742() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(56708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText752() {
            // Because lookups fall back to the neutral resources, a culture with no translation
            // for this entry still gets the neutral text instead of null. Null appears only when
            // the neutral resources lack the name too.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(56726), resourceCulture);
        }
    }
}
