/*
 * Returns localized text through a row of parameterless static accessors that all share one
 * two-step lookup. Each accessor turns a fixed hexadecimal offset into a key string through
 * ResourceKeys.BlobTable.GetString, then passes that key and the class member resourceCulture to
 * ResourceManager.GetString. No accessor caches its result, so every call repeats both lookups and
 * picks up any change made to resourceCulture in the meantime. The accessors differ only in their
 * offset literal, and no two of them use the same offset.
 */
namespace App.Resources
{
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Runtime.CompilerServices;

    internal partial class LocalizedStrings
    {
        /// <summary>
        /// The key is held only in BlobTable at offset 0xfa46, so finding which resource entry this
        /// returns means calling BlobTable.GetString(0xfa46). If that key has no value for
        /// resourceCulture or any of its fallback cultures, ResourceManager.GetString returns null,
        /// so a missing entry reaches the caller as null rather than as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString01() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfa46), resourceCulture);

        /// <summary>
        /// NoInlining keeps each accessor a real call, so its body runs at every use instead of
        /// being copied into the caller. SpecialName only sets a metadata flag on the method;
        /// calling it works like any other static method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString02() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfa5a), resourceCulture);

        /// <summary>
        /// The offsets in ResourceString01 to 27 rise in steps of 0x14, for example 0xfa5a + 0x14 =
        /// 0xfa6e. Each offset is its own literal, so editing one leaves every other accessor
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString03() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfa6e), resourceCulture);

        /// <summary>
        /// The accessors differ only in this literal, so any change to the shape of the lookup has
        /// to be repeated in every one of them by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString04() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfa82), resourceCulture);

        /// <summary>
        /// When resourceCulture is null, ResourceManager.GetString uses the current thread's UI
        /// culture, so two threads can get different text from the same accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString05() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfa96), resourceCulture);

        /// <summary>
        /// Exceptions from either step reach the caller unhandled. ResourceManager.GetString throws
        /// MissingManifestResourceException when it finds no usable resource set at all, which is
        /// different from the null it returns for a single missing key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString06() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfaaa), resourceCulture);

        /// <summary>
        /// Worked offset: 0xfa46 + 6 × 0x14 = 0xfa46 + 0x78 = 0xfabe, the seventh value in the run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString07() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfabe), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString08() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfad2), resourceCulture);

        /// <summary>
        /// ResourceManager.GetString rejects a null name with ArgumentNullException, so a null key
        /// from BlobTable would fail here rather than return null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString09() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfae6), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString10() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfafa), resourceCulture);

        /// <summary>
        /// The string is returned as it is; nothing here formats it or fills in placeholders, so
        /// any arguments the text expects are supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString11() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb0e), resourceCulture);

        /// <summary>
        /// Passing resourceCulture explicitly, rather than using the overload without a culture,
        /// lets a non-null culture on the class take precedence over the thread's UI culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString12() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb22), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString13() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb36), resourceCulture);

        /// <summary>
        /// These accessors are members of LocalizedStrings, which is where the unqualified names
        /// ResourceManager and resourceCulture resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString14() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb4a), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString15() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb5e), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString16() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb72), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString17() => 
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb86), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString18() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfb9a), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString19() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfbae), resourceCulture);

        /// <summary>
        /// Each accessor is one expression with no local state, so concurrent calls share nothing
        /// here except the two class members they read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString20() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfbc2), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString21() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfbd6), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString22() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfbea), resourceCulture);

        /// <summary>
        /// The next offset, 0xfc12, moves into the 0xfcxx range while keeping the 0x14 step from
        /// 0xfbfe.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString23() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfbfe), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString24() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc12), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString25() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc26), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString26() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc3a), resourceCulture);

        /// <summary>
        /// ResourceString27 ends the first ascending run at 0xfc4e; the next four accessors read
        /// offsets far below that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString27() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc4e), resourceCulture);

        /// <summary>
        /// ResourceString28 to 31 read 0x8430, 0x843e, 0x844c and 0x845a, which step by 0x0e
        /// instead of 0x14. The number in an accessor's name therefore says nothing about where its
        /// offset lies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString28() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0x8430), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString29() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0x843e), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString30() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0x844c), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString31() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0x845a), resourceCulture);

        /// <summary>
        /// ResourceString32 resumes the first run: 0xfc62 = 0xfc4e + 0x14, continuing directly from
        /// ResourceString27.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString32() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc62), resourceCulture);

        /// <summary>
        /// 0xfc78 is 0x16 past 0xfc62, not 0x14, so the gap between neighbouring offsets is not
        /// constant even within one run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString33() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc78), resourceCulture);

        /// <summary>
        /// 0xbf6e stands alone between the 0x84xx group and the 0xfcxx values, breaking the
        /// ascending order a second time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString34() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xbf6e), resourceCulture);

        /// <summary>
        /// 0xfc82 follows 0xfc78 by 0x0a, and 0xfc8c follows it by another 0x0a.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString35() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc82), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString36() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfc8c), resourceCulture);

        /// <summary>
        /// From here to ResourceString60 the offsets rise again in steps of 0x14: 24 accessors,
        /// with 0xfca0 + 23 × 0x14 = 0xfca0 + 0x1cc = 0xfe6c.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString37() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfca0), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString38() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfcb4), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString39() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfcc8), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString40() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfcdc), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString41() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfcf0), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString42() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd04), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString43() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd18), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString44() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd2c), resourceCulture);

        /// <summary>
        /// ResourceString45 lies in the middle of that second 0x14 run; changing its literal shifts
        /// none of its neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString45() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd40), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString46() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd54), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString47() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd68), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString48() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd7c), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString49() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfd90), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString50() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfda4), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString51() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfdb8), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString52() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfdcc), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString53() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfde0), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString54() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfdf4), resourceCulture);

        /// <summary>
        /// The result is not checked, so an empty string stored in the resources passes straight
        /// through to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString55() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe08), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString56() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe1c), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString57() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe30), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString58() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe44), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString59() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe58), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString60() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe6c), resourceCulture);

        /// <summary>
        /// ResourceString61 to 65 step by 0x0a each, from 0xfe76 to 0xfe9e.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString61() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe76), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString62() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe80), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString63() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe8a), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString64() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe94), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString65() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfe9e), resourceCulture);

        /// <summary>
        /// 0x8468 is 0x0e past 0x845a from ResourceString31, so this offset continues that earlier
        /// group rather than its neighbours here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString66() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0x8468), resourceCulture);

        /// <summary>
        /// ResourceString67 picks up where ResourceString65 left off: 0xfe9e + 0x0a = 0xfea8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString67() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfea8), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString68() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfeb2), resourceCulture);

        /// <summary>
        /// From here the gaps alternate between 0x08 and 0x0a: 0xfeb2 to 0xfeba is 0x08, while
        /// 0xfec2 to 0xfecc is 0x0a.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString69() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfeba), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString70() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfec2), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString71() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfecc), resourceCulture);

        /// <summary>
        /// 0xfed6 and then 0xfee0 each follow a step of 0x0a, the same as ResourceString61 to 65.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString72() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfed6), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString73() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfee0), resourceCulture);

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString74() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfeea), resourceCulture);

        /// <summary>
        /// ResourceString75 reads 0xfef2, the highest offset in the class, 0x08 past 0xfeea from
        /// ResourceString74.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string ResourceString75() =>
            ResourceManager.GetString(ResourceKeys.BlobTable.GetString(0xfef2), resourceCulture);
    }
}
