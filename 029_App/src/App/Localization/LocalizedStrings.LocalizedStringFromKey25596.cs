namespace App.Localization
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class LocalizedStrings {
        
        internal static string LocalizedString013() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25596), resourceCulture);
        }
        
        internal static string LocalizedString023() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25614), resourceCulture);
        }
        
        internal static string LocalizedString03() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11252), resourceCulture);
        }
        
        internal static string LocalizedString042() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11270), resourceCulture);
        }
        
        internal static string LocalizedString053() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11324), resourceCulture);
        }
        
        internal static string LocalizedString06() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11342), resourceCulture);
        }
        
        internal static string LocalizedString073() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11378), resourceCulture);
        }
        
        internal static string LocalizedString083() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11396), resourceCulture);
        }
        
        internal static string LocalizedString09() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11414), resourceCulture);
        }
        
        internal static string LocalizedString103() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11432), resourceCulture);
        }
        
        internal static string LocalizedString112() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11450), resourceCulture);
        }
        
        internal static string LocalizedString12() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11468), resourceCulture);
        }
        
        internal static string LocalizedString13() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11486), resourceCulture);
        }
        
        internal static string LocalizedString142() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11504), resourceCulture);
        }
        
        internal static string LocalizedString15() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11540), resourceCulture);
        }
        
        internal static string LocalizedString162() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11828), resourceCulture);
        }
        
        internal static string LocalizedString17() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11846), resourceCulture);
        }
        
        internal static string LocalizedString18() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11864), resourceCulture);
        }
        
        internal static string LocalizedString192() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11882), resourceCulture);
        }
        
        internal static string LocalizedString202() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11900), resourceCulture);
        }
        
        internal static string LocalizedString212() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25632), resourceCulture);
        }
        
        internal static string LocalizedString222() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25650), resourceCulture);
        }
        
        internal static string LocalizedString23() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11918), resourceCulture);
        }
        
        internal static string LocalizedString242() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11936), resourceCulture);
        }
        
        internal static string LocalizedString252() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11954), resourceCulture);
        }
        
        internal static string LocalizedString262() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(11992), resourceCulture);
        }
        
        internal static string LocalizedString272() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25668), resourceCulture);
        }
        
        internal static string LocalizedString282() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25686), resourceCulture);
        }
        
        internal static string LocalizedString292() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12010), resourceCulture);
        }
        
        internal static string LocalizedString302() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12028), resourceCulture);
        }
        
        internal static string LocalizedString312() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12046), resourceCulture);
        }
        
        internal static string LocalizedString322() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12064), resourceCulture);
        }
        
        internal static string LocalizedString332() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12082), resourceCulture);
        }
        
        internal static string LocalizedString34() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12100), resourceCulture);
        }
        
        internal static string LocalizedString352() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12118), resourceCulture);
        }
        
        internal static string LocalizedString362() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12136), resourceCulture);
        }
        
        internal static string LocalizedString372() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12154), resourceCulture);
        }
        
        internal static string LocalizedString38() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12172), resourceCulture);
        }
        
        internal static string LocalizedString392() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12190), resourceCulture);
        }
        
        internal static string LocalizedString402() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12208), resourceCulture);
        }
        
        internal static string LocalizedString41() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12226), resourceCulture);
        }
        
        internal static string LocalizedString422() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12244), resourceCulture);
        }
        
        internal static string LocalizedString432() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12262), resourceCulture);
        }
        
        internal static string LocalizedString442() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12280), resourceCulture);
        }
        
        internal static string LocalizedString45() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12298), resourceCulture);
        }
        
        internal static string LocalizedString46() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12316), resourceCulture);
        }
        
        internal static string LocalizedString47() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12496), resourceCulture);
        }
        
        internal static string LocalizedString48() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12514), resourceCulture);
        }
        
        internal static string LocalizedString49() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12532), resourceCulture);
        }
        
        internal static string LocalizedString50() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12570), resourceCulture);
        }
        
        internal static string LocalizedString51() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12608), resourceCulture);
        }
        
        internal static string LocalizedString52() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12646), resourceCulture);
        }
        
        internal static string LocalizedString53() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12684), resourceCulture);
        }
        
        internal static string LocalizedString542() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12722), resourceCulture);
        }
        
        internal static string LocalizedString55() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12740), resourceCulture);
        }
        
        internal static string LocalizedString562() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12778), resourceCulture);
        }
        
        internal static string LocalizedString572() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12816), resourceCulture);
        }
        
        internal static string LocalizedString58() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12854), resourceCulture);
        }
        
        internal static string LocalizedString59() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12892), resourceCulture);
        }
        
        internal static string LocalizedString602() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12930), resourceCulture);
        }
        
        internal static string LocalizedString612() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25704), resourceCulture);
        }
        
        internal static string LocalizedString622() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25722), resourceCulture);
        }
        
        internal static string LocalizedString632() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25740), resourceCulture);
        }
        
        internal static string LocalizedString64() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12968), resourceCulture);
        }
        
        internal static string LocalizedString652() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(12986), resourceCulture);
        }
        
        internal static string LocalizedString662() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13004), resourceCulture);
        }
        
        internal static string LocalizedString672() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13022), resourceCulture);
        }
        
        internal static string LocalizedString682() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13040), resourceCulture);
        }
        
        internal static string LocalizedString692() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13094), resourceCulture);
        }
        
        internal static string LocalizedString70() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13112), resourceCulture);
        }
        
        internal static string LocalizedString71() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13130), resourceCulture);
        }
        
        internal static string LocalizedString72() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13148), resourceCulture);
        }
        
        internal static string LocalizedString73() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13166), resourceCulture);
        }
        
        internal static string LocalizedString74() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(13184), resourceCulture);
        }
        
        internal static string LocalizedString75() {
            return ResourceManager.GetString(KeyRegistry.KeyTable.Lookup(25758), resourceCulture);
        }
    }
}
