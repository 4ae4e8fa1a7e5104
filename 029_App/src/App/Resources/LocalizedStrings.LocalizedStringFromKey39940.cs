#pragma warning disable CS1591

namespace App.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class LocalizedStrings {

        /// <summary>
        /// The result comes in two steps: ixIQwn4vLVx(39940) runs first and yields the resource
        /// name, then GetString looks that name up for resourceCulture. If the resources load but
        /// hold no entry under that name, GetString returns null rather than throwing, so callers
        /// must be ready for a null string.
        /// </summary>
        internal static string LocalizedString01() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39940), resourceCulture);
        }

        /// <summary>
        /// GetString is called anew on every call and resourceCulture is read at that moment. A
        /// change to resourceCulture between two calls therefore takes effect on the second call
        /// without any reset here.
        /// </summary>
        internal static string LocalizedString023() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39958), resourceCulture);
        }

        /// <summary>
        /// Culture handling is left to ResourceManager. When resourceCulture is null, it uses the
        /// current thread's UI culture. A name missing from a specific culture is then looked for
        /// in its parent cultures and finally in the neutral resources.
        /// </summary>
        internal static string LocalizedString032() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39976), resourceCulture);
        }

        /// <summary>
        /// The call to ixIQwn4vLVx is made inline with no try block, so any exception it throws
        /// reaches the caller unchanged. If it returned null, GetString would throw
        /// ArgumentNullException instead of returning a string.
        /// </summary>
        internal static string LocalizedString042() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39992), resourceCulture);
        }

        /// <summary>
        /// The integer literal alone decides which resource an accessor reads. The digits in the
        /// method name play no part in the lookup. Renaming the method keeps the same string, while
        /// editing the literal switches it to whatever name ixIQwn4vLVx produces for the new value.
        /// </summary>
        internal static string LocalizedString05() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40010), resourceCulture);
        }

        internal static string LocalizedString06() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40028), resourceCulture);
        }

        internal static string LocalizedString07() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40046), resourceCulture);
        }

        internal static string LocalizedString083() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40064), resourceCulture);
        }

        internal static string LocalizedString093() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40082), resourceCulture);
        }

        internal static string LocalizedString102() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40100), resourceCulture);
        }

        /// <summary>
        /// Each accessor in the file passes a different integer, and the integers rise in the order
        /// the methods appear, from 39940 up to 41248. Whether two different integers could still
        /// resolve to the same name depends only on ixIQwn4vLVx.
        /// </summary>
        internal static string LocalizedString113() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40116), resourceCulture);
        }

        internal static string LocalizedString12() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40134), resourceCulture);
        }

        internal static string LocalizedString132() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40150), resourceCulture);
        }

        internal static string LocalizedString14() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40170), resourceCulture);
        }

        internal static string LocalizedString152() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40190), resourceCulture);
        }

        internal static string LocalizedString162() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40210), resourceCulture);
        }

        internal static string LocalizedString172() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40230), resourceCulture);
        }

        internal static string LocalizedString183() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40250), resourceCulture);
        }

        internal static string LocalizedString192() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40270), resourceCulture);
        }

        internal static string LocalizedString202() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40288), resourceCulture);
        }

        internal static string LocalizedString212() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40306), resourceCulture);
        }

        internal static string LocalizedString222() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40324), resourceCulture);
        }

        /// <summary>
        /// To add an accessor, copy this one-line shape and change only the integer, choosing the
        /// one for which ixIQwn4vLVx returns the wanted resource name. Keeping resourceCulture as
        /// the second argument makes the new string follow the same culture as every other accessor
        /// here.
        /// </summary>
        internal static string LocalizedString23() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40342), resourceCulture);
        }

        internal static string LocalizedString243() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40356), resourceCulture);
        }

        internal static string LocalizedString25() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40372), resourceCulture);
        }

        internal static string LocalizedString262() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40392), resourceCulture);
        }

        internal static string LocalizedString272() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40412), resourceCulture);
        }

        internal static string LocalizedString28() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40434), resourceCulture);
        }

        internal static string LocalizedString293() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40454), resourceCulture);
        }

        internal static string LocalizedString30() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40474), resourceCulture);
        }

        internal static string LocalizedString313() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40492), resourceCulture);
        }

        internal static string LocalizedString323() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40510), resourceCulture);
        }

        internal static string LocalizedString332() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40528), resourceCulture);
        }

        internal static string LocalizedString343() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40546), resourceCulture);
        }

        internal static string LocalizedString35() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40564), resourceCulture);
        }

        /// <summary>
        /// The string is returned exactly as the resource holds it. No trimming, formatting or
        /// caching happens in this method, so any later processing is left to the caller.
        /// </summary>
        internal static string LocalizedString363() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40578), resourceCulture);
        }

        internal static string LocalizedString372() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40598), resourceCulture);
        }

        internal static string LocalizedString38() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40618), resourceCulture);
        }

        internal static string LocalizedString39() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40638), resourceCulture);
        }

        internal static string LocalizedString402() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40656), resourceCulture);
        }

        internal static string LocalizedString413() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40672), resourceCulture);
        }

        internal static string LocalizedString42() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40690), resourceCulture);
        }

        internal static string LocalizedString433() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40708), resourceCulture);
        }

        internal static string LocalizedString443() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40726), resourceCulture);
        }

        internal static string LocalizedString45() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40744), resourceCulture);
        }

        internal static string LocalizedString463() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40762), resourceCulture);
        }

        internal static string LocalizedString47() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40780), resourceCulture);
        }

        internal static string LocalizedString482() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40798), resourceCulture);
        }

        internal static string LocalizedString493() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40816), resourceCulture);
        }

        internal static string LocalizedString502() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40834), resourceCulture);
        }

        /// <summary>
        /// These accessors are internal and static, so any code in the assembly can call them
        /// without an instance. Here they only read ResourceManager and resourceCulture, so calling
        /// one never changes what another returns.
        /// </summary>
        internal static string LocalizedString51() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40852), resourceCulture);
        }

        internal static string LocalizedString522() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40870), resourceCulture);
        }

        internal static string LocalizedString53() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40888), resourceCulture);
        }

        internal static string LocalizedString542() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40906), resourceCulture);
        }

        internal static string LocalizedString552() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40924), resourceCulture);
        }

        internal static string LocalizedString56() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40942), resourceCulture);
        }

        internal static string LocalizedString573() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40960), resourceCulture);
        }

        internal static string LocalizedString58() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40978), resourceCulture);
        }

        internal static string LocalizedString592() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40996), resourceCulture);
        }

        internal static string LocalizedString602() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41014), resourceCulture);
        }

        internal static string LocalizedString612() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41032), resourceCulture);
        }

        internal static string LocalizedString622() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41050), resourceCulture);
        }

        internal static string LocalizedString63() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41068), resourceCulture);
        }

        /// <summary>
        /// A resource stored as an empty string comes back as "", which is not the same as the null
        /// returned for a missing name. A caller that checks only for null will pass an empty entry
        /// on as blank text.
        /// </summary>
        internal static string LocalizedString64() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41086), resourceCulture);
        }

        internal static string LocalizedString653() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41104), resourceCulture);
        }

        internal static string LocalizedString663() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41122), resourceCulture);
        }

        internal static string LocalizedString672() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41140), resourceCulture);
        }

        internal static string LocalizedString68() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41158), resourceCulture);
        }

        internal static string LocalizedString692() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41176), resourceCulture);
        }

        internal static string LocalizedString70() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41194), resourceCulture);
        }

        internal static string LocalizedString71() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41212), resourceCulture);
        }

        internal static string LocalizedString72() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41230), resourceCulture);
        }

        /// <summary>
        /// This is the last accessor and passes the largest literal in the file, 41248. Appending
        /// any new accessor below it with a larger literal keeps the rising order that runs through
        /// the whole file.
        /// </summary>
        internal static string LocalizedString73() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41248), resourceCulture);
        }
    }
}
#pragma warning restore CS1591
