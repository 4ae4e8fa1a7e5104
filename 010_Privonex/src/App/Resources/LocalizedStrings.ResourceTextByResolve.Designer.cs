namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {
        
        internal static string ResourceText012() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6222), resourceCulture);
        }
        
        internal static string ResourceText02() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6240), resourceCulture);
        }
        
        internal static string ResourceText033() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6258), resourceCulture);
        }
        
        internal static string ResourceText042() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6276), resourceCulture);
        }
        
        internal static string ResourceText053() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6294), resourceCulture);
        }
        
        internal static string ResourceText063() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6310), resourceCulture);
        }
        
        internal static string ResourceText073() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6328), resourceCulture);
        }
        
        internal static string ResourceText083() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6382), resourceCulture);
        }
        
        internal static string ResourceText092() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6400), resourceCulture);
        }
        
        internal static string ResourceText10() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6418), resourceCulture);
        }
        
        internal static string ResourceText11() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6434), resourceCulture);
        }
        
        internal static string ResourceText123() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6452), resourceCulture);
        }
        
        internal static string ResourceText13() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6468), resourceCulture);
        }
        
        internal static string ResourceText14() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6488), resourceCulture);
        }
        
        internal static string ResourceText153() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6508), resourceCulture);
        }
        
        internal static string ResourceText162() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6528), resourceCulture);
        }
        
        internal static string ResourceText17() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6548), resourceCulture);
        }
        
        internal static string ResourceText182() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6568), resourceCulture);
        }
        
        internal static string ResourceText19() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6588), resourceCulture);
        }
        
        internal static string ResourceText202() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6606), resourceCulture);
        }
        
        internal static string ResourceText212() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6624), resourceCulture);
        }
        
        internal static string ResourceText22() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6642), resourceCulture);
        }
        
        internal static string ResourceText232() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6660), resourceCulture);
        }
        
        internal static string ResourceText243() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6674), resourceCulture);
        }
        
        internal static string ResourceText25() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6690), resourceCulture);
        }
        
        internal static string ResourceText263() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6710), resourceCulture);
        }
        
        internal static string ResourceText272() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6730), resourceCulture);
        }
        
        internal static string ResourceText283() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6752), resourceCulture);
        }
        
        internal static string ResourceText29() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6772), resourceCulture);
        }
        
        internal static string ResourceText303() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6792), resourceCulture);
        }
        
        internal static string ResourceText313() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6810), resourceCulture);
        }
        
        internal static string ResourceText32() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6828), resourceCulture);
        }
        
        internal static string ResourceText332() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6846), resourceCulture);
        }
        
        internal static string ResourceText34() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6864), resourceCulture);
        }
        
        internal static string ResourceText35() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6882), resourceCulture);
        }
        
        internal static string ResourceText362() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6896), resourceCulture);
        }
        
        internal static string ResourceText373() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6916), resourceCulture);
        }
        
        internal static string ResourceText38() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6936), resourceCulture);
        }
        
        internal static string ResourceText392() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6956), resourceCulture);
        }
        
        internal static string ResourceText403() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6974), resourceCulture);
        }
        
        internal static string ResourceText413() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(6990), resourceCulture);
        }
        
        internal static string ResourceText422() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7044), resourceCulture);
        }
        
        internal static string ResourceText433() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7062), resourceCulture);
        }
        
        internal static string ResourceText442() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7080), resourceCulture);
        }
        
        internal static string ResourceText45() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7098), resourceCulture);
        }
        
        internal static string ResourceText46() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7116), resourceCulture);
        }
        
        internal static string ResourceText47() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7134), resourceCulture);
        }
        
        internal static string ResourceText48() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7152), resourceCulture);
        }
        
        internal static string ResourceText492() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7170), resourceCulture);
        }
        
        internal static string ResourceText50() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7188), resourceCulture);
        }
        
        internal static string ResourceText512() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7206), resourceCulture);
        }
        
        internal static string ResourceText523() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(22546), resourceCulture);
        }
        
        internal static string ResourceText533() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(22564), resourceCulture);
        }
        
        internal static string ResourceText542() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7224), resourceCulture);
        }
        
        internal static string ResourceText55() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7242), resourceCulture);
        }
        
        internal static string ResourceText562() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7260), resourceCulture);
        }
        
        internal static string ResourceText573() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7278), resourceCulture);
        }
        
        internal static string ResourceText582() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7296), resourceCulture);
        }
        
        internal static string ResourceText592() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7314), resourceCulture);
        }
        
        internal static string ResourceText602() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7332), resourceCulture);
        }
        
        internal static string ResourceText612() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7350), resourceCulture);
        }
        
        internal static string ResourceText622() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7368), resourceCulture);
        }
        
        internal static string ResourceText63() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7386), resourceCulture);
        }
        
        internal static string ResourceText642() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7404), resourceCulture);
        }
        
        internal static string ResourceText652() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7422), resourceCulture);
        }
        
        internal static string ResourceText66() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7440), resourceCulture);
        }
        
        internal static string ResourceText673() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7458), resourceCulture);
        }
        
        internal static string ResourceText682() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7476), resourceCulture);
        }
        
        internal static string ResourceText69() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7494), resourceCulture);
        }
        
        internal static string ResourceText703() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7512), resourceCulture);
        }
        
        internal static string ResourceText71() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7530), resourceCulture);
        }
        
        internal static string ResourceText722() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7548), resourceCulture);
        }
        
        internal static string ResourceText73() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(7566), resourceCulture);
        }
    }
}
