/*
 * Provides a set of parameterless static accessors, each of which fetches one localized string.
 * Each accessor turns a fixed integer literal into a resource name through
 * ResourceKeys.KeyResolver.Resolve. It then asks the class-level ResourceManager for that name in
 * the class-level resourceCulture and returns the result directly. The accessors keep no state of
 * their own and never call one another, so they can be called in any order and any number of
 * times. The only shared inputs are ResourceManager and resourceCulture, read afresh on every
 * call, and each method name ends in the same integer it passes to Resolve.
 */
namespace App.Resources3 {
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining tells the JIT to compile this accessor as a method of its own and never copy
        /// its body into a caller. Every accessor in this class carries the same attribute, so a
        /// new accessor should keep it to behave like the rest at run time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText35948() {
            // Evaluation runs left to right: Resolve(35948) first produces the resource name, then
            // resourceCulture is read, then GetString runs. No name is cached, so every call
            // repeats the Resolve step and uses whatever it returns at that moment.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(35948), resourceCulture);
        }
        
        /// <summary>
        /// The global:: prefix makes the compiler resolve System.Runtime.CompilerServices from the
        /// root namespace. A type or namespace named System inside App.Resources3 therefore cannot
        /// capture the attribute name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36088() {
            // The culture is not a parameter; it is read from resourceCulture as it stands when
            // the call runs. Assigning a different culture there between two calls of
            // LocalizedText36088 can make the second call return a different localization of the
            // same resource name.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36124() {
            // The value from GetString goes back to the caller unchanged. This accessor adds no
            // null check, default text or formatting, so a caller that needs a fallback for a
            // missing resource must supply it.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36124), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54200() {
            // Declaration order does not follow the numbers: 54200 sits between 36124 and 36160.
            // Each accessor is independent and nothing here depends on that order, so new
            // accessors may be placed anywhere in the class.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54200), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54218() {
            // Traced for this accessor: LocalizedText54218 calls Resolve(54218), uses the string
            // it returns as the resource name, and returns ResourceManager.GetString(that name,
            // resourceCulture). Changing the literal here to another number would fetch a
            // different resource while the method name still says 54218.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54218), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36160() {
            // The integer suffix of each accessor's name matches the literal it passes, here
            // 36160. Callers that pick an accessor by that number rely on the two staying equal,
            // so edit both together or neither.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36160), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36178() {
            // No exception handling is done here. Anything thrown by Resolve or by GetString
            // propagates straight to whoever called LocalizedText36178.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36178), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36196() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36196), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36214() {
            // Being internal static, LocalizedText36214 needs no instance of LocalizedStrings and
            // can be called from code in the same assembly. It is not part of the assembly's
            // public surface.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36214), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36472() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36472), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36862() {
            // The literals jump from 36472 to 36862 between neighbouring accessors. Nothing here
            // relies on the numbers being consecutive, since each accessor uses only its own
            // literal.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36862), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36880() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(36880), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37558() {
            // Each accessor is a single expression with no branches. Its result depends only on
            // the literal 37558, on what Resolve returns for it, on what ResourceManager holds for
            // that name and on the current resourceCulture.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37558), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37574() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37574), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37594() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37594), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37614() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37614), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37634() {
            // No two accessors in this class pass the same number, so each one gives Resolve a
            // distinct input. Adding an accessor with a number already used here would create two
            // methods that look up the same resource.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37634), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37654() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37654), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37674() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37674), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37694() {
            // To add an accessor, copy one of these whole, attribute included, and change the name
            // suffix and the literal to the same new integer. No list or table in this class needs
            // updating, because each accessor stands alone.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37694), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37714() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37714), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37734() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37734), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37754() {
            // The accessor keeps no copy of the string it returns, so calling it twice performs
            // the full Resolve and GetString lookup twice. Code that needs the text repeatedly,
            // such as inside a loop, can hold on to the first result.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37754), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37774() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37774), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37792() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37792), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37812() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37812), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37854() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37854), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37874() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37874), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37894() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37894), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText37914() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(37914), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38014() {
            // From LocalizedText38014 onward, accessors with literals in the 38000s and in the
            // 54000s interleave for several entries. The interleaving only affects where a reader
            // finds a method, not how any of them runs.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38014), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54236() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54236), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38032() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38032), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38052() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38052), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54256() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54256), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38072() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38072), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54276() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54276), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38090() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38090), resourceCulture);
        }
        
        /// <summary>
        /// From here through LocalizedText54480, the literals rise in declaration order starting at
        /// 54296. These accessors differ from their neighbours only in the literal, so the lookup
        /// works the same way across the whole run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54296() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54296), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54316() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54316), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54336() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54336), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54356() {
            // LocalizedText54356 reaches ResourceManager through the same static member that every
            // other accessor uses. Replacing or reconfiguring that member changes the source for
            // all accessors at once, not just this one.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54356), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54376() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54376), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54396() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54396), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54416() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54416), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54438() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54438), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54460() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54460), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54480() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54480), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38110() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38110), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54500() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54500), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38128() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38128), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54520() {
            // Resolve runs before GetString on every call, with 54520 as its input. A Resolve
            // failure tied to that particular input shows up only in this accessor, because the
            // others pass their own literals.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54520), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54540() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54540), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54560() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54560), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54580() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54580), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54600() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54600), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54620() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54620), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54640() {
            // The bodies are identical apart from the literal, so a mistyped literal still
            // compiles and quietly fetches another resource. Comparing the literal with the name
            // suffix, here 54640, is the quick check.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54640), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54660() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54660), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38148() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38148), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54680() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54680), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54700() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54700), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54720() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54720), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText54740() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54740), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38184() {
            // From LocalizedText38184 to the end of the class, the literals rise in declaration
            // order with no 54000s entries mixed in. As elsewhere in the class, this order has no
            // effect on behaviour.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38184), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38438() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38438), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38496() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38496), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38596() {
            // resourceCulture is passed to GetString exactly as it is, with no substitution by
            // this accessor. Whatever GetString does with that value decides which localization of
            // the resolved name comes back.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38596), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38694() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38694), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38732() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38732), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38770() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38770), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38788() {
            // Last accessor in the class. Removing any accessor, this one included, breaks only
            // the code that calls it by name, because none of the accessors call one another or
            // share anything beyond ResourceManager and resourceCulture.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38788), resourceCulture);
        }
    }
}
