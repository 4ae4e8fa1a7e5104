/*
 * Fetches localized message strings. Each of the 72 parameterless static methods turns a fixed
 * integer into a resource key through ResourceKeys.KeyResolver.ixIQwn4vLVx. It then hands that
 * key, with the class's resourceCulture, to ResourceManager.GetString. Nothing is cached here, so
 * every call repeats both steps and reflects whatever culture value is set at that moment. The
 * methods keep no state of their own and depend only on the ResourceManager and resourceCulture
 * members of this partial class, so those must be usable before any of them runs.
 */
namespace App.Resources
{
    using System.Runtime.CompilerServices;

    internal partial class LocalizedStrings
    {
        /// <summary>
        /// NoInlining stops the JIT from copying this body into a caller, so each MessageText
        /// method runs as its own call and performs its own lookup. SpecialName sets the metadata
        /// flag that compilers and tools read as marking a special member, and every accessor below
        /// carries both attributes alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText01()
        {
            // GetString returns null, not an exception, when neither the chosen culture nor any
            // fallback culture holds an entry for the resolved key. A caller that concatenates or
            // formats the result must therefore allow for a null message.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45178), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText02()
        {
            // Each method hands the resolver a different constant, and that constant is the only
            // link between the method and its text. The method's name plays no part in the lookup,
            // so renaming MessageText02 leaves its result unchanged, while editing 45196 changes
            // it.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45196), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText03()
        {
            // The resolver call is evaluated as an argument before GetString starts, so anything
            // the resolver throws leaves this method before the ResourceManager is touched at all.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45214), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText04()
        {
            // When resourceCulture is null, GetString uses the calling thread's current UI
            // culture. The same call can then return different text on two threads set to
            // different cultures.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45232), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText05()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45250), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText06()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45268), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText07()
        {
            // resourceCulture is read anew on each call, so assigning it between two calls to
            // MessageText07 makes the second call search the new culture. Nothing here remembers
            // an earlier result.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45286), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText08()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45304), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText09()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45322), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText10()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45340), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText11()
        {
            // If the resolver yields a null key, GetString throws ArgumentNullException instead of
            // returning null, so a null result from this method cannot come from a null key.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45358), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText12()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45376), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText13()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45394), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText14()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45412), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText15()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45430), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText16()
        {
            // Lookup falls back from a specific culture to its neutral parent and then to the
            // invariant resources. GetString throws MissingManifestResourceException only when no
            // usable resource set can be found along that chain.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45448), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText17()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45466), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText18()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45484), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText19()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45502), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText20()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45520), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText21()
        {
            // GetString only returns strings. If the resolved key names a resource whose stored
            // value is of another type, such as an image, the call throws
            // InvalidOperationException rather than converting it.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45538), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText22()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45556), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText23()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45574), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText24()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45592), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText25()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45610), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText26()
        {
            // Callers that need one of these messages many times can keep the returned string,
            // since each call here repeats both the key resolution and the ResourceManager search.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45628), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText27()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45646), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText28()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45664), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText29()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45682), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText30()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45700), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText31()
        {
            // Constants up to MessageText40 step by 18 from 45178. For example, MessageText31 gets
            // 45178 + 30 × 18 = 45718, which matches the value here.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45718), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText32()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45736), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText33()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45754), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText34()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45772), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText35()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45790), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText36()
        {
            // All accessors pass the same resourceCulture member, so there is no per-message
            // choice of culture. Showing one message in another culture means changing that shared
            // member, which affects every accessor called afterwards.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText37()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45826), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText38()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45844), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText39()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45862), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText40()
        {
            // MessageText40's 45880 ends the run of steps of 18: the next constant, 45894 in
            // MessageText41, is only 14 higher. A new constant therefore cannot be computed from
            // the method number and has to be read from the methods themselves.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45880), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText41()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45894), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText42()
        {
            // MessageText41 to MessageText43 step by 14 (45894, 45908, 45922), and MessageText44
            // then rises 18 to 45940. The constants increase strictly through the whole file, so
            // no two methods pass the same value.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45908), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText43()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45922), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText44()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45940), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText45()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45958), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText46()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45972), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText47()
        {
            // From MessageText47 onward most neighbouring constants differ by 20, as 45972 + 20 =
            // 45992 shows here. MessageText54 and MessageText65 are the only later methods that
            // sit just 18 above their predecessors.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45992), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText48()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46012), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText49()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46032), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText50()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46052), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText51()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46072), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText52()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46092), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText53()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46112), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText54()
        {
            // 46130 is 18 above MessageText53's 46112. This is the first of those two places after
            // MessageText46 where the step is not 20.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46130), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText55()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46150), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText56()
        {
            // No accessor here assigns to any member of the class; each only reads ResourceManager
            // and resourceCulture and returns what GetString gives back.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46170), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText57()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46190), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText58()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46210), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText59()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46230), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText60()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46250), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText61()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46270), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText62()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46290), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText63()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46310), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText64()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46330), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText65()
        {
            // If resourceCulture names a culture with no satellite resources, GetString still
            // returns the entry from the neutral resources. A missing translation therefore shows
            // up as the fallback text, not as null.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46348), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText66()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46368), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText67()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46388), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText68()
        {
            // The internal modifier limits these accessors to this assembly, so code in other
            // assemblies can reach the text only through some member of this assembly.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46408), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText69()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46428), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText70()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46448), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText71()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46468), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string MessageText72()
        {
            // MessageText72 carries the largest constant in the file, 46488. It is reached by six
            // steps of 20 from MessageText66's 46368: 46368 + 6 × 20 = 46488.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(46488), resourceCulture);
        }
    }
}
