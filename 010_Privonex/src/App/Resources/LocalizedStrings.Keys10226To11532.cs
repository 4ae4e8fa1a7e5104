/*
 * Exposes a run of internal static accessors on LocalizedStrings, each returning one localized
 * string. Every accessor passes a fixed integer to ResourceKeys.KeyResolver.GetKey to get the
 * resource name. It then passes that name, together with resourceCulture, to
 * ResourceManager.GetString. Nothing is stored here: the accessors only read ResourceManager and
 * resourceCulture, which this partial class shares with its other parts, so those must be usable
 * before any accessor runs. The accessors don't call each other and can be used in any order.
 */
namespace App.Resources
{
    using System.Runtime.CompilerServices;

    internal partial class LocalizedStrings
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this body into its callers, so every call reaches
        /// this method as its own frame. SpecialName sets the metadata flag that marks the method
        /// name as special to tools. Every accessor here carries the same pair of attributes, so a
        /// new accessor should copy both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10226()
        {
            // The lookup runs in two steps: first the integer becomes a resource name, then that
            // name is looked up. If no resource matches the name, GetString returns null rather
            // than throwing. If GetKey returned null, GetString would throw ArgumentNullException.
            // When resourceCulture is null, GetString falls back to the current UI culture.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10226), resourceCulture);
        }

        /// <summary>
        /// In every accessor here, the number in the method name equals the integer passed to
        /// GetKey. For example, ResourceText10246 passes 10246. When copying an accessor, change
        /// both together, or the method will quietly return another entry's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10246()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10246), resourceCulture);
        }

        /// <summary>
        /// The integers are not consecutive: 10226 is followed by 10246, which is 20 higher, then
        /// 10264, which is 18 higher. A new accessor's number can't be inferred from its neighbours
        /// and has to be one that GetKey can resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10264()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10264), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10284()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10284), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10302()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10302), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10320()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10320), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10338()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10338), resourceCulture);
        }

        /// <summary>
        /// Nothing is cached between calls, so each call repeats both the key resolution and the
        /// resource lookup. A caller that reads the same text many times in a loop pays that cost
        /// on every pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10356()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10356), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10374()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10374), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10392()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10392), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10410()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10410), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10428()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10428), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10446()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10446), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10464()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10464), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10482()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10482), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10500()
        {
            // Because nothing is cached, a change to resourceCulture takes effect on the very next
            // call to any accessor. Text obtained before the change keeps the language it was read
            // in.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10500), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10518()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10518), resourceCulture);
        }

        /// <summary>
        /// The step before 10532 is 14 (from 10518), smaller than the 18 and 20 seen elsewhere.
        /// This is another sign that the numbers follow no fixed stride.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10532()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10532), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10552()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10552), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10572()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10572), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10592()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10592), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10612()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10612), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10632()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10632), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10650()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10650), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10668()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10668), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10686()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10686), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10704()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10704), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10722()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10722), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10740()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10740), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10758()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10758), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10776()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10776), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10794()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10794), resourceCulture);
        }

        /// <summary>
        /// The result can be null when the resolved name has no entry in the resources.
        /// Concatenation treats a null string as empty, but calling a member on the result, such as
        /// Length, would throw NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10812()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10812), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10830()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10830), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10848()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10848), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10866()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10866), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10884()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10884), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10902()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10902), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10920()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10920), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10938()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10938), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10956()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10956), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10974()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10974), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText10992()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(10992), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11010()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11010), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11028()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11028), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11046()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11046), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11064()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11064), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11082()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11082), resourceCulture);
        }

        /// <summary>
        /// The method is internal, so only code in the same assembly can call it. Renaming or
        /// removing it affects callers within this assembly only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11100()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11100), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11118()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11118), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11136()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11136), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11154()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11154), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11172()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11172), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11190()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11190), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11208()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11208), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11226()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11226), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11244()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11244), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11262()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11262), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11280()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11280), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11298()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11298), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11316()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11316), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11334()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11334), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11352()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11352), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11370()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11370), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11388()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11388), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11406()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11406), resourceCulture);
        }

        /// <summary>
        /// If ResourceManager finds no resource set for the requested culture or any of its
        /// fallbacks, including the neutral resources, GetString throws
        /// MissingManifestResourceException instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11424()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11424), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11442()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11442), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11460()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11460), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11478()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11478), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11496()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11496), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11514()
        {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11514), resourceCulture);
        }

        /// <summary>
        /// This is the last accessor in this part of the class. Its number, 11532, and the first
        /// one's, 10226, match the range written into the file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceText11532()
        {
            // The same two-step resolve-then-lookup as every other accessor here. The integer
            // 11532 goes through GetKey before any resource access takes place.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.GetKey(11532), resourceCulture);
        }
    }
}
