/*
 * Exposes 75 parameterless accessors, each of which turns one fixed integer into a resource name
 * and returns the localized string stored under that name. Every accessor makes the same two calls
 * in the same order. First, ResourceKeys.BlobTable.GetString maps the accessor's constant to a
 * key. Then ResourceManager.GetString looks that key up for the culture held in resourceCulture.
 * The accessors keep no state of their own and cache nothing; they only read the class-level
 * ResourceManager and resourceCulture, so the text returned follows whatever culture is set when
 * the call runs. The constants run from 61070 to 62550 in steps of 20, and each accessor has its
 * own.
 */
namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {

        /// <summary>
        /// SuppressMessageAttribute is marked Conditional on the CODE_ANALYSIS symbol, so it only
        /// tells static analysis not to report rule CA1811 (uncalled private code) for this
        /// accessor and has no effect at run time. Every accessor in the list carries this
        /// attribute together with the NoInlining attribute that follows it, so a new accessor
        /// should take both to match the rest.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61070() {
            // The order of the two calls matters. The integer 61070 is first handed to
            // ResourceKeys.BlobTable.GetString, and the string it returns becomes the resource
            // name. Only then does ResourceManager.GetString resolve that name for
            // resourceCulture. Changing the constant changes which entry is read but not how it is
            // read, so the number in the method name and the argument must stay equal, or callers
            // will be misled about which entry they get.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61070), resourceCulture);
        }
        
        /// <summary>
        /// MethodImplOptions.NoInlining stops the JIT from copying this body into its callers.
        /// Every use is a real call to LocalizedString61090, and it appears as its own frame in
        /// stack traces and profilers. A lookup failure inside ResourceManager.GetString can
        /// therefore be traced back to the accessor, and so to the constant, that asked for it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61090() {
            // If ResourceManager is a System.Resources.ResourceManager, GetString returns null
            // when there is no entry under the key that 61090 maps to, either in resourceCulture
            // or in any culture it falls back to. Callers of this accessor therefore have to
            // handle a null result as well as real text.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61090), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61110() {
            // resourceCulture is passed on unchanged. With System.Resources.ResourceManager, a
            // null culture makes GetString use the current thread's CurrentUICulture, so the text
            // returned for 61110 can differ from one thread to another when the field is left
            // null.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61110), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61130() {
            // A non-null culture is searched with parent fallback. For example, with
            // resourceCulture set to fr-CA, the key for 61130 is looked up first in fr-CA
            // resources, then in fr, and finally in the neutral resources. The first match wins,
            // and null comes back only if none of the three has the entry.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61130), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61150() {
            // System.Resources.ResourceManager.GetString throws ArgumentNullException when the
            // name is null, so a null key from BlobTable for 61150 would fail here rather than
            // yield null. It throws InvalidOperationException when the named resource exists but
            // holds something other than a string.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61150), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61170() {
            // When no usable resource set can be found for the neutral culture,
            // System.Resources.ResourceManager.GetString throws MissingManifestResourceException
            // instead of returning null. A missing resource file therefore shows up as an
            // exception from every accessor, including this one for 61170, not as null text.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61170), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61190() {
            // Nothing here stores the result. Each call to LocalizedString61190 repeats both the
            // key mapping and the resource lookup, so a caller that needs the text many times in a
            // loop can keep it in a local. A change to resourceCulture is seen by the very next
            // call.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61190), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61210() {
            // internal static means the accessor can be called from anywhere in this assembly
            // without an instance of LocalizedStrings. Other assemblies cannot call it unless they
            // are granted access with InternalsVisibleTo.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61210), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61230() {
            // No accessor depends on another one having been called first. Each one stands alone,
            // so LocalizedString61230 can be called before, after or without any of its
            // neighbours.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61230), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61250() {
            // The method holds no string literal for the resource name, only the integer 61250. If
            // an entry is renamed in the resource file, this method itself needs no edit, but the
            // lookup finds the entry only if BlobTable maps 61250 to the new name.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61250), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61270() {
            // The value from ResourceManager.GetString is returned as it is, with no trimming,
            // formatting or substitution. Any format placeholders in the stored text for 61270 are
            // left for the caller to fill, for example with string.Format.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61270), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61290() {
            // To add an accessor, copy one of these blocks whole, give it a constant that no other
            // accessor uses, and make the name's suffix equal that constant. Reusing 61290 under
            // another name would make two methods read the same entry.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61290), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61310() {
            // Before removing an accessor such as this one, search the assembly for callers. With
            // CA1811 suppressed, the analyzer will not report whether LocalizedString61310 is
            // still used, and because the method is internal no outside assembly can call it
            // unless InternalsVisibleTo grants access.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61310), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61330() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61330), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61350() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61350), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61370() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61370), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61390() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61390), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61410() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61410), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61430() {
            // ResourceManager and resourceCulture are used here without an instance inside a
            // static method, so the C# language requires both to be static. One shared culture
            // value therefore governs every accessor on every thread, and assigning it on one
            // thread changes what LocalizedString61430 returns on all of them from then on.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61430), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61450() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61450), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61470() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61470), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61490() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61490), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61510() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61510), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61530() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61530), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61550() {
            // Since the text depends on the culture in effect, callers should not compare the
            // result of LocalizedString61550 with a fixed literal to decide what happened. Calling
            // a particular accessor is what identifies the message; its wording varies with
            // resourceCulture.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61550), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61570() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61570), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61590() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61590), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61610() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61610), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61630() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61630), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61650() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61650), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61670() {
            // Setting resourceCulture to CultureInfo.InvariantCulture makes
            // System.Resources.ResourceManager read the neutral resources directly, with no
            // culture-specific file consulted. The text for 61670 is then the same whatever the
            // thread's UI culture is.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61670), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61690() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61690), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61710() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61710), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61730() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61730), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61750() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61750), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61770() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61770), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61790() {
            // As a worked trace, LocalizedString61790() first evaluates
            // ResourceKeys.BlobTable.GetString(61790) to get a key. It then calls
            // ResourceManager.GetString with that key and resourceCulture, and returns the result
            // directly, whether that is the localized text or null.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61790), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61810() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61810), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61830() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61830), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61850() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61850), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61870() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61870), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61890() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61890), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61910() {
            // Because NoInlining keeps each accessor a separate call, and each call does two
            // lookups, code that reads LocalizedString61910 on a hot path pays the full cost of
            // both every time. Reading it once per culture change and reusing the string is
            // enough, since .NET strings are immutable.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61910), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61930() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61930), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61950() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61950), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61970() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61970), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61990() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61990), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62010() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62010), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62030() {
            // A test can call every accessor once with a fixed resourceCulture and check that none
            // returns null. That catches a constant such as 62030 whose key has no entry in the
            // resource files before a user sees the gap.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62030), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62050() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62050), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62070() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62070), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62090() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62090), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62110() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62110), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62130() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62130), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62150() {
            // Constants here never repeat, so any two accessors ask BlobTable for different
            // integers. Whether their texts ever coincide depends only on the keys BlobTable
            // returns and the entries stored under them, not on anything in these methods.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62150), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62170() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62170), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62190() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62190), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62210() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62210), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62230() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62230), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62250() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62250), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62270() {
            // Apart from its number, LocalizedString62270 is identical to every other accessor. A
            // change to how lookups are done, such as passing a different culture, has to be made
            // in all 75 methods to keep them consistent.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62270), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62290() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62290), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62310() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62310), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62330() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62330), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62350() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62350), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62370() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62370), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62390() {
            // A caller that needs the text in several cultures at once cannot get it through this
            // accessor for 62390, because the culture comes only from the shared resourceCulture
            // field. Changing that field briefly affects every other accessor called in the
            // meantime.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62390), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62410() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62410), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62430() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62430), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62450() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62450), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62470() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62470), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62490() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62490), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62510() {
            // This accessor's constant, 62510, is the third from the top of the sequence. Only
            // 62530 and 62550 follow it.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62510), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62530() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62530), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62550() {
            // 62550 is the highest constant and 61070 the lowest. With a spacing of 20, (62550 −
            // 61070) / 20 + 1 = 1480 / 20 + 1 = 75, which matches the number of accessors, so the
            // sequence has no gaps and no repeats.
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(62550), resourceCulture);
        }
    }
}
