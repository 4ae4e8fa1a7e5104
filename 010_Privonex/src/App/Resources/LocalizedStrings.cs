/*
 * Exposes a run of static accessors, each returning one localized string through a two-step
 * lookup. Every method passes a fixed integer to ResourceKeys.KeyResolver.GetKey, takes the key
 * string it returns, and hands that key with the class's resourceCulture to
 * ResourceManager.GetString. The methods keep no state of their own beyond the class's
 * ResourceManager and resourceCulture members. A change to either of those, or to how GetKey maps
 * integers, therefore alters every result here at once. No method depends on another having run
 * first.
 */
namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// The integer in each method name is the same number passed to GetKey, so
        /// LocalizedText4814 asks the resolver for 4814. When adding or renaming an accessor, keep
        /// the suffix and the argument matching, because the compiler does not check that pairing.
        /// </summary>
        internal static string LocalizedText4814()
        {
            // GetKey is evaluated first and its result becomes the resource name. If that name has
            // no entry in any culture that ResourceManager can fall back to, GetString returns
            // null rather than throwing, so callers may receive null.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4814), resourceCulture);
        }

        internal static string LocalizedText4832()
        {
            // resourceCulture is read at the moment of each call rather than captured once.
            // Assigning it beforehand changes which language this method and all its siblings
            // return. When it is null, GetString uses the current thread's UI culture instead.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4832), resourceCulture);
        }

        internal static string LocalizedText4852()
        {
            // Nothing is cached in this method. Each call repeats both the integer-to-key
            // resolution and the resource lookup, so any saving on repeated calls comes from
            // GetKey or ResourceManager.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4852), resourceCulture);
        }

        internal static string LocalizedText4872()
        {
            // Worked trace: LocalizedText4872 calls GetKey(4872), and the string that comes back
            // is looked up under resourceCulture. If resourceCulture were fr-CA and had no such
            // entry, ResourceManager would try fr, then the neutral resources, before returning
            // null.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4872), resourceCulture);
        }

        internal static string LocalizedText4892()
        {
            // Exceptions are not caught here. A null key from GetKey makes GetString throw
            // ArgumentNullException. If no usable resource set can be located, a
            // MissingManifestResourceException reaches the caller.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4892), resourceCulture);
        }

        internal static string LocalizedText4914()
        {
            // The arguments are not consecutive: 4914 follows 4892 and the next accessor jumps to
            // 4992. An integer in between has no accessor in this list, so it cannot be reached
            // through a method here.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4914), resourceCulture);
        }

        internal static string LocalizedText4992()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(4992), resourceCulture);
        }

        internal static string LocalizedText5012()
        {
            // The string from GetString is returned unchanged, with no trimming, formatting or
            // substitution. Any argument insertion into the text is the caller's job.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5012), resourceCulture);
        }

        internal static string LocalizedText5050()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5050), resourceCulture);
        }

        internal static string LocalizedText5068()
        {
            // The methods are internal and static, so code elsewhere in the same assembly can call
            // them without an instance, but other assemblies cannot.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5068), resourceCulture);
        }

        internal static string LocalizedText5088()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5088), resourceCulture);
        }

        internal static string LocalizedText5106()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5106), resourceCulture);
        }

        internal static string LocalizedText5124()
        {
            // Two calls to this method can return different text if resourceCulture is reassigned
            // between them. Code that caches the result should also note which culture produced
            // it.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5124), resourceCulture);
        }

        internal static string LocalizedText5142()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5142), resourceCulture);
        }

        internal static string LocalizedText5160()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5160), resourceCulture);
        }

        internal static string LocalizedText5176()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5176), resourceCulture);
        }

        internal static string LocalizedText5194()
        {
            // The accessors are listed in ascending order of the integer they pass. Putting new
            // ones in that order keeps a given number easy to find and to check against the name.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5194), resourceCulture);
        }

        internal static string LocalizedText5216()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5216), resourceCulture);
        }

        internal static string LocalizedText5236()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5236), resourceCulture);
        }

        internal static string LocalizedText5256()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5256), resourceCulture);
        }

        internal static string LocalizedText5276()
        {
            // A null result from this method means the lookup found no entry. It does not signal a
            // failure inside GetKey, since an exception from GetKey propagates before GetString
            // runs.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5276), resourceCulture);
        }

        internal static string LocalizedText5296()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5296), resourceCulture);
        }

        internal static string LocalizedText5316()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5316), resourceCulture);
        }

        internal static string LocalizedText5336()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5336), resourceCulture);
        }

        internal static string LocalizedText5356()
        {
            // The argument is a compile-time constant, so each accessor always asks GetKey for the
            // same number. The returned string can differ only through GetKey's own mapping or
            // through the resources and culture in use.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5356), resourceCulture);
        }

        internal static string LocalizedText5374()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5374), resourceCulture);
        }

        internal static string LocalizedText5392()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5392), resourceCulture);
        }

        internal static string LocalizedText5410()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5410), resourceCulture);
        }

        internal static string LocalizedText5428()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5428), resourceCulture);
        }

        internal static string LocalizedText5446()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5446), resourceCulture);
        }

        internal static string LocalizedText5466()
        {
            // Renumbering this argument without renaming the method would silently return a
            // different resource's text. The mismatch would only show at run time.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5466), resourceCulture);
        }

        internal static string LocalizedText5484()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5484), resourceCulture);
        }

        internal static string LocalizedText5502()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5502), resourceCulture);
        }

        internal static string LocalizedText5520()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5520), resourceCulture);
        }

        internal static string LocalizedText5538()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5538), resourceCulture);
        }

        internal static string LocalizedText5554()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5554), resourceCulture);
        }

        internal static string LocalizedText5572()
        {
            // Like every accessor here, this one takes no parameters. The culture cannot be chosen
            // per call and comes only from resourceCulture.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5572), resourceCulture);
        }

        internal static string LocalizedText5590()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5590), resourceCulture);
        }

        internal static string LocalizedText5604()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5604), resourceCulture);
        }

        internal static string LocalizedText5622()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5622), resourceCulture);
        }

        internal static string LocalizedText5640()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5640), resourceCulture);
        }

        internal static string LocalizedText5658()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5658), resourceCulture);
        }

        internal static string LocalizedText5676()
        {
            // Every body in the class has the same single-expression shape. A change to the lookup
            // pattern, such as adding a fallback for null, has to be repeated in each accessor to
            // keep them consistent.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5676), resourceCulture);
        }

        internal static string LocalizedText5694()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5694), resourceCulture);
        }

        internal static string LocalizedText5710()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5710), resourceCulture);
        }

        internal static string LocalizedText5728()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5728), resourceCulture);
        }

        internal static string LocalizedText5746()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5746), resourceCulture);
        }

        internal static string LocalizedText5764()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5764), resourceCulture);
        }

        internal static string LocalizedText5782()
        {
            // If GetKey returns an empty string, GetString is still called with it. The outcome
            // then depends on whether the resources contain an entry under that name.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5782), resourceCulture);
        }

        internal static string LocalizedText5800()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5800), resourceCulture);
        }

        internal static string LocalizedText5816()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5816), resourceCulture);
        }

        internal static string LocalizedText5834()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5834), resourceCulture);
        }

        internal static string LocalizedText5850()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5850), resourceCulture);
        }

        internal static string LocalizedText5868()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5868), resourceCulture);
        }

        internal static string LocalizedText5886()
        {
            // The gaps between successive arguments vary. After 5868 comes 5886, and after 5922
            // comes 5938, so the next number cannot be worked out from the previous one and must
            // be copied exactly.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5886), resourceCulture);
        }

        internal static string LocalizedText5904()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5904), resourceCulture);
        }

        internal static string LocalizedText5922()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5922), resourceCulture);
        }

        internal static string LocalizedText5938()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5938), resourceCulture);
        }

        internal static string LocalizedText5956()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5956), resourceCulture);
        }

        internal static string LocalizedText5974()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5974), resourceCulture);
        }

        internal static string LocalizedText5992()
        {
            // Culture fallback happens inside GetString and not in this method. A string missing
            // from a specific culture but present in the neutral resources is still returned, in
            // the neutral text.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(5992), resourceCulture);
        }

        internal static string LocalizedText6010()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6010), resourceCulture);
        }

        internal static string LocalizedText6026()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6026), resourceCulture);
        }

        internal static string LocalizedText6044()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6044), resourceCulture);
        }

        internal static string LocalizedText6062()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6062), resourceCulture);
        }

        internal static string LocalizedText6080()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6080), resourceCulture);
        }

        internal static string LocalizedText6098()
        {
            // Callers that display the result directly should expect null when the entry is
            // absent, because this accessor adds no default text of its own.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6098), resourceCulture);
        }

        internal static string LocalizedText6116()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6116), resourceCulture);
        }

        internal static string LocalizedText6134()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6134), resourceCulture);
        }

        internal static string LocalizedText6152()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6152), resourceCulture);
        }

        internal static string LocalizedText6170()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6170), resourceCulture);
        }

        internal static string LocalizedText6188()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6188), resourceCulture);
        }

        internal static string LocalizedText6206()
        {
            // This is the last accessor in the sequence and passes the largest integer, 6206. A
            // new accessor with a higher number belongs after it to preserve the ascending order.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(6206), resourceCulture);
        }
    }
}
