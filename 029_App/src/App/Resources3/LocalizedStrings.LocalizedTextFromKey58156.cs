namespace App.Resources3 {
    /// <summary>
    ///   Klasa zasobu ciągów o ścisłych typach itp.
    /// </summary>
    internal partial class LocalizedStrings {

        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText01() {
            // The resource key is not written out here. ResourceKeys.KeyResolver.Resolve produces
            // it from the number at call time, so searching for a key name will not find this
            // accessor. The number is the only link between this method and its resource.
            // NoInlining keeps every accessor a real call that is never folded into its callers
            // and shows up in stack traces. If no resource matches the key in resourceCulture or
            // its parent cultures, GetString returns null instead of throwing, so callers that
            // format, measure or concatenate the text must handle null. If resourceCulture is
            // null, GetString falls back to the current UI culture of the calling thread.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58156), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText02() {
            // From one accessor to the next, the ids step by 18 or 20, and no two accessors share
            // an id. A new accessor should get an id that none of the others passes, so the ids
            // stay distinct as they are now.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58176), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText032() {
            // The digits in a method name don't follow its id. For example, LocalizedText032
            // passes 58194 and LocalizedText043 passes 58214. Identify an accessor by the number
            // in its body, not by its name.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58194), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText043() {
            // Nothing is cached in these accessors. Each call resolves the key and queries the
            // resource manager again, so a change to resourceCulture takes effect on the next
            // call. A caller that reads the same text repeatedly pays for both steps every time.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58214), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText052() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58232), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText062() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58252), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText073() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58272), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText08() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58290), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText09() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58308), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText103() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58326), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText11() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58346), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText122() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58364), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText13() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58384), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText14() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58402), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText152() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58420), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText162() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58438), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText173() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58456), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText182() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58474), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText192() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58492), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText203() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58510), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText213() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58528), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText22() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58548), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText232() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58566), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText243() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58586), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText25() {
            // This id is the only one outside the ascending run from 58156 to 58820 that the other
            // accessors use. It can't be inferred from where this method sits in the list, so copy
            // it exactly when moving or duplicating this accessor.
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(45922), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText262() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58604), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText27() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58622), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText282() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58640), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText29() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58658), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText302() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58676), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText31() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58694), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText32() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58712), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText33() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58730), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText34() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58748), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText35() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58766), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText363() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58784), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText372() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58802), resourceCulture);
        }
        
        /// <summary>
        ///   Szuka ciągu tłumaczonego przez tę klasę zasobu ciągów.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(58820), resourceCulture);
        }
    }
}
