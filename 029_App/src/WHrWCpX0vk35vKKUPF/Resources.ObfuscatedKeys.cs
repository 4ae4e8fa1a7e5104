namespace WHrWCpX0vk35vKKUPF {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {
        
        internal static string BFhcD5e2sEZ() {
            return ResourceManager.GetString("BFhcD5e2sEZ", resourceCulture);
        }
        
        internal static string DVGcDM6Aji0() {
            return ResourceManager.GetString("DVGcDM6Aji0", resourceCulture);
        }
        
        internal static string IqrcDrimPSS() {
            return ResourceManager.GetString("IqrcDrimPSS", resourceCulture);
        }
        
        internal static string IROcD6AWSVG() {
            return ResourceManager.GetString("IROcD6AWSVG", resourceCulture);
        }
        
        internal static string iGncDoqanIu() {
            return ResourceManager.GetString("iGncDoqanIu", resourceCulture);
        }
        
        internal static string cWUcD7vhaTj() {
            return ResourceManager.GetString("cWUcD7vhaTj", resourceCulture);
        }
        
        internal static string acNcD1idK2B() {
            return ResourceManager.GetString("acNcD1idK2B", resourceCulture);
        }
        
        internal static string QIicMykkrmJ() {
            return ResourceManager.GetString("QIicMykkrmJ", resourceCulture);
        }
        
        internal static string yn2cDeHuRLr() {
            return ResourceManager.GetString("yn2cDeHuRLr", resourceCulture);
        }
        
        internal static string VOCcDEkD81K() {
            return ResourceManager.GetString("VOCcDEkD81K", resourceCulture);
        }
        
        internal static string sDPcDi6Q33v() {
            return ResourceManager.GetString("sDPcDi6Q33v", resourceCulture);
        }
        
        internal static string YEicDV3VS51() {
            return ResourceManager.GetString("YEicDV3VS51", resourceCulture);
        }
        
        internal static string v7tcDIMuB5s() {
            return ResourceManager.GetString("v7tcDIMuB5s", resourceCulture);
        }
        
        internal static string fEjcDcE5EZU() {
            return ResourceManager.GetString("fEjcDcE5EZU", resourceCulture);
        }
        
        internal static string Sl1cDueQbEX() {
            return ResourceManager.GetString("Sl1cDueQbEX", resourceCulture);
        }
        
        internal static string ULZcM221Q1e() {
            return ResourceManager.GetString("ULZcM221Q1e", resourceCulture);
        }
        
        internal static string W86cMZp5soQ() {
            return ResourceManager.GetString("W86cMZp5soQ", resourceCulture);
        }
        
        internal static string vtpcMbqCXQc() {
            return ResourceManager.GetString("vtpcMbqCXQc", resourceCulture);
        }
        
        internal static string h5ScMBqTVI1() {
            return ResourceManager.GetString("h5ScMBqTVI1", resourceCulture);
        }
        
        internal static string vM8cMf7vhHm() {
            return ResourceManager.GetString("vM8cMf7vhHm", resourceCulture);
        }
        
        internal static string TGicMpF4QDg() {
            return ResourceManager.GetString("TGicMpF4QDg", resourceCulture);
        }
        
        internal static string evacMkYQ5pM() {
            return ResourceManager.GetString("evacMkYQ5pM", resourceCulture);
        }
        
        internal static string napcMWVmYIO() {
            return ResourceManager.GetString("napcMWVmYIO", resourceCulture);
        }
        
        internal static string EsRcMFgNZuH() {
            return ResourceManager.GetString("EsRcMFgNZuH", resourceCulture);
        }
        
        internal static string zgecMYU37EA() {
            return ResourceManager.GetString("zgecMYU37EA", resourceCulture);
        }
        
        internal static string JnXcM8qvM7D() {
            return ResourceManager.GetString("JnXcM8qvM7D", resourceCulture);
        }
        
        internal static string sqscMNpECop() {
            return ResourceManager.GetString("sqscMNpECop", resourceCulture);
        }
        
        internal static string L8IcMAYkTSo() {
            return ResourceManager.GetString("L8IcMAYkTSo", resourceCulture);
        }
        
        internal static string uNNcMPJ1q6p() {
            return ResourceManager.GetString("uNNcMPJ1q6p", resourceCulture);
        }
        
        internal static string ebucMSbf5Fk() {
            return ResourceManager.GetString("ebucMSbf5Fk", resourceCulture);
        }
        
        internal static string q39cMjndORp() {
            return ResourceManager.GetString("q39cMjndORp", resourceCulture);
        }
        
        internal static string VtscMolnOwh() {
            return ResourceManager.GetString("VtscMolnOwh", resourceCulture);
        }
        
        internal static string BiLcMrFJXZG() {
            return ResourceManager.GetString("BiLcMrFJXZG", resourceCulture);
        }
        
        internal static string Cm4cM7N482D() {
            return ResourceManager.GetString("Cm4cM7N482D", resourceCulture);
        }
        
        internal static string nwOcM1w5R7Z() {
            return ResourceManager.GetString("nwOcM1w5R7Z", resourceCulture);
        }
        
        internal static string zE2cMifb108() {
            return ResourceManager.GetString("zE2cMifb108", resourceCulture);
        }
        
        internal static string siJcMVFso52() {
            return ResourceManager.GetString("siJcMVFso52", resourceCulture);
        }
        
        internal static string kehcME1iKnD() {
            return ResourceManager.GetString("kehcME1iKnD", resourceCulture);
        }
        
        internal static string TuecDjYeAul() {
            return ResourceManager.GetString("TuecDjYeAul", resourceCulture);
        }
    }
}
