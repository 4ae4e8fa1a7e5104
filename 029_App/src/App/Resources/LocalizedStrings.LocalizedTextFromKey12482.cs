namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {
        
        internal static string LocalizedText12482() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12482), resourceCulture);
        }
        
        internal static string LocalizedText12496() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12496), resourceCulture);
        }
        
        internal static string LocalizedText12514() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12514), resourceCulture);
        }
        
        internal static string LocalizedText12532() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12532), resourceCulture);
        }
        
        internal static string LocalizedText12550() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12550), resourceCulture);
        }
        
        internal static string LocalizedText12568() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12568), resourceCulture);
        }
        
        internal static string LocalizedText12586() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12586), resourceCulture);
        }
        
        internal static string LocalizedText12604() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12604), resourceCulture);
        }
        
        internal static string LocalizedText12622() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12622), resourceCulture);
        }
        
        internal static string LocalizedText12640() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12640), resourceCulture);
        }
        
        internal static string LocalizedText12658() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12658), resourceCulture);
        }
        
        internal static string LocalizedText12676() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12676), resourceCulture);
        }
        
        internal static string LocalizedText12694() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12694), resourceCulture);
        }
        
        internal static string LocalizedText12712() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12712), resourceCulture);
        }
        
        internal static string LocalizedText12730() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12730), resourceCulture);
        }
        
        internal static string LocalizedText12748() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12748), resourceCulture);
        }
        
        internal static string LocalizedText12762() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12762), resourceCulture);
        }
        
        internal static string LocalizedText12780() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12780), resourceCulture);
        }
        
        internal static string LocalizedText12798() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12798), resourceCulture);
        }
        
        internal static string LocalizedText12816() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12816), resourceCulture);
        }
        
        internal static string LocalizedText12834() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12834), resourceCulture);
        }
        
        internal static string LocalizedText12852() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12852), resourceCulture);
        }
        
        internal static string LocalizedText12870() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12870), resourceCulture);
        }
        
        internal static string LocalizedText12888() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12888), resourceCulture);
        }
        
        internal static string LocalizedText12906() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12906), resourceCulture);
        }
        
        internal static string LocalizedText12924() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12924), resourceCulture);
        }
        
        internal static string LocalizedText12942() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12942), resourceCulture);
        }
        
        internal static string LocalizedText12960() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12960), resourceCulture);
        }
        
        internal static string LocalizedText12978() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12978), resourceCulture);
        }
        
        internal static string LocalizedText12996() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(12996), resourceCulture);
        }
        
        internal static string LocalizedText13014() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13014), resourceCulture);
        }
        
        internal static string LocalizedText13032() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13032), resourceCulture);
        }
        
        internal static string LocalizedText13050() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13050), resourceCulture);
        }
        
        internal static string LocalizedText13068() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13068), resourceCulture);
        }
        
        internal static string LocalizedText13086() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13086), resourceCulture);
        }
        
        internal static string LocalizedText13104() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13104), resourceCulture);
        }
        
        internal static string LocalizedText13122() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13122), resourceCulture);
        }
        
        internal static string LocalizedText13140() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13140), resourceCulture);
        }
        
        internal static string LocalizedText13158() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13158), resourceCulture);
        }
        
        internal static string LocalizedText13176() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13176), resourceCulture);
        }
        
        internal static string LocalizedText13194() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13194), resourceCulture);
        }
        
        internal static string LocalizedText13212() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13212), resourceCulture);
        }
        
        internal static string LocalizedText13230() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13230), resourceCulture);
        }
        
        internal static string LocalizedText13248() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13248), resourceCulture);
        }
        
        internal static string LocalizedText13266() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13266), resourceCulture);
        }
        
        internal static string LocalizedText13284() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13284), resourceCulture);
        }
        
        internal static string LocalizedText13302() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13302), resourceCulture);
        }
        
        internal static string LocalizedText13320() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13320), resourceCulture);
        }
        
        internal static string LocalizedText13338() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13338), resourceCulture);
        }
        
        internal static string LocalizedText13358() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13358), resourceCulture);
        }
        
        internal static string LocalizedText13376() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13376), resourceCulture);
        }
        
        internal static string LocalizedText13394() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13394), resourceCulture);
        }
        
        internal static string LocalizedText13412() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13412), resourceCulture);
        }
        
        internal static string LocalizedText13430() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13430), resourceCulture);
        }
        
        internal static string LocalizedText13448() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13448), resourceCulture);
        }
        
        internal static string LocalizedText13466() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13466), resourceCulture);
        }
        
        internal static string LocalizedText13484() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13484), resourceCulture);
        }
        
        internal static string LocalizedText13502() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13502), resourceCulture);
        }
        
        internal static string LocalizedText13520() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13520), resourceCulture);
        }
        
        internal static string LocalizedText13538() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13538), resourceCulture);
        }
        
        internal static string LocalizedText13556() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13556), resourceCulture);
        }
        
        internal static string LocalizedText13574() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13574), resourceCulture);
        }
        
        internal static string LocalizedText13592() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13592), resourceCulture);
        }
        
        internal static string LocalizedText13610() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13610), resourceCulture);
        }
        
        internal static string LocalizedText13628() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13628), resourceCulture);
        }
        
        internal static string LocalizedText13646() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13646), resourceCulture);
        }
        
        internal static string LocalizedText13664() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13664), resourceCulture);
        }
        
        internal static string LocalizedText13682() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13682), resourceCulture);
        }
        
        internal static string LocalizedText13700() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13700), resourceCulture);
        }
        
        internal static string LocalizedText13718() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13718), resourceCulture);
        }
        
        internal static string LocalizedText13736() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13736), resourceCulture);
        }
        
        internal static string LocalizedText13754() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13754), resourceCulture);
        }
        
        internal static string LocalizedText13772() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Resolve(13772), resourceCulture);
        }
    }
}
