namespace App.Resources
{
    internal partial class LocalizedStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43870() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43870), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43890() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43890), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43908() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43928() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43928), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43946() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43946), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43966() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43966), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43984() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43984), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44002() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44002), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44020() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44020), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44038() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44038), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44056() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44056), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44074() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44074), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44092() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44092), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44110() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44110), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44128() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44128), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44146() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44146), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44164() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44164), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44182() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44182), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44200() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44200), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44214() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44214), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44234() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44234), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44254() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44254), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44274() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44274), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44294() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44294), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44314() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44314), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44332() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44332), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44350() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44350), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44368() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44368), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44386() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44386), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44404() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44404), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44422() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44422), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44440() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44440), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44458() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44458), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44476() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44476), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44494() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44494), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44512() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44512), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44530() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44530), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44548() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44548), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44566() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44566), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44584() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44584), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44602() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44602), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44620() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44620), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44638() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44638), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44656() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44656), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44674() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44674), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44692() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44692), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44710() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44710), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44728() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44728), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44746() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44746), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44764() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44764), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44782() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44782), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44800() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44800), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44818() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44818), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44836() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44836), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44854() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44854), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44872() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44872), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44890() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44890), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44908() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44926() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44926), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44944() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44944), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44962() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44962), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44980() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44980), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44998() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44998), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45016() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45016), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45034() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45034), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45052() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45052), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45070() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45070), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45088() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45106() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45106), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45124() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45124), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45142() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45142), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45160() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(45160), resourceCulture);
        }
    }
}
