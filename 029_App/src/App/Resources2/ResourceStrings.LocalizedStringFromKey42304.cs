/*
 * Exposes 72 parameterless accessors, each returning one localized string by turning a fixed
 * integer into a key through ResourceKeys.KeyResolver.Resolve and handing that key, with
 * ResourceStrings.resourceCulture, to ResourceLookup.GetString. The accessors keep no state of
 * their own; the only input they share is resourceCulture, read fresh on every call, so changing
 * it affects every later lookup made through them. No call order is required and nothing is cached
 * here, so each call repeats both the resolve and the lookup. The integer literals rise by 18 from
 * one accessor to the next, except at two places where the step is 20.
 */
using System.Runtime.CompilerServices;

namespace App.Resources2
{
    internal partial class ResourceStrings
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this body into its callers, so each accessor stays
        /// a real call with its own frame. SpecialName sets the specialname flag on the method in
        /// metadata. Every accessor here carries both attributes, so a new accessor keeps the set
        /// uniform only if it carries them too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString01()
        {
            // The argument to Resolve is the only thing that tells one accessor from another.
            // 42304 is the lowest value in the set, and the next accessor passes 42304 + 18 =
            // 42322.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42304), ResourceStrings.resourceCulture);
        }

        /// <summary>
        /// Every accessor is static and internal, so code in the same assembly calls it on the
        /// class without an instance, and code outside the assembly cannot reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString022()
        {
            // Resolve(42322) runs to completion before GetString is called. If Resolve throws,
            // GetString is never reached, and with no try block here the exception passes to the
            // caller unchanged.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42322), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString032()
        {
            // 42340 is 42322 + 18. The values are literals rather than being computed from a
            // method's position, so reordering the methods or inserting new ones shifts no
            // existing key.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42340), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString042()
        {
            // Traced call: LocalizedString042 passes 42358 to Resolve, then hands whatever comes
            // back, together with resourceCulture, to GetString. It returns that string as is;
            // nothing here checks it for null or empty.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42358), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString05()
        {
            // The return type is written as global::System.String so it binds to the framework
            // type even if a type named System or String is visible from App.Resources2.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42376), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString062()
        {
            // No caller argument reaches Resolve, so this accessor's key input is fixed at 42394
            // and cannot change at run time. Only the culture, read during the call, can differ
            // between calls.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42394), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString07()
        {
            // Calling LocalizedString07 twice with the same culture runs Resolve(42412) and the
            // lookup twice, because no field here keeps an earlier result.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42412), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString082()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42430), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString09()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42448), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString10()
        {
            // LocalizedString10 is tenth in the file, and its argument is 42304 + 9 × 18 = 42466.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42466), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString112()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42484), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString122()
        {
            // Calls to different accessors do not interact, since each reads only its own literal
            // and the shared culture member. LocalizedString122 with 42502 can therefore run
            // before or after LocalizedString01.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42502), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString13()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42520), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString142()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42538), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString15()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42556), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString16()
        {
            // Because NoInlining prevents inlining, a failure raised while resolving or looking up
            // 42574 shows LocalizedString16 as its own frame, which ties the failure to this
            // accessor rather than to its caller.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42574), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString172()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42592), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString18()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42610), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString192()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42628), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString202()
        {
            // Worked value: 42304 + 19 × 18 = 42646, the twentieth entry in the set.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42646), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString212()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42664), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString22()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42682), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString232()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42700), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString24()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42718), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString252()
        {
            // The literals increase strictly from top to bottom, so no two accessors pass the same
            // value to Resolve. A new accessor that reused 42736 would send Resolve the same input
            // as LocalizedString252.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42736), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString26()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42754), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString27()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42772), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString28()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42790), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString292()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42808), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString302()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42826), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString31()
        {
            // resourceCulture is read only after Resolve(42844) returns. A change to it between
            // two calls of LocalizedString31 can make the two results differ even though the key
            // number is the same.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42844), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString322()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42862), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString33()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42880), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString34()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42898), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString35()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42916), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString36()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42934), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString37()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42952), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString382()
        {
            // 42970 is the last value before the step changes. The next accessor passes 42990,
            // which is 20 higher rather than 18.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42970), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString39()
        {
            // From 42990 the step goes back to 18, so 43008 follows. Nothing in the shown code
            // derives one literal from another, so each must be kept exactly as written when
            // editing.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(42990), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString402()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43008), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString41()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43026), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString42()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43044), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString43()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43062), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString44()
        {
            // The result comes straight from ResourceLookup.GetString, so how a key with no entry
            // in the requested culture is handled is decided there, not in this accessor.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43080), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString452()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43098), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString462()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43116), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString47()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43134), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString48()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43152), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString492()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43170), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString50()
        {
            // Worked value: LocalizedString50 is 49 steps after the first accessor. Forty-eight of
            // those steps are 18 and one is 20, giving 42304 + 864 + 20 = 43188.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43188), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString51()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43206), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString52()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43224), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString53()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43242), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString54()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43260), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString55()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43278), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString56()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43296), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString572()
        {
            // The accessors differ only in name and literal. Renaming one changes how callers
            // reach the string but leaves the lookup as it was, while editing the literal changes
            // which string comes back.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43314), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString58()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43332), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString592()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43350), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString60()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43368), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString61()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43386), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString62()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43404), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString63()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43422), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString64()
        {
            // 43440 equals 42990 + 25 × 18, counting from the first value after the first step of
            // 20.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43440), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString652()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43458), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString66()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43476), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString67()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43494), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString682()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43512), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString692()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43530), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString70()
        {
            // 43548 is followed by 43568, the second place in the set where the step is 20 instead
            // of 18.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43548), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString712()
        {
            // Worked value: this accessor is 70 steps after the first. Sixty-eight of those steps
            // are 18 and two are 20, giving 42304 + 1224 + 40 = 43568.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43568), ResourceStrings.resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static global::System.String LocalizedString72()
        {
            // 43586, which is 43568 + 18, is the highest value in the set and belongs to the last
            // of the 72 accessors.
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Resolve(43586), ResourceStrings.resourceCulture);
        }
    }
}
