/*
 * Fetches localized message text by numeric id: each parameterless static method passes its own
 * fixed integer to ResourceKeys.StringStore.Get to obtain a resource key, then hands that key with
 * the class's resourceCulture to ResourceLookup.GetString and returns what that yields. The
 * methods share no state beyond reading resourceCulture and keep no cache, so every call repeats
 * both lookups and uses the culture value held at that moment. No order of calls is needed, and
 * each accessor stands alone. The using directive brings in MethodImplAttribute and
 * SpecialNameAttribute, which mark every accessor the same way.
 */
using System.Runtime.CompilerServices;

namespace App.Resources {
    internal partial class LocalizedStrings {

        /// <summary>
        /// Every accessor carries this same pair of attributes: MethodImplOptions.NoInlining keeps
        /// the JIT from copying the body into callers, so the lookups and the read of
        /// resourceCulture run inside this method, which shows as its own frame in stack traces.
        /// SpecialName only sets the specialname flag in the method's metadata and changes nothing
        /// in what the body computes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23718() {
            // Worked trace: calling GetMessage23718 passes 23718 to StringStore.Get, the key it
            // returns goes to GetString along with resourceCulture, and that result is returned
            // unchanged; no null check, trimming or formatting happens here, so whatever GetString
            // yields for a given key and culture reaches the caller as is.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23718), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23736() {
            // The integer inside each body equals the digits in the method's name, which holds for
            // all 74 accessors here; when copying one to add a message, both must be edited
            // together or the name will point at another message's text.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23736), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23754() {
            // The culture is handed to GetString rather than applied in this method, so how a
            // missing translation is handled is decided inside ResourceLookup, not here.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23754), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23772() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23772), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23790() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23790), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23808() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23824() {
            // The ids only grow from one method to the next, but not by a fixed step: 23790 to
            // 23808 is 18, while 23808 to 23824 is 16, so a new id cannot be worked out by adding
            // a constant to the last one.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23824), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23842() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23842), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23858() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23858), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23878() {
            // Because resourceCulture is read on each call rather than captured, a string kept by
            // a caller stays in whatever culture resourceCulture held when it was fetched; the
            // accessor has to be called again after the culture changes to get text in the new
            // one.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23878), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23898() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23898), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23918() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23918), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23938() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23938), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23958() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23958), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23978() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23978), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage23996() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(23996), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24014() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24014), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24032() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24032), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24050() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24050), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24064() {
            // Here the step drops to 14 (24050 to 24064), the smallest gap in the file, and the
            // next one is 16; none of the methods relies on the spacing, since each names its id
            // directly.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24064), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24080() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24080), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24100() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24100), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24120() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24120), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24142() {
            // The largest step in the list, 22, sits between 24120 and 24142; nothing in these
            // methods checks ids for order or uniqueness, so keeping the sequence ascending and
            // free of duplicates is up to whoever edits it.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24142), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24162() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24162), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24182() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24182), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24200() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24200), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24218() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24218), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24236() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24236), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24254() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24254), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24272() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24272), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24286() {
            // Each accessor takes no arguments, so a caller picks a message by choosing the method
            // rather than by passing an id.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24286), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24306() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24306), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24326() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24326), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24346() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24346), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24364() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24364), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24380() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24380), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24398() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24398), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24416() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24416), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24434() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24434), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24452() {
            // Being internal and static, the accessors can be called from anywhere in the same
            // assembly without an instance, and none of them reads or writes instance state.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24452), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24470() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24470), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24488() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24488), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24506() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24506), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24524() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24524), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24542() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24542), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24560() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24560), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24578() {
            // A failure inside either lookup is not caught here, so any exception raised by
            // StringStore.Get or GetString travels straight to the caller of the accessor.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24578), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24596() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24596), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24614() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24614), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24632() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24632), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24650() {
            // Nothing is remembered between the two steps: StringStore.Get runs on every call
            // before GetString, so the key for an id is fetched afresh each time rather than
            // stored in a field.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24650), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24668() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24668), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24686() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24686), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24704() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24704), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24722() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24722), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24740() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24740), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24758() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24758), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24776() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24776), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24794() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24794), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24812() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24812), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24830() {
            // From 24380 up to 24974 every step is 18, the longest stretch of even spacing in the
            // file, yet each method still spells out its own id, so none depends on its neighbour.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24830), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24848() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24848), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24866() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24866), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24884() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24884), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24902() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24902), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24920() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24920), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24938() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24938), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24956() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24956), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24974() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24974), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage24988() {
            // The step falls back to 14 here (24974 to 24988) before returning to 18 for the last
            // three accessors.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(24988), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage25006() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(25006), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage25024() {
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(25024), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string GetMessage25042() {
            // GetMessage25042 carries the highest id in this file, so an accessor appended after
            // it keeps the ascending order only if its id exceeds 25042.
            return ResourceLookup.GetString(ResourceKeys.StringStore.Get(25042), resourceCulture);
        }
    }
}
