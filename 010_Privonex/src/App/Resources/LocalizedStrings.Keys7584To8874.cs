/*
 * Exposes a range of localized strings as static accessors. Each accessor turns a fixed integer
 * into a resource key and reads that key's value for the class's culture. Every method follows the
 * same two-step path: ResourceKeys.KeyResolver.Resolve maps the method's literal number to a key,
 * then ResourceManager.GetString looks that key up using the shared resourceCulture field. The
 * methods hold no state of their own, and the resource manager, the culture field and the resolver
 * come from elsewhere in the partial class. Every accessor therefore reads them afresh on each
 * call, and callers may use the accessors in any order and any number of times.
 */
namespace App.Resources {
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining stops the JIT from copying this body into callers. Each accessor stays a
        /// separate method in stack traces and profiles, and later changes to its body take effect
        /// without recompiling callers. New accessors added to this file should carry the same
        /// attribute so they behave the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7584() {
            // Resolve runs first and GetString second, because the lookup needs the resolved key.
            // Nothing here caches either step, so every call resolves the number again and asks
            // the resource manager again. For example, ResourceString7584 passes 7584 to Resolve,
            // and whatever key comes back is read in the culture held by resourceCulture at that
            // moment.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7584), resourceCulture);
        }
        
        /// <summary>
        /// The literal in each body is the only link between the method and its resource. The
        /// method name merely repeats it, so a rename that does not also change the literal leaves
        /// the method reading the same entry as before.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7598() {
            // The numbers are not evenly spaced. This one is 14 above 7584, while most neighbours
            // in the file are 18 apart. Each literal stands on its own, so no accessor's number
            // can be computed from another's.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7598), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7616() {
            // With the .NET ResourceManager, GetString returns null when no resource with the
            // resolved key exists in the requested culture, its parent cultures or the neutral
            // resources. Callers of any accessor here must allow for a null result rather than
            // assume a non-empty string.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7616), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7634() {
            // When resourceCulture is null, the .NET ResourceManager uses the current thread's UI
            // culture. Two calls to the same accessor can then return different text if that
            // thread culture changes between them.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7634), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7652() {
            // If Resolve returns null for a number, GetString throws ArgumentNullException instead
            // of returning null. A number that has no key in the resolver therefore fails loudly,
            // while a key that is missing from the resources only yields null.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7652), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7670() {
            // GetString throws InvalidOperationException when the entry under the resolved key
            // exists but is not a string, for example an image or a byte array. These accessors
            // only suit string entries.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7670), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7688() {
            // If neither the requested culture nor the neutral resources can be found, GetString
            // throws MissingManifestResourceException. Every accessor in this file shares that
            // failure, because all of them go through the same resource manager.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7688), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7706() {
            // A culture set in resourceCulture applies to every accessor of the class, not only to
            // this one. Changing it once switches the language of all later lookups here, and of
            // any other part of the class that reads the same field.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7706), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7724() {
            // The accessors are static and touch no field of their own. Their thread safety
            // therefore depends only on Resolve, on the resource manager and on how
            // resourceCulture is written. The .NET ResourceManager may be used from several
            // threads at once.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7724), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7742() {
            // Trace for ResourceString7742: 7742 goes to Resolve, its key is looked up, and the
            // string found for the active culture comes back. If that culture lacks the entry, the
            // value comes from the nearest parent culture that has it.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7742), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7760() {
            // The return type is string, and the accessor adds no formatting. Any placeholders
            // inside the stored text stay as they are, and filling them is up to the caller.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7760), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7778() {
            // The accessors do not catch exceptions. Whatever Resolve or GetString throws reaches
            // the caller directly, with this accessor's own frame still visible in the stack.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7778), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7796() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7796), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7814() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7814), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7832() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7832), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7850() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7850), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7864() {
            // This number is 14 above 7850, the second place where the spacing differs from the
            // usual step of 18. The following accessors continue from 7864 in steps of 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7864), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7882() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7882), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7900() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7900), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7918() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7918), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7936() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7936), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7954() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7954), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7972() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7972), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString7990() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7990), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8008() {
            // The accessors simply run in ascending numeric order through the file. That order has
            // no effect at run time, but keeping to it makes a duplicate or missing number easier
            // to spot.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8008), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8026() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8026), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8044() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8044), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8062() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8062), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8080() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8080), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8098() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8098), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8116() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8116), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8134() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8134), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8152() {
            // Two accessors given the same literal would return the same text, because the lookup
            // depends only on that number and the culture. A copied method must therefore get its
            // literal changed along with its name.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8152), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8170() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8170), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8188() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8188), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8206() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8206), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8224() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8224), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8242() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8242), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8260() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8260), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8278() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8278), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8296() {
            // Removing an accessor only drops that entry point. The resource entry and the
            // resolver's mapping for the number remain, so deleting a method does not change what
            // any other accessor returns.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8296), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8314() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8314), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8332() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8332), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8350() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8350), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8368() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8368), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8386() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8386), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8404() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8404), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8422() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8422), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8440() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8440), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8460() {
            // This number is 20 above 8440, the only gap of that size in the file. Numbering here
            // follows the given literals and not a fixed stride, so a missing accessor cannot be
            // inferred from a gap alone.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8460), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8478() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8478), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8496() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8496), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8514() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8514), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8532() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8532), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8550() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8550), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8568() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8568), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8586() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8586), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8604() {
            // Culture fallback happens inside GetString, not here. An accessor cannot tell whether
            // its text came from the requested culture or from a parent or neutral one.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8604), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8622() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8622), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8640() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8640), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8658() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8658), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8676() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8676), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8694() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8694), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8712() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8712), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8730() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8730), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8748() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8748), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8766() {
            // Resolution runs on every call, so any cost in Resolve is paid on each read. A caller
            // that reads the same text in a loop can keep the returned string, at the price of
            // missing any later culture change.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8766), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8784() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8784), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8802() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8802), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8820() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8820), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8838() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8838), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8856() {
            // The same rules hold for the accessors near the end as at the start: a null key
            // throws, a missing entry returns null, and the culture comes from resourceCulture or,
            // if that is null, the thread's UI culture.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8856), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString8874() {
            // 8874 is the highest number handled here and matches the upper bound in the file
            // name. An accessor for a number outside 7584 to 8874 belongs in a different part of
            // the partial class.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(8874), resourceCulture);
        }
    }
}
