namespace App.Resources {
    internal partial class LocalizedStrings {
        
        internal static string ResourceText41266() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41266), resourceCulture);
        }
        
        internal static string ResourceText41280() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41280), resourceCulture);
        }
        
        internal static string ResourceText41298() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41298), resourceCulture);
        }
        
        internal static string ResourceText41316() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41316), resourceCulture);
        }
        
        internal static string ResourceText41334() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41334), resourceCulture);
        }
        
        internal static string ResourceText41352() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41352), resourceCulture);
        }
        
        internal static string ResourceText41370() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41370), resourceCulture);
        }
        
        internal static string ResourceText41388() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41388), resourceCulture);
        }
        
        internal static string ResourceText41406() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41406), resourceCulture);
        }
        
        internal static string ResourceText41424() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41424), resourceCulture);
        }
        
        internal static string ResourceText41442() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41442), resourceCulture);
        }
        
        internal static string ResourceText41460() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41460), resourceCulture);
        }
        
        internal static string ResourceText41478() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41478), resourceCulture);
        }
        
        internal static string ResourceText41496() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41496), resourceCulture);
        }
        
        internal static string ResourceText41514() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41514), resourceCulture);
        }
        
        internal static string ResourceText41532() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41532), resourceCulture);
        }
        
        internal static string ResourceText41546() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41546), resourceCulture);
        }
        
        internal static string ResourceText41564() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41564), resourceCulture);
        }
        
        internal static string ResourceText41582() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41582), resourceCulture);
        }
        
        internal static string ResourceText41600() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41600), resourceCulture);
        }
        
        internal static string ResourceText41618() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41618), resourceCulture);
        }
        
        internal static string ResourceText41636() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41636), resourceCulture);
        }
        
        internal static string ResourceText41654() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41654), resourceCulture);
        }
        
        internal static string ResourceText41672() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41672), resourceCulture);
        }
        
        internal static string ResourceText41690() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41690), resourceCulture);
        }
        
        internal static string ResourceText41708() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41708), resourceCulture);
        }
        
        internal static string ResourceText41726() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41726), resourceCulture);
        }
        
        internal static string ResourceText41744() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41744), resourceCulture);
        }
        
        internal static string ResourceText41762() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41762), resourceCulture);
        }
        
        internal static string ResourceText41780() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41780), resourceCulture);
        }
        
        internal static string ResourceText41798() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41798), resourceCulture);
        }
        
        internal static string ResourceText41816() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41816), resourceCulture);
        }
        
        internal static string ResourceText41834() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41834), resourceCulture);
        }
        
        internal static string ResourceText41852() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41852), resourceCulture);
        }
        
        internal static string ResourceText41870() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41870), resourceCulture);
        }
        
        internal static string ResourceText41888() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41888), resourceCulture);
        }
        
        internal static string ResourceText41906() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41906), resourceCulture);
        }
        
        internal static string ResourceText41924() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41924), resourceCulture);
        }
        
        internal static string ResourceText41942() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41942), resourceCulture);
        }
        
        internal static string ResourceText41960() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41960), resourceCulture);
        }
        
        internal static string ResourceText41978() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41978), resourceCulture);
        }
        
        internal static string ResourceText41996() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(41996), resourceCulture);
        }
        
        internal static string ResourceText42014() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42014), resourceCulture);
        }
        
        internal static string ResourceText42032() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42032), resourceCulture);
        }
        
        internal static string ResourceText42050() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42050), resourceCulture);
        }
        
        internal static string ResourceText42068() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42068), resourceCulture);
        }
        
        internal static string ResourceText42086() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42086), resourceCulture);
        }
        
        internal static string ResourceText42104() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42104), resourceCulture);
        }
        
        internal static string ResourceText42122() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42122), resourceCulture);
        }
        
        internal static string ResourceText42142() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42142), resourceCulture);
        }
        
        internal static string ResourceText42160() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42160), resourceCulture);
        }
        
        internal static string ResourceText42178() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42178), resourceCulture);
        }
        
        internal static string ResourceText42196() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42196), resourceCulture);
        }
        
        internal static string ResourceText42214() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42214), resourceCulture);
        }
        
        internal static string ResourceText42232() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42232), resourceCulture);
        }
        
        internal static string ResourceText42250() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42250), resourceCulture);
        }
        
        internal static string ResourceText42268() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42268), resourceCulture);
        }
        
        internal static string ResourceText42286() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42286), resourceCulture);
        }
        
        internal static string ResourceText42304() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42304), resourceCulture);
        }
        
        internal static string ResourceText42322() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42322), resourceCulture);
        }
        
        internal static string ResourceText42340() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42340), resourceCulture);
        }
        
        internal static string ResourceText42358() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42358), resourceCulture);
        }
        
        internal static string ResourceText42376() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42376), resourceCulture);
        }
        
        internal static string ResourceText42394() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42394), resourceCulture);
        }
        
        internal static string ResourceText42412() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42412), resourceCulture);
        }
        
        internal static string ResourceText42430() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42430), resourceCulture);
        }
        
        internal static string ResourceText42448() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42448), resourceCulture);
        }
        
        internal static string ResourceText42466() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42466), resourceCulture);
        }
        
        internal static string ResourceText42484() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42484), resourceCulture);
        }
        
        internal static string ResourceText42502() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42502), resourceCulture);
        }
        
        internal static string ResourceText42520() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42520), resourceCulture);
        }
        
        internal static string ResourceText42538() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(42538), resourceCulture);
        }
    }
}
