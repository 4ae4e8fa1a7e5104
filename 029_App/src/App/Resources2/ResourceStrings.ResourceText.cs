namespace App.Resources2 {
    internal partial class ResourceStrings {
        
        internal static string ResourceText01() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43606), resourceCulture);
        }
        
        internal static string ResourceText02() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43624), resourceCulture);
        }
        
        internal static string ResourceText03() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43644), resourceCulture);
        }
        
        internal static string ResourceText042() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43662), resourceCulture);
        }
        
        internal static string ResourceText052() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43682), resourceCulture);
        }
        
        internal static string ResourceText062() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43700), resourceCulture);
        }
        
        internal static string ResourceText072() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43720), resourceCulture);
        }
        
        internal static string ResourceText08() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43738), resourceCulture);
        }
        
        internal static string ResourceText092() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43756), resourceCulture);
        }
        
        internal static string ResourceText10() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43776), resourceCulture);
        }
        
        internal static string ResourceText112() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43794), resourceCulture);
        }
        
        internal static string ResourceText12() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43814), resourceCulture);
        }
        
        internal static string ResourceText13() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43832), resourceCulture);
        }
        
        internal static string ResourceText14() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43852), resourceCulture);
        }
        
        internal static string ResourceText15() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43870), resourceCulture);
        }
        
        internal static string ResourceText162() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43890), resourceCulture);
        }
        
        internal static string ResourceText172() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43908), resourceCulture);
        }
        
        internal static string ResourceText182() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43928), resourceCulture);
        }
        
        internal static string ResourceText19() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43946), resourceCulture);
        }
        
        internal static string ResourceText202() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43966), resourceCulture);
        }
        
        internal static string ResourceText21() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(43984), resourceCulture);
        }
        
        internal static string ResourceText222() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44002), resourceCulture);
        }
        
        internal static string ResourceText232() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44020), resourceCulture);
        }
        
        internal static string ResourceText24() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44038), resourceCulture);
        }
        
        internal static string ResourceText252() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44056), resourceCulture);
        }
        
        internal static string ResourceText26() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44074), resourceCulture);
        }
        
        internal static string ResourceText27() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44092), resourceCulture);
        }
        
        internal static string ResourceText28() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44110), resourceCulture);
        }
        
        internal static string ResourceText29() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44128), resourceCulture);
        }
        
        internal static string ResourceText302() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44146), resourceCulture);
        }
        
        internal static string ResourceText31() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44164), resourceCulture);
        }
        
        internal static string ResourceText32() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44182), resourceCulture);
        }
        
        internal static string ResourceText332() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44200), resourceCulture);
        }
        
        internal static string ResourceText34() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44214), resourceCulture);
        }
        
        internal static string ResourceText35() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44234), resourceCulture);
        }
        
        internal static string ResourceText36() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44254), resourceCulture);
        }
        
        internal static string ResourceText37() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44274), resourceCulture);
        }
        
        internal static string ResourceText382() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44294), resourceCulture);
        }
        
        internal static string ResourceText39() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44314), resourceCulture);
        }
        
        internal static string ResourceText40() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44332), resourceCulture);
        }
        
        internal static string ResourceText41() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44350), resourceCulture);
        }
        
        internal static string ResourceText422() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44368), resourceCulture);
        }
        
        internal static string ResourceText43() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44386), resourceCulture);
        }
        
        internal static string ResourceText44() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44404), resourceCulture);
        }
        
        internal static string ResourceText45() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44422), resourceCulture);
        }
        
        internal static string ResourceText462() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44440), resourceCulture);
        }
        
        internal static string ResourceText472() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44458), resourceCulture);
        }
        
        internal static string ResourceText48() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44476), resourceCulture);
        }
        
        internal static string ResourceText49() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44494), resourceCulture);
        }
        
        internal static string ResourceText50() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44512), resourceCulture);
        }
        
        internal static string ResourceText51() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44530), resourceCulture);
        }
        
        internal static string ResourceText522() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44548), resourceCulture);
        }
        
        internal static string ResourceText53() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44566), resourceCulture);
        }
        
        internal static string ResourceText542() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44584), resourceCulture);
        }
        
        internal static string ResourceText55() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44602), resourceCulture);
        }
        
        internal static string ResourceText56() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44620), resourceCulture);
        }
        
        internal static string ResourceText57() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44638), resourceCulture);
        }
        
        internal static string ResourceText58() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44656), resourceCulture);
        }
        
        internal static string ResourceText59() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44674), resourceCulture);
        }
        
        internal static string ResourceText60() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44692), resourceCulture);
        }
        
        internal static string ResourceText612() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44710), resourceCulture);
        }
        
        internal static string ResourceText62() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44728), resourceCulture);
        }
        
        internal static string ResourceText632() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44746), resourceCulture);
        }
        
        internal static string ResourceText64() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44764), resourceCulture);
        }
        
        internal static string ResourceText652() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44782), resourceCulture);
        }
        
        internal static string ResourceText66() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44800), resourceCulture);
        }
        
        internal static string ResourceText67() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44818), resourceCulture);
        }
        
        internal static string ResourceText68() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44836), resourceCulture);
        }
        
        internal static string ResourceText69() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44854), resourceCulture);
        }
        
        internal static string ResourceText702() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44872), resourceCulture);
        }
        
        internal static string ResourceText712() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44890), resourceCulture);
        }
        
        internal static string ResourceText72() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(44908), resourceCulture);
        }
    }
}
