namespace App.Resources3 {
    internal partial class LocalizedStrings {
        
        internal static string ResourceText01() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38806), resourceCulture);
        }
        
        internal static string ResourceText02() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38824), resourceCulture);
        }
        
        internal static string ResourceText032() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38842), resourceCulture);
        }
        
        internal static string ResourceText04() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(38858), resourceCulture);
        }
        
        internal static string ResourceText05() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39038), resourceCulture);
        }
        
        internal static string ResourceText062() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39056), resourceCulture);
        }
        
        internal static string ResourceText072() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39074), resourceCulture);
        }
        
        internal static string ResourceText08() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39092), resourceCulture);
        }
        
        internal static string ResourceText092() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39110), resourceCulture);
        }
        
        internal static string ResourceText10() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39128), resourceCulture);
        }
        
        internal static string ResourceText112() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39148), resourceCulture);
        }
        
        internal static string ResourceText12() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39166), resourceCulture);
        }

        internal static string ResourceText13() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39184), resourceCulture);
        }
        
        internal static string ResourceText142() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39202), resourceCulture);
        }
        
        internal static string ResourceText15() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39220), resourceCulture);
        }
        
        internal static string ResourceText162() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39236), resourceCulture);
        }
        
        internal static string ResourceText17() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39254), resourceCulture);
        }
        
        internal static string ResourceText182() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39272), resourceCulture);
        }
        
        internal static string ResourceText19() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54760), resourceCulture);
        }
        
        internal static string ResourceText202() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54778), resourceCulture);
        }
        
        internal static string ResourceText212() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54798), resourceCulture);
        }
        
        internal static string ResourceText222() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54818), resourceCulture);
        }
        
        internal static string ResourceText232() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54838), resourceCulture);
        }
        
        internal static string ResourceText242() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54858), resourceCulture);
        }
        
        internal static string ResourceText25() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54878), resourceCulture);
        }
        
        internal static string ResourceText26() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54898), resourceCulture);
        }
        
        internal static string ResourceText27() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54918), resourceCulture);
        }
        
        internal static string ResourceText28() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54938), resourceCulture);
        }
        
        internal static string ResourceText292() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39286), resourceCulture);
        }
        
        internal static string ResourceText302() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54958), resourceCulture);
        }
        
        internal static string ResourceText312() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54978), resourceCulture);
        }
        
        internal static string ResourceText32() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(54998), resourceCulture);
        }
        
        internal static string ResourceText332() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55018), resourceCulture);
        }
        
        internal static string ResourceText342() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55038), resourceCulture);
        }
        
        internal static string ResourceText35() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55058), resourceCulture);
        }
        
        internal static string ResourceText362() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55078), resourceCulture);
        }
        
        internal static string ResourceText372() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55098), resourceCulture);
        }
        
        internal static string ResourceText38() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55118), resourceCulture);
        }
        
        internal static string ResourceText392() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39304), resourceCulture);
        }
        
        internal static string ResourceText40() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55138), resourceCulture);
        }
        
        internal static string ResourceText41() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55158), resourceCulture);
        }
        
        internal static string ResourceText422() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55178), resourceCulture);
        }
        
        internal static string ResourceText43() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55198), resourceCulture);
        }
        
        internal static string ResourceText44() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55218), resourceCulture);
        }
        
        internal static string ResourceText452() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55238), resourceCulture);
        }
        
        internal static string ResourceText462() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39322), resourceCulture);
        }
        
        internal static string ResourceText47() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55258), resourceCulture);
        }
        
        internal static string ResourceText48() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55278), resourceCulture);
        }
        
        internal static string ResourceText492() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55298), resourceCulture);
        }
        
        internal static string ResourceText502() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55318), resourceCulture);
        }
        
        internal static string ResourceText51() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55338), resourceCulture);
        }
        
        internal static string ResourceText522() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55358), resourceCulture);
        }
        
        internal static string ResourceText53() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55380), resourceCulture);
        }
        
        internal static string ResourceText54() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55400), resourceCulture);
        }
        
        internal static string ResourceText55() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55422), resourceCulture);
        }
        
        internal static string ResourceText56() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55442), resourceCulture);
        }
        
        internal static string ResourceText572() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55464), resourceCulture);
        }
        
        internal static string ResourceText582() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55486), resourceCulture);
        }

        internal static string ResourceText59() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55506), resourceCulture);
        }
        
        internal static string ResourceText60() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55528), resourceCulture);
        }
        
        internal static string ResourceText612() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55550), resourceCulture);
        }
        
        internal static string ResourceText62() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39340), resourceCulture);
        }
        
        internal static string ResourceText63() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55570), resourceCulture);
        }
        
        internal static string ResourceText64() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55590), resourceCulture);
        }

        internal static string ResourceText65() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55610), resourceCulture);
        }

        internal static string ResourceText662() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55630), resourceCulture);
        }
        
        internal static string ResourceText672() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55650), resourceCulture);
        }
        
        internal static string ResourceText68() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55670), resourceCulture);
        }
        
        internal static string ResourceText69() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55690), resourceCulture);
        }
        
        internal static string ResourceText702() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55710), resourceCulture);
        }
        
        internal static string ResourceText71() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55730), resourceCulture);
        }
        
        internal static string ResourceText72() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55750), resourceCulture);
        }
    }
}
