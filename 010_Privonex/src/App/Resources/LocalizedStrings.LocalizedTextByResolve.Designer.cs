namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText012() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29448), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText022() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29468), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText033() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29488), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText043() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29508), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText052() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText06() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29548), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText072() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29568), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText082() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29588), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText093() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29608), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText102() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29628), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText11() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29648), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText122() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29668), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText132() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29688), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText142() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText15() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29728), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText163() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29748), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText173() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29768), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText183() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29788), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText192() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29808), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText202() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29828), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText21() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29848), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText22() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText233() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29888), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText243() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText253() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29928), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText263() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29948), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText273() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29968), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText283() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(29988), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText29() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30008), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText30() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30028), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText312() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText322() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30068), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText33() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText342() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30108), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText35() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30128), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText362() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30148), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText373() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30168), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30188), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText392() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30208), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText402() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30228), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText412() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText42() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30268), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText432() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30288), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText443() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30308), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30328), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText46() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30348), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText472() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30368), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText483() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30388), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText49() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30408), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText50() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30428), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText513() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30448), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText522() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30468), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText532() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30488), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText543() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30508), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText553() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText562() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30548), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText573() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30568), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText583() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30588), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText592() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30608), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText602() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30628), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText612() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30648), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText62() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30668), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText63() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30688), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText64() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText65() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30728), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText66() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30748), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText672() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30768), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText68() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30788), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText69() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30808), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText702() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30828), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText712() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30848), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText722() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText732() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(30888), resourceCulture);
        }
    }
}
