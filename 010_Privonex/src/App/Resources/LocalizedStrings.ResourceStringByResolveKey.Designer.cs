namespace App.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class LocalizedStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32168() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32168), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32176() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32176), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32186() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32186), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32196() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32196), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32206() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32206), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32216() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32216), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32224() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32224), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32232() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32232), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString900() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(900), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString912() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(912), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString926() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(926), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString940() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(940), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString952() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(952), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString992() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(992), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1006() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1006), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1048() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1104() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1104), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1258() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1258), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1342() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1342), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1356() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1356), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1370() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1370), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32240() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32240), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32248() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32268() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32268), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32288() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(32288), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1384() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1384), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1744() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1744), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1764() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1764), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1784() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1784), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1804() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1804), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1824() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1824), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1844() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1844), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1864() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1864), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1884() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1884), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1906() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1906), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1926() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1926), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1946() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1946), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1966() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1966), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString1988() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(1988), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2008() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2008), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2028() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2028), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2048() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2068() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2068), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2088() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2108() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2108), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2142() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2142), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2158() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2158), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2176() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2176), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2194() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2194), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2212() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2212), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2230() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2230), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2248() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2266() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2266), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2284() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2284), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2304() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2304), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2406() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2406), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2424() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2424), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2442() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2442), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2458() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2458), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2478() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2478), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2496() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2496), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2514() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2514), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2532() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2532), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2550() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2550), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2568() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2568), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2586() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2586), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2606() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2606), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2626() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2626), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2646() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2646), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2668() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2668), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2690() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2690), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2710() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2710), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2730() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2730), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString2750() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ResolveKey(2750), resourceCulture);
        }
    }
}
