namespace App.Resources3 {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class LocalizedStrings {
        
        internal static string GetText01() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39358), resourceCulture);
        }
        
        internal static string GetText02() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55770), resourceCulture);
        }
        
        internal static string GetText03() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55790), resourceCulture);
        }
        
        internal static string GetText04() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55810), resourceCulture);
        }
        
        internal static string GetText05() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55830), resourceCulture);
        }
        
        internal static string GetText06() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55850), resourceCulture);
        }
        
        internal static string GetText07() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55870), resourceCulture);
        }
        
        internal static string GetText08() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55890), resourceCulture);
        }
        
        internal static string GetText09() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55910), resourceCulture);
        }
        
        internal static string GetText10() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55930), resourceCulture);
        }
        
        internal static string GetText11() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55950), resourceCulture);
        }
        
        internal static string GetText12() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55970), resourceCulture);
        }
        
        internal static string GetText13() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(55990), resourceCulture);
        }
        
        internal static string GetText14() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56010), resourceCulture);
        }
        
        internal static string GetText15() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56030), resourceCulture);
        }
        
        internal static string GetText16() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39376), resourceCulture);
        }
        
        internal static string GetText17() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39482), resourceCulture);
        }
        
        internal static string GetText18() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39498), resourceCulture);
        }
        
        internal static string GetText19() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39516), resourceCulture);
        }
        
        internal static string GetText20() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39532), resourceCulture);
        }
        
        internal static string GetText21() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39550), resourceCulture);
        }
        
        internal static string GetText22() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39568), resourceCulture);
        }
        
        internal static string GetText23() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39586), resourceCulture);
        }
        
        internal static string GetText24() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39604), resourceCulture);
        }
        
        internal static string GetText25() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39620), resourceCulture);
        }
        
        internal static string GetText26() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39638), resourceCulture);
        }
        
        internal static string GetText27() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39656), resourceCulture);
        }
        
        internal static string GetText28() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39692), resourceCulture);
        }
        
        internal static string GetText29() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39708), resourceCulture);
        }
        
        internal static string GetText30() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39726), resourceCulture);
        }
        
        internal static string GetText31() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39744), resourceCulture);
        }
        
        internal static string GetText32() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39762), resourceCulture);
        }
        
        internal static string GetText33() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39780), resourceCulture);
        }
        
        internal static string GetText34() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39798), resourceCulture);
        }
        
        internal static string GetText35() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39816), resourceCulture);
        }
        
        internal static string GetText36() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39834), resourceCulture);
        }
        
        internal static string GetText37() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39852), resourceCulture);
        }
        
        internal static string GetText38() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39870), resourceCulture);
        }
        
        internal static string GetText39() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39888), resourceCulture);
        }
        
        internal static string GetText40() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39904), resourceCulture);
        }
        
        internal static string GetText41() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39922), resourceCulture);
        }
        
        internal static string GetText42() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39940), resourceCulture);
        }
        
        internal static string GetText43() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39958), resourceCulture);
        }
        
        internal static string GetText44() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39976), resourceCulture);
        }
        
        internal static string GetText45() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(39992), resourceCulture);
        }
        
        internal static string GetText46() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40010), resourceCulture);
        }
        
        internal static string GetText47() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40028), resourceCulture);
        }
        
        internal static string GetText48() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40046), resourceCulture);
        }
        
        internal static string GetText49() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40064), resourceCulture);
        }
        
        internal static string GetText50() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40100), resourceCulture);
        }
        
        internal static string GetText51() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40116), resourceCulture);
        }
        
        internal static string GetText52() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56050), resourceCulture);
        }
        
        internal static string GetText53() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56068), resourceCulture);
        }
        
        internal static string GetText54() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40134), resourceCulture);
        }
        
        internal static string GetText55() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40270), resourceCulture);
        }
        
        internal static string GetText56() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40288), resourceCulture);
        }
        
        internal static string GetText57() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40306), resourceCulture);
        }
        
        internal static string GetText58() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40324), resourceCulture);
        }
        
        internal static string GetText59() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56086), resourceCulture);
        }
        
        internal static string GetText60() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56104), resourceCulture);
        }
        
        internal static string GetText61() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40342), resourceCulture);
        }
        
        internal static string GetText62() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40474), resourceCulture);
        }
        
        internal static string GetText63() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40510), resourceCulture);
        }
        
        internal static string GetText64() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40528), resourceCulture);
        }
        
        internal static string GetText65() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40546), resourceCulture);
        }
        
        internal static string GetText66() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56122), resourceCulture);
        }
        
        internal static string GetText67() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56140), resourceCulture);
        }
        
        internal static string GetText68() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56158), resourceCulture);
        }
        
        internal static string GetText69() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56176), resourceCulture);
        }
        
        internal static string GetText70() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56194), resourceCulture);
        }
        
        internal static string GetText71() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(56212), resourceCulture);
        }
        
        internal static string GetText72() {
            return ResourceManager.GetString(ResourceKeys.KeyResolver.Resolve(40564), resourceCulture);
        }
    }
}
