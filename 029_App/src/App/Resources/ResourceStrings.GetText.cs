namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class ResourceStrings {

        internal static string GetText01() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55534), resourceCulture);
        }
        
        internal static string GetText02() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39886), resourceCulture);
        }
        
        internal static string GetText03() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55552), resourceCulture);
        }
        
        internal static string GetText04() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39960), resourceCulture);
        }
        
        internal static string GetText05() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39994), resourceCulture);
        }
        
        internal static string GetText06() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40012), resourceCulture);
        }
        
        internal static string GetText07() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40030), resourceCulture);
        }
        
        internal static string GetText08() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40048), resourceCulture);
        }
        
        internal static string GetText09() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55570), resourceCulture);
        }
        
        internal static string GetText10() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40066), resourceCulture);
        }
        
        internal static string GetText11() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40084), resourceCulture);
        }
        
        internal static string GetText12() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40102), resourceCulture);
        }
        
        internal static string GetText13() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40120), resourceCulture);
        }
        
        internal static string GetText14() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40138), resourceCulture);
        }
        
        internal static string GetText15() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40156), resourceCulture);
        }
        
        internal static string GetText16() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40174), resourceCulture);
        }
        
        internal static string GetText17() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40192), resourceCulture);
        }
        
        internal static string GetText18() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40210), resourceCulture);
        }
        
        internal static string GetText19() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55588), resourceCulture);
        }
        
        internal static string GetText20() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55606), resourceCulture);
        }
        
        internal static string GetText21() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40228), resourceCulture);
        }
        
        internal static string GetText22() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40246), resourceCulture);
        }
        
        internal static string GetText23() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40264), resourceCulture);
        }
        
        internal static string GetText24() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40282), resourceCulture);
        }
        
        internal static string GetText25() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40300), resourceCulture);
        }
        
        internal static string GetText26() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40318), resourceCulture);
        }
        
        internal static string GetText27() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40336), resourceCulture);
        }
        
        internal static string GetText28() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40354), resourceCulture);
        }
        
        internal static string GetText29() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40372), resourceCulture);
        }
        
        internal static string GetText30() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40390), resourceCulture);
        }
        
        internal static string GetText31() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40408), resourceCulture);
        }
        
        internal static string GetText32() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40426), resourceCulture);
        }
        
        internal static string GetText33() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40444), resourceCulture);
        }
        
        internal static string GetText34() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40462), resourceCulture);
        }
        
        internal static string GetText35() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40480), resourceCulture);
        }
        
        internal static string GetText36() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40498), resourceCulture);
        }
        
        internal static string GetText37() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40516), resourceCulture);
        }
        
        internal static string GetText38() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40534), resourceCulture);
        }
        
        internal static string GetText39() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40552), resourceCulture);
        }
        
        internal static string GetText40() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55624), resourceCulture);
        }
        
        internal static string GetText41() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55642), resourceCulture);
        }
        
        internal static string GetText42() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55660), resourceCulture);
        }
        
        internal static string GetText43() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55678), resourceCulture);
        }
        
        internal static string GetText44() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55696), resourceCulture);
        }
        
        internal static string GetText45() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55714), resourceCulture);
        }
        
        internal static string GetText46() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55732), resourceCulture);
        }
        
        internal static string GetText47() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55750), resourceCulture);
        }
        
        internal static string GetText48() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55768), resourceCulture);
        }
        
        internal static string GetText49() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55786), resourceCulture);
        }
        
        internal static string GetText50() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40588), resourceCulture);
        }
        
        internal static string GetText51() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55804), resourceCulture);
        }
        
        internal static string GetText52() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40602), resourceCulture);
        }
        
        internal static string GetText53() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40854), resourceCulture);
        }
        
        internal static string GetText54() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40868), resourceCulture);
        }
        
        internal static string GetText55() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40886), resourceCulture);
        }
        
        internal static string GetText56() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40904), resourceCulture);
        }
        
        internal static string GetText57() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40922), resourceCulture);
        }
        
        internal static string GetText58() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40940), resourceCulture);
        }
        
        internal static string GetText59() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55822), resourceCulture);
        }
        
        internal static string GetText60() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(40994), resourceCulture);
        }
        
        internal static string GetText61() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41012), resourceCulture);
        }
        
        internal static string GetText62() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41030), resourceCulture);
        }
        
        internal static string GetText63() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41048), resourceCulture);
        }
        
        internal static string GetText64() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41066), resourceCulture);
        }
        
        internal static string GetText65() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41084), resourceCulture);
        }
        
        internal static string GetText66() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41102), resourceCulture);
        }
        
        internal static string GetText67() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41120), resourceCulture);
        }
        
        internal static string GetText68() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41138), resourceCulture);
        }
        
        internal static string GetText69() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41156), resourceCulture);
        }
        
        internal static string GetText70() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41174), resourceCulture);
        }
        
        internal static string GetText71() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41192), resourceCulture);
        }
        
        internal static string GetText72() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41210), resourceCulture);
        }
    }
}
