/*
 * Supplies localized text through parameterless static accessors, each of which turns one fixed
 * integer into a resource name and looks that name up when it is called. Every method passes its
 * integer to KeyResolver.Resolve, hands the resulting name to the class's
 * ResourceManager.GetString, and uses the class-wide resourceCulture value as the culture. All
 * accessors therefore share one resource manager and one culture setting. Nothing is cached, so
 * each call repeats both the key resolution and the lookup. The methods never call each other and
 * can be used in any order.
 */
namespace App.Resources {
internal partial class LocalizedStrings {

    /// <summary>
    /// NoInlining stops the JIT from copying this body into callers, so each accessor stays a real
    /// call and shows up as its own frame in stack traces; every accessor below carries the same
    /// attribute.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText8892() {
            // The number in the method name matches the integer passed to Resolve:
            // LocalizedText8892 passes 8892, and the name-to-key link exists only through these
            // two literals. Renumbering an accessor means editing both of them together.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(8892), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    /// <summary>
    /// Like every member here, this one is static and internal, so any code in the same assembly
    /// can call it without an instance, and code outside the assembly cannot.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText8910() {
            // GetString returns null when neither the selected culture nor any of its fallbacks
            // holds a resource under the resolved name. Callers should treat null as "not found"
            // rather than assuming a string always comes back.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(8910), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText8928() {
            // When resourceCulture is null, GetString uses the current thread's CurrentUICulture
            // instead. The text returned can then differ from one thread to another, even though
            // every thread calls the same accessor.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(8928), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText8946() {
            // GetString walks the culture chain: for a culture such as fr-CA it tries fr-CA, then
            // fr, then the neutral resources. A resource found only in the neutral set is returned
            // for every culture that lacks its own entry.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(8946), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText8964() {
            // resourceCulture is read again on every call, because it is reached through the class
            // name and is a shared static. Changing it between two calls changes what the second
            // call returns, with no reload step.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(8964), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText8982() {
            // C# evaluates arguments left to right. Resolve therefore runs before resourceCulture
            // is read and before the lookup starts, so an exception from Resolve leaves the
            // resource manager untouched.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(8982), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9000() {
            // If Resolve returns null, GetString throws ArgumentNullException. That exception
            // travels straight to the caller, since this method catches nothing.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9000), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9018() {
            // If no resource set can be found even for the neutral culture, GetString throws
            // MissingManifestResourceException rather than returning null. An absent resource file
            // and an absent single entry behave differently for callers.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9018), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9036() {
            // When the named resource exists but is not a string, GetString throws
            // InvalidOperationException rather than converting the value, so each resolved name
            // has to point at a string entry.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9036), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9054() {
            // The value comes back exactly as stored: no arguments are substituted and nothing is
            // trimmed. Any formatting of the text is left to the caller.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9054), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9072() {
            // A resource whose stored value is empty comes back as an empty string, not null. Code
            // that needs to tell "missing" apart from "empty" must compare against null
            // specifically.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9072), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9090() {
            // Each reference is written with the global:: prefix. A namespace or type named
            // System, App or ResourceKeys that sits closer in scope therefore cannot capture these
            // names.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9090), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9108() {
            // Because the method takes no parameters, callers cannot change which key is used;
            // picking a different string means calling a different accessor.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9108), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9126() {
            // If two accessors passed the same integer, they would return the same text, because
            // the result depends only on that integer and the shared culture.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9126), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9144() {
            // Method names must be unique across every part of this partial class, so a new
            // accessor whose name matches an existing one in another part fails to compile.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9144), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9162() {
            // Every other part of LocalizedStrings must either repeat internal or leave out the
            // access modifier. Declaring a different accessibility on another part is a compile
            // error.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9162), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9180() {
            // Concurrent callers all share resourceCulture. A value one thread assigns is used by
            // other threads' later calls, so per-thread culture choices work only while that value
            // is null.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9180), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9198() {
            // The keys are written as literals rather than computed. The usual step between
            // neighbours is 18, for example 9180 to 9198, and no arithmetic in this code depends
            // on that spacing.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9198), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9216() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9216), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9234() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9234), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9252() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9252), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9270() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9270), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9288() {
            // The step is 18 up to 9288 and then 20 from 9288 to 9308. Nothing here checks the
            // gaps, so a new accessor can use any unused integer that Resolve accepts.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9288), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9308() {
            // This accessor follows the first wider gap, from 9288 to 9308, and otherwise behaves
            // exactly like its neighbours.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9308), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9326() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9326), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9344() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9344), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9362() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9362), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9380() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9380), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9398() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9398), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9416() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9416), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9434() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9434), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9452() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9452), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9470() {
            // Each call does a fresh lookup with no local caching, so a hot loop that calls an
            // accessor repeatedly pays for key resolution and the resource search every time.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9470), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9488() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9488), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9506() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9506), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9524() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9524), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9542() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9542), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9560() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9560), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9578() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9578), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9596() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9596), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9614() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9614), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9632() {
            // If the caller needs a stable value across a long operation while resourceCulture may
            // change, it should read the accessor once and keep the result.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9632), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9650() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9650), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9668() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9668), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9686() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9686), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9704() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9704), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9722() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9722), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9740() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9740), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9758() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9758), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9776() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9776), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9794() {
            // The resolved name is case-sensitive unless the resource manager's IgnoreCase setting
            // is on. Resolve has to produce the name exactly as stored for the lookup to succeed.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9794), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9812() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9812), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9830() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9830), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9848() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9848), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9866() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9866), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9886() {
            // This call sits after another 20-step gap, from 9866 to 9886; from here on both 18-
            // and 20-step gaps appear, with no effect on how any accessor works.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9886), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9904() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9904), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9924() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9924), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9942() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9942), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9962() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9962), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText9980() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(9980), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10000() {
            // Here the key reaches five digits. The int parameter of Resolve holds this value and
            // every larger key in the file without any change in type or in how the call is made.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10000), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10018() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10018), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10038() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10038), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10056() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10056), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10074() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10074), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10094() {
            // Any exception from Resolve or GetString goes straight to the caller, because no
            // accessor in the file wraps its single return statement in a try block.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10094), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10112() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10112), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10132() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10132), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10150() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10150), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10170() {
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10170), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10188() {
            // Apart from its method name and its integer literal, this body is the same as every
            // other accessor, so a new entry can be added by copying one and changing just those
            // two.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10188), global::App.Resources.LocalizedStrings.resourceCulture);
    }

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string LocalizedText10208() {
            // This is the highest key in the file, 10208, and its name suffix matches it in the
            // same way as every other accessor.
            return global::App.Resources.LocalizedStrings.ResourceManager.GetString(global::ResourceKeys.KeyResolver.Resolve(10208), global::App.Resources.LocalizedStrings.resourceCulture);
    }
}
}
