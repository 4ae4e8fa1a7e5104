/*
 * Exposes parameterless static accessors on the internal partial LocalizedStrings class, each
 * returning one localized string for the class's resourceCulture. Every accessor takes the same
 * path: it passes its own integer constant to ResourceKeys.KeyResolver.ixIQwn4vLVx, uses that
 * call's result as the resource name, and hands the name with resourceCulture to
 * ResourceManager.GetString, returning the result unchanged. The accessors share only the
 * ResourceManager and resourceCulture members, which they read at call time, and they can be
 * called in any order. Nothing is cached, so every call resolves the name and queries the
 * resources again.
 */
using System.Text;

namespace App.Resources3
{
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so every caller runs this body and a
        /// fresh lookup on each call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43738() {
            // The constant 43738 goes to ixIQwn4vLVx, and its result becomes the resource name.
            // The method's name suffix equals this argument here and in every accessor below. When
            // an accessor is copied, change both together, or it will return another entry's text
            // under a misleading name.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43738), resourceCulture);
        }

        /// <summary>
        /// Each accessor carries the same two attributes. A new accessor in this class should keep
        /// both, so it has the same metadata as its neighbours and is never inlined.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43776() {
            // 43776 is 43738 + 38. The first six lower-range accessors step their constants by 38,
            // unlike the 18-wide steps most later accessors use.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43776), resourceCulture);
        }

        /// <summary>
        /// SpecialName only sets a metadata flag that tools may read. It does not change what the
        /// body returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43814() {
            // resourceCulture is read when the call runs, not captured earlier, so assigning it
            // before calling changes which localized entry 43814 resolves to.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43814), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43852() {
            // 43852 = 43814 + 38, which continues the opening run.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43852), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43890() {
            // With a standard System.Resources.ResourceManager, a null resourceCulture makes
            // GetString use the current thread's UI culture. An entry absent from that culture is
            // then sought in its parent cultures, ending at the neutral resources.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43890), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43928() {
            // 43928 = 43890 + 38. The next lower-range constant, 43966, is also 38 higher, after
            // which the steps shrink to 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43928), resourceCulture);
        }

        /// <summary>
        /// Accessors from a higher range, starting at 56734, are interleaved with the lower-range
        /// ones, so file order is not numeric order. Search by suffix, not by position, before
        /// adding one to avoid duplicating a constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56734() {
            // 56734 opens the higher range, which runs up to 56976 across 15 accessors in this
            // class.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56734), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56752() {
            // 56752 = 56734 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56752), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56770() {
            // 56770 = 56752 + 18. The higher range resumes at 56788, after eleven lower-range
            // accessors.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56770), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43966() {
            // 43966 = 43928 + 38, the last 38-wide step. From here the lower range moves by 18, as
            // in 43966 → 43984.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43966), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText43984() {
            // Callers get whatever GetString returns. With a standard ResourceManager that is null
            // when no entry matches the resolved name, so callers that format or measure this text
            // must be ready for null.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43984), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44002() {
            // 44002 = 43984 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44002), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44020() {
            // 44020 = 44002 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44020), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44038() {
            // 44038 is followed by 44092 in the next accessor, a gap of 54, three times the usual
            // 18-wide step.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44038), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44092() {
            // 44092 = 44038 + 54, and the 18-wide step resumes from here.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44092), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44110() {
            // 44110 = 44092 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44110), resourceCulture);
        }

        /// <summary>
        /// Because the resolver and the lookup run on every call, a caller that needs this text
        /// many times in one place can keep the returned string in a local.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44128() {
            // 44128 = 44110 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44128), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44146() {
            // Every accessor takes no arguments, so the entry it reads depends only on its
            // constant (44146 here) and on resourceCulture.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44146), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44164() {
            // 44164 = 44146 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44164), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44182() {
            // 44182 closes this lower run. The next lower-range accessor, three methods below,
            // uses 44200 = 44182 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44182), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56788() {
            // 56788 = 56770 + 18, continuing the higher range where it paused.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56788), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56806() {
            // 56806 = 56788 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56806), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44200() {
            // 44200 sits between higher-range accessors. The next lower-range constant, 44314, is
            // 114 above it.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44200), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56824() {
            // 56824 = 56806 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56824), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56842() {
            // 56842 = 56824 + 18. The next higher-range constant, 56858, is only 16 above it, the
            // first 16-wide step in that range.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56842), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44314() {
            // 44314 = 44200 + 114, a larger jump than the 54 seen at 44092.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44314), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44332() {
            // 44332 = 44314 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44332), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44350() {
            // 44350 = 44332 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44350), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44368() {
            // 44368 = 44350 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44368), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44386() {
            // No try block surrounds the call, so an exception from ixIQwn4vLVx or GetString goes
            // straight to the caller of this accessor.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44386), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44404() {
            // 44404 = 44386 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44404), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44422() {
            // 44422 = 44404 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44422), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44440() {
            // 44440 ends a run of eight lower-range accessors that began at 44314. The next lower
            // one is 44494, 54 higher.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44440), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56858() {
            // 56858 = 56842 + 16.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56858), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44494() {
            // 44494 = 44440 + 54, the same gap as between 44038 and 44092.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44494), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44512() {
            // 44512 = 44494 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44512), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44530() {
            // 44530 = 44512 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44530), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44548() {
            // 44548 = 44530 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44548), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44566() {
            // 44566 = 44548 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44566), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44584() {
            // 44584 is followed by three higher-range accessors before the lower range resumes at
            // 44602 = 44584 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44584), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56874() {
            // 56874 = 56858 + 16.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56874), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56892() {
            // 56892 = 56874 + 18, back to an 18-wide step in the higher range.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56892), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56910() {
            // 56910 = 56892 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56910), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44602() {
            // 44602 = 44584 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44602), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44620() {
            // 44620 = 44602 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44620), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44638() {
            // 44638 = 44620 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44638), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44656() {
            // 44656 = 44638 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44656), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44674() {
            // 44674 = 44656 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44674), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44692() {
            // 44692 = 44674 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44692), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44710() {
            // 44710 = 44692 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44710), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44728() {
            // 44728 = 44710 + 18. This closes a run of eight that began at 44602.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44728), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56926() {
            // 56926 = 56910 + 16.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56926), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44746() {
            // 44746 = 44728 + 18. It sits alone between two higher-range accessors.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44746), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56942() {
            // 56942 = 56926 + 16.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56942), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44764() {
            // 44764 = 44746 + 18, starting a run of nine lower-range accessors that ends at 44908.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44764), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44782() {
            // 44782 = 44764 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44782), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44800() {
            // 44800 = 44782 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44800), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44818() {
            // 44818 = 44800 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44818), resourceCulture);
        }

        /// <summary>
        /// Like every accessor here, this is internal, so only code in the same assembly can call
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44836() {
            // 44836 = 44818 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44836), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44854() {
            // 44854 = 44836 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44854), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44872() {
            // 44872 = 44854 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44872), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44890() {
            // 44890 = 44872 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44890), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44908() {
            // 44908 = 44890 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44908), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56958() {
            // 56958 = 56942 + 16.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56958), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText56976() {
            // 56976 = 56958 + 18. It is the highest constant in the higher range, which spans
            // 56734 to 56976.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56976), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44926() {
            // 44926 = 44908 + 18. From here to the end of the class, only lower-range accessors
            // follow.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44926), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44944() {
            // 44944 = 44926 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44944), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44962() {
            // 44962 = 44944 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44962), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44980() {
            // 44980 = 44962 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44980), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText44998() {
            // 44998 = 44980 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44998), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText45016() {
            // 45016 = 44998 + 18.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45016), resourceCulture);
        }

        /// <summary>
        /// A new accessor placed after this one should follow the same shape: both attributes, no
        /// parameters, and a suffix equal to its argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static string LocalizedText45034() {
            // 45034 = 45016 + 18 is the highest lower-range constant here. The lower range
            // therefore spans 43738 to 45034 over 57 accessors, for 72 in this class altogether.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45034), resourceCulture);
        }
    }
}
