namespace App.Resources {
    
    internal partial class LocalizedStrings {
        
        internal static string LocalizedText001() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59570), resourceCulture);
        }

        internal static string LocalizedText002() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59590), resourceCulture);
        }

        internal static string LocalizedText003() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59610), resourceCulture);
        }

        internal static string LocalizedText004() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59630), resourceCulture);
        }

        internal static string LocalizedText005() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59650), resourceCulture);
        }

        internal static string LocalizedText006() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59670), resourceCulture);
        }

        internal static string LocalizedText007() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59690), resourceCulture);
        }

        internal static string LocalizedText008() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59710), resourceCulture);
        }

        internal static string LocalizedText009() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59730), resourceCulture);
        }

        internal static string LocalizedText010() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59750), resourceCulture);
        }

        internal static string LocalizedText011() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59770), resourceCulture);
        }

        internal static string LocalizedText012() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59790), resourceCulture);
        }

        internal static string LocalizedText013() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59810), resourceCulture);
        }

        internal static string LocalizedText014() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59830), resourceCulture);
        }

        internal static string LocalizedText015() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59850), resourceCulture);
        }

        internal static string LocalizedText0162() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59870), resourceCulture);
        }

        internal static string LocalizedText017() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59890), resourceCulture);
        }

        internal static string LocalizedText018() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59910), resourceCulture);
        }

        internal static string LocalizedText019() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59930), resourceCulture);
        }

        internal static string LocalizedText020() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59950), resourceCulture);
        }

        internal static string LocalizedText021() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59970), resourceCulture);
        }

        internal static string LocalizedText022() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(59990), resourceCulture);
        }

        internal static string LocalizedText023() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60010), resourceCulture);
        }

        internal static string LocalizedText024() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60030), resourceCulture);
        }

        internal static string LocalizedText025() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60050), resourceCulture);
        }

        internal static string LocalizedText026() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60070), resourceCulture);
        }

        internal static string LocalizedText027() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60090), resourceCulture);
        }

        internal static string LocalizedText028() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60110), resourceCulture);
        }

        internal static string LocalizedText029() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60130), resourceCulture);
        }

        internal static string LocalizedText030() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60150), resourceCulture);
        }

        internal static string LocalizedText031() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60170), resourceCulture);
        }

        internal static string LocalizedText032() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60190), resourceCulture);
        }

        internal static string LocalizedText033() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60210), resourceCulture);
        }

        internal static string LocalizedText034() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60230), resourceCulture);
        }

        internal static string LocalizedText035() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60250), resourceCulture);
        }

        internal static string LocalizedText036() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60270), resourceCulture);
        }

        internal static string LocalizedText037() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60290), resourceCulture);
        }

        internal static string LocalizedText038() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60310), resourceCulture);
        }

        internal static string LocalizedText039() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60330), resourceCulture);
        }

        internal static string LocalizedText040() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60350), resourceCulture);
        }

        internal static string LocalizedText041() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60370), resourceCulture);
        }

        internal static string LocalizedText042() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60390), resourceCulture);
        }

        internal static string LocalizedText043() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60410), resourceCulture);
        }

        internal static string LocalizedText044() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60430), resourceCulture);
        }

        internal static string LocalizedText045() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60450), resourceCulture);
        }

        internal static string LocalizedText046() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60470), resourceCulture);
        }

        internal static string LocalizedText047() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60490), resourceCulture);
        }

        internal static string LocalizedText048() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60510), resourceCulture);
        }

        internal static string LocalizedText049() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60530), resourceCulture);
        }

        internal static string LocalizedText050() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60550), resourceCulture);
        }

        internal static string LocalizedText051() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60570), resourceCulture);
        }

        internal static string LocalizedText052() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60590), resourceCulture);
        }

        internal static string LocalizedText0532() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60610), resourceCulture);
        }

        internal static string LocalizedText054() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60630), resourceCulture);
        }

        internal static string LocalizedText055() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60650), resourceCulture);
        }

        internal static string LocalizedText056() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60670), resourceCulture);
        }

        internal static string LocalizedText057() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60690), resourceCulture);
        }

        internal static string LocalizedText058() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60710), resourceCulture);
        }

        internal static string LocalizedText059() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60730), resourceCulture);
        }

        internal static string LocalizedText060() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60750), resourceCulture);
        }

        internal static string LocalizedText061() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60770), resourceCulture);
        }

        internal static string LocalizedText062() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60790), resourceCulture);
        }

        internal static string LocalizedText063() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60810), resourceCulture);
        }

        internal static string LocalizedText064() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60830), resourceCulture);
        }

        internal static string LocalizedText065() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60850), resourceCulture);
        }

        internal static string LocalizedText066() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60870), resourceCulture);
        }

        internal static string LocalizedText067() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60890), resourceCulture);
        }

        internal static string LocalizedText068() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60910), resourceCulture);
        }

        internal static string LocalizedText069() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60930), resourceCulture);
        }

        internal static string LocalizedText070() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60950), resourceCulture);
        }

        internal static string LocalizedText071() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60970), resourceCulture);
        }

        internal static string LocalizedText072() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(60990), resourceCulture);
        }

        internal static string LocalizedText073() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61010), resourceCulture);
        }

        internal static string LocalizedText074() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61030), resourceCulture);
        }

        internal static string LocalizedText0752() {
            return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(61050), resourceCulture);
        }
    }
}
