namespace App.Resources3 {
    internal partial class LocalizedStrings {
        
        internal static string LocalizedText012() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53824), resourceCulture);
        }
        
        internal static string LocalizedText022() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53838), resourceCulture);
        }
        
        internal static string LocalizedText03() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53852), resourceCulture);
        }
        
        internal static string LocalizedText042() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53866), resourceCulture);
        }
        
        internal static string LocalizedText053() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53880), resourceCulture);
        }
        
        internal static string LocalizedText063() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53894), resourceCulture);
        }
        
        internal static string LocalizedText072() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53908), resourceCulture);
        }
        
        internal static string LocalizedText082() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53922), resourceCulture);
        }
        
        internal static string LocalizedText093() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53936), resourceCulture);
        }
        
        internal static string LocalizedText102() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(49684), resourceCulture);
        }
        
        internal static string LocalizedText112() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34582), resourceCulture);
        }
        
        internal static string LocalizedText12() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34608), resourceCulture);
        }
        
        internal static string LocalizedText132() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34622), resourceCulture);
        }
        
        internal static string LocalizedText142() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34634), resourceCulture);
        }
        
        internal static string LocalizedText15() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53950), resourceCulture);
        }
        
        internal static string LocalizedText16() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53962), resourceCulture);
        }
        
        internal static string LocalizedText172() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53974), resourceCulture);
        }
        
        internal static string LocalizedText183() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34646), resourceCulture);
        }
        
        internal static string LocalizedText19() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34660), resourceCulture);
        }
        
        internal static string LocalizedText202() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34674), resourceCulture);
        }
        
        internal static string LocalizedText212() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34688), resourceCulture);
        }
        
        internal static string LocalizedText222() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34702), resourceCulture);
        }
        
        internal static string LocalizedText232() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34716), resourceCulture);
        }
        
        internal static string LocalizedText24() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34730), resourceCulture);
        }
        
        internal static string LocalizedText252() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34744), resourceCulture);
        }
        
        internal static string LocalizedText26() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34758), resourceCulture);
        }
        
        internal static string LocalizedText272() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34772), resourceCulture);
        }
        
        internal static string LocalizedText283() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34786), resourceCulture);
        }
        
        internal static string LocalizedText292() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34800), resourceCulture);
        }
        
        internal static string LocalizedText30() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34814), resourceCulture);
        }
        
        internal static string LocalizedText313() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34828), resourceCulture);
        }
        
        internal static string LocalizedText32() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34856), resourceCulture);
        }
        
        internal static string LocalizedText332() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34870), resourceCulture);
        }
        
        internal static string LocalizedText342() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34884), resourceCulture);
        }
        
        internal static string LocalizedText352() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34898), resourceCulture);
        }
        
        internal static string LocalizedText362() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34912), resourceCulture);
        }
        
        internal static string LocalizedText373() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34926), resourceCulture);
        }
        
        internal static string LocalizedText383() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34940), resourceCulture);
        }
        
        internal static string LocalizedText392() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34954), resourceCulture);
        }
        
        internal static string LocalizedText40() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34968), resourceCulture);
        }
        
        internal static string LocalizedText41() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34982), resourceCulture);
        }
        
        internal static string LocalizedText422() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(34996), resourceCulture);
        }
        
        internal static string LocalizedText432() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35010), resourceCulture);
        }
        
        internal static string LocalizedText442() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35024), resourceCulture);
        }
        
        internal static string LocalizedText452() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35038), resourceCulture);
        }
        
        internal static string LocalizedText46() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35066), resourceCulture);
        }
        
        internal static string LocalizedText47() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(53986), resourceCulture);
        }
        
        internal static string LocalizedText48() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54008), resourceCulture);
        }
        
        internal static string LocalizedText492() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54030), resourceCulture);
        }
        
        internal static string LocalizedText50() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54052), resourceCulture);
        }
        
        internal static string LocalizedText51() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35346), resourceCulture);
        }
        
        internal static string LocalizedText522() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35366), resourceCulture);
        }
        
        internal static string LocalizedText53() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35386), resourceCulture);
        }
        
        internal static string LocalizedText54() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35426), resourceCulture);
        }
        
        internal static string LocalizedText552() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35526), resourceCulture);
        }
        
        internal static string LocalizedText562() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35546), resourceCulture);
        }
        
        internal static string LocalizedText57() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35588), resourceCulture);
        }
        
        internal static string LocalizedText582() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35790), resourceCulture);
        }
        
        internal static string LocalizedText59() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54074), resourceCulture);
        }
        
        internal static string LocalizedText60() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35806), resourceCulture);
        }
        
        internal static string LocalizedText61() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54092), resourceCulture);
        }
        
        internal static string LocalizedText622() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54110), resourceCulture);
        }
        
        internal static string LocalizedText63() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54128), resourceCulture);
        }
        
        internal static string LocalizedText642() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54146), resourceCulture);
        }
        
        internal static string LocalizedText65() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54164), resourceCulture);
        }
        
        internal static string LocalizedText662() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(54182), resourceCulture);
        }
        
        internal static string LocalizedText67() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35824), resourceCulture);
        }
        
        internal static string LocalizedText68() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35858), resourceCulture);
        }
        
        internal static string LocalizedText69() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35876), resourceCulture);
        }
        
        internal static string LocalizedText70() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35894), resourceCulture);
        }
        
        internal static string LocalizedText712() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35912), resourceCulture);
        }
        
        internal static string LocalizedText722() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(35930), resourceCulture);
        }
    }
}
