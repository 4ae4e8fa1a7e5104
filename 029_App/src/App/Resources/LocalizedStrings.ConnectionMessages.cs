namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class LocalizedStrings {
        
        internal static string LocalizedString013() {
            return ResourceManager.GetString("g2Yqf87QHWj4WIDsJd", resourceCulture);
        }
        
        internal static string MqttServersConfigFile() {
            return ResourceManager.GetString("f9Fatrdiu4", resourceCulture);
        }
        
        internal static string ConnectFailed() {
            return ResourceManager.GetString("rHnab5vSI1", resourceCulture);
        }
        
        internal static string InitFailedMessage() {
            return ResourceManager.GetString("MosamJ7Bep", resourceCulture);
        }
        
        internal static string LocalizedString052() {
            return ResourceManager.GetString("UlGa6SxuR5", resourceCulture);
        }
        
        internal static string LocalizedString06() {
            return ResourceManager.GetString("GeQa3COHh8", resourceCulture);
        }
        
        internal static string LocalizedString07() {
            return ResourceManager.GetString("D8HaMms9Lb", resourceCulture);
        }
        
        internal static string LocalizedString083() {
            return ResourceManager.GetString("dPyac7q0LU", resourceCulture);
        }
        
        internal static string LocalizedString092() {
            return ResourceManager.GetString("tQyawBVeCf", resourceCulture);
        }
        
        internal static string LocalizedString102() {
            return ResourceManager.GetString("qaYareiAIN", resourceCulture);
        }
        
        internal static string LocalizedString11() {
            return ResourceManager.GetString("Q9EanEwNSL", resourceCulture);
        }
        
        internal static string LocalizedString12() {
            return ResourceManager.GetString("MVlav7MAcU", resourceCulture);
        }
        
        internal static string LocalizedString13() {
            return ResourceManager.GetString("HOKazWKWRu", resourceCulture);
        }
        
        internal static string LocalizedString143() {
            return ResourceManager.GetString("kmh15xDyJa", resourceCulture);
        }
        
        internal static string LocalizedString15() {
            return ResourceManager.GetString("iGU1S91JgH", resourceCulture);
        }
        
        internal static string LocalizedString16() {
            return ResourceManager.GetString("PU11LJQLRa", resourceCulture);
        }
        
        internal static string LocalizedString172() {
            return ResourceManager.GetString("zs818is4ZU", resourceCulture);
        }
        
        internal static string LocalizedString182() {
            return ResourceManager.GetString("i1J1FAD8DF", resourceCulture);
        }
        
        internal static string LocalizedString193() {
            return ResourceManager.GetString("nvb1Z1PtT2", resourceCulture);
        }
        
        internal static string LocalizedString203() {
            return ResourceManager.GetString("hKd1iIQYNc", resourceCulture);
        }
        
        internal static string LocalizedString213() {
            return ResourceManager.GetString("m8N1WIR8te", resourceCulture);
        }
        
        internal static string LocalizedString22() {
            return ResourceManager.GetString("LnB1e4I57E", resourceCulture);
        }
        
        internal static string LocalizedString233() {
            return ResourceManager.GetString("rZf1HqX0cY", resourceCulture);
        }
        
        internal static string LocalizedString24() {
            return ResourceManager.GetString("DNw1OhtPXL", resourceCulture);
        }
        
        internal static string LocalizedString252() {
            return ResourceManager.GetString("fYn10nqXDQ", resourceCulture);
        }
        
        internal static string LocalizedString26() {
            return ResourceManager.GetString("XnD1TKWmOP", resourceCulture);
        }
        
        internal static string LocalizedString272() {
            return ResourceManager.GetString("SK51JAnJCs", resourceCulture);
        }
        
        internal static string LocalizedString283() {
            return ResourceManager.GetString("emh11agxIS", resourceCulture);
        }
        
        internal static string LocalizedString29() {
            return ResourceManager.GetString("Bs81h1VBpg", resourceCulture);
        }
        
        internal static string LocalizedString303() {
            return ResourceManager.GetString("lWb1B0GiHB", resourceCulture);
        }
        
        internal static string LocalizedString313() {
            return ResourceManager.GetString("r8N1G9N00c", resourceCulture);
        }
        
        internal static string LocalizedString32() {
            return ResourceManager.GetString("WxE1ILqseA", resourceCulture);
        }
        
        internal static string LocalizedString332() {
            return ResourceManager.GetString("jUy1tmGd0Q", resourceCulture);
        }
        
        internal static string LocalizedString343() {
            return ResourceManager.GetString("xFZ1bsx2Fh", resourceCulture);
        }
        
        internal static string LocalizedString35() {
            return ResourceManager.GetString("dvP1m6dQnW", resourceCulture);
        }
        
        internal static string LocalizedString36() {
            return ResourceManager.GetString("aet16ygdfI", resourceCulture);
        }
        
        internal static string LocalizedString372() {
            return ResourceManager.GetString("dxj13Wm1i2", resourceCulture);
        }
        
        internal static string LocalizedString383() {
            return ResourceManager.GetString("wqC1M9FdVX", resourceCulture);
        }
        
        internal static string LocalizedString392() {
            return ResourceManager.GetString("ntb1cIkcQY", resourceCulture);
        }
        
        internal static string LocalizedString403() {
            return ResourceManager.GetString("rqp1wjJa9b", resourceCulture);
        }
        
        internal static string LocalizedString41() {
            return ResourceManager.GetString("NOx1rHuMHX", resourceCulture);
        }
        
        internal static string LocalizedString422() {
            return ResourceManager.GetString("XL21nHsJCc", resourceCulture);
        }
        
        internal static string LocalizedString432() {
            return ResourceManager.GetString("fV11vBtvSP", resourceCulture);
        }
        
        internal static string LocalizedString442() {
            return ResourceManager.GetString("Xlg1zpvQv4", resourceCulture);
        }
        
        internal static string LocalizedString45() {
            return ResourceManager.GetString("BD6d5WdncJ", resourceCulture);
        }
        
        internal static string LocalizedString46() {
            return ResourceManager.GetString("EhNdSWHdg8", resourceCulture);
        }
        
        internal static string LocalizedString472() {
            return ResourceManager.GetString("uqndL40D0u", resourceCulture);
        }
        
        internal static string LocalizedString48() {
            return ResourceManager.GetString("KQfd8p9kfm", resourceCulture);
        }
        
        internal static string LocalizedString492() {
            return ResourceManager.GetString("cBNdFa2Zrk", resourceCulture);
        }
        
        internal static string LocalizedString50() {
            return ResourceManager.GetString("CTTdZ7cSoa", resourceCulture);
        }
        
        internal static string LocalizedString51() {
            return ResourceManager.GetString("MsSdi7OhVM", resourceCulture);
        }
        
        internal static string LocalizedString522() {
            return ResourceManager.GetString("vAidWqD4gy", resourceCulture);
        }
        
        internal static string LocalizedString532() {
            return ResourceManager.GetString("oqpdeOluLW", resourceCulture);
        }
        
        internal static string LocalizedString542() {
            return ResourceManager.GetString("z6sdHHsmUq", resourceCulture);
        }
        
        internal static string LocalizedString553() {
            return ResourceManager.GetString("aLHdOR7Mom", resourceCulture);
        }
        
        internal static string LocalizedString563() {
            return ResourceManager.GetString("v2rd0btK9n", resourceCulture);
        }
        
        internal static string LocalizedString573() {
            return ResourceManager.GetString("zZvdT19cpW", resourceCulture);
        }
        
        internal static string LocalizedString582() {
            return ResourceManager.GetString("VvDdJ4jmSA", resourceCulture);
        }
        
        internal static string LocalizedString59() {
            return ResourceManager.GetString("TLwd1lI8du", resourceCulture);
        }
        
        internal static string LocalizedString60() {
            return ResourceManager.GetString("ji2dhDRSjC", resourceCulture);
        }
        
        internal static string NotifyFailedText() {
            return ResourceManager.GetString("LfedBF8rlo", resourceCulture);
        }
        
        internal static string LocalizedString62() {
            return ResourceManager.GetString("EZGdGSfhco", resourceCulture);
        }
        
        internal static string LocalizedString632() {
            return ResourceManager.GetString("em7dIk8DU6", resourceCulture);
        }
        
        internal static string LocalizedString64() {
            return ResourceManager.GetString("KdjdtbDWjj", resourceCulture);
        }
        
        internal static string LocalizedString652() {
            return ResourceManager.GetString("dPudbBZ9L6", resourceCulture);
        }
        
        internal static string LocalizedString662() {
            return ResourceManager.GetString("t2OdmOyJIi", resourceCulture);
        }
        
        internal static string CommModuleVersionCheckFailed() {
            return ResourceManager.GetString("pbed6GjaT0", resourceCulture);
        }
        
        internal static string LocalizedString682() {
            return ResourceManager.GetString("fBsd3SPuJD", resourceCulture);
        }
        
        internal static string LocalizedString69() {
            return ResourceManager.GetString("CEmdMmEaMQ", resourceCulture);
        }
        
        internal static string LocalizedString702() {
            return ResourceManager.GetString("j2GdcgONWj", resourceCulture);
        }
        
        internal static string LocalizedString712() {
            return ResourceManager.GetString("n1gdwnWnMm", resourceCulture);
        }
        
        internal static string LocalizedString722() {
            return ResourceManager.GetString("wIvdrokuWR", resourceCulture);
        }
        
        internal static string LocalizedString73() {
            return ResourceManager.GetString("LaZdnBkhPj", resourceCulture);
        }
    }
}
