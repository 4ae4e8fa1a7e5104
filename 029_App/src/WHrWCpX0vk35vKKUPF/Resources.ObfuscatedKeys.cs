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
            return vWiwTV1102j.GetString("BFhcD5e2sEZ", niVcDdNvpYK);
        }
        
        internal static string DVGcDM6Aji0() {
            return vWiwTV1102j.GetString("DVGcDM6Aji0", niVcDdNvpYK);
        }
        
        internal static string IqrcDrimPSS() {
            return vWiwTV1102j.GetString("IqrcDrimPSS", niVcDdNvpYK);
        }
        
        internal static string IROcD6AWSVG() {
            return vWiwTV1102j.GetString("IROcD6AWSVG", niVcDdNvpYK);
        }
        
        internal static string iGncDoqanIu() {
            return vWiwTV1102j.GetString("iGncDoqanIu", niVcDdNvpYK);
        }
        
        internal static string cWUcD7vhaTj() {
            return vWiwTV1102j.GetString("cWUcD7vhaTj", niVcDdNvpYK);
        }
        
        internal static string acNcD1idK2B() {
            return vWiwTV1102j.GetString("acNcD1idK2B", niVcDdNvpYK);
        }
        
        internal static string QIicMykkrmJ() {
            return vWiwTV1102j.GetString("QIicMykkrmJ", niVcDdNvpYK);
        }
        
        internal static string yn2cDeHuRLr() {
            return vWiwTV1102j.GetString("yn2cDeHuRLr", niVcDdNvpYK);
        }
        
        internal static string VOCcDEkD81K() {
            return vWiwTV1102j.GetString("VOCcDEkD81K", niVcDdNvpYK);
        }
        
        internal static string sDPcDi6Q33v() {
            return vWiwTV1102j.GetString("sDPcDi6Q33v", niVcDdNvpYK);
        }
        
        internal static string YEicDV3VS51() {
            return vWiwTV1102j.GetString("YEicDV3VS51", niVcDdNvpYK);
        }
        
        internal static string v7tcDIMuB5s() {
            return vWiwTV1102j.GetString("v7tcDIMuB5s", niVcDdNvpYK);
        }
        
        internal static string fEjcDcE5EZU() {
            return vWiwTV1102j.GetString("fEjcDcE5EZU", niVcDdNvpYK);
        }
        
        internal static string Sl1cDueQbEX() {
            return vWiwTV1102j.GetString("Sl1cDueQbEX", niVcDdNvpYK);
        }
        
        internal static string ULZcM221Q1e() {
            return vWiwTV1102j.GetString("ULZcM221Q1e", niVcDdNvpYK);
        }
        
        internal static string W86cMZp5soQ() {
            return vWiwTV1102j.GetString("W86cMZp5soQ", niVcDdNvpYK);
        }
        
        internal static string vtpcMbqCXQc() {
            return vWiwTV1102j.GetString("vtpcMbqCXQc", niVcDdNvpYK);
        }
        
        internal static string h5ScMBqTVI1() {
            return vWiwTV1102j.GetString("h5ScMBqTVI1", niVcDdNvpYK);
        }
        
        internal static string vM8cMf7vhHm() {
            return vWiwTV1102j.GetString("vM8cMf7vhHm", niVcDdNvpYK);
        }
        
        internal static string TGicMpF4QDg() {
            return vWiwTV1102j.GetString("TGicMpF4QDg", niVcDdNvpYK);
        }
        
        internal static string evacMkYQ5pM() {
            return vWiwTV1102j.GetString("evacMkYQ5pM", niVcDdNvpYK);
        }
        
        internal static string napcMWVmYIO() {
            return vWiwTV1102j.GetString("napcMWVmYIO", niVcDdNvpYK);
        }
        
        internal static string EsRcMFgNZuH() {
            return vWiwTV1102j.GetString("EsRcMFgNZuH", niVcDdNvpYK);
        }
        
        internal static string zgecMYU37EA() {
            return vWiwTV1102j.GetString("zgecMYU37EA", niVcDdNvpYK);
        }
        
        internal static string JnXcM8qvM7D() {
            return vWiwTV1102j.GetString("JnXcM8qvM7D", niVcDdNvpYK);
        }
        
        internal static string sqscMNpECop() {
            return vWiwTV1102j.GetString("sqscMNpECop", niVcDdNvpYK);
        }
        
        internal static string L8IcMAYkTSo() {
            return vWiwTV1102j.GetString("L8IcMAYkTSo", niVcDdNvpYK);
        }
        
        internal static string uNNcMPJ1q6p() {
            return vWiwTV1102j.GetString("uNNcMPJ1q6p", niVcDdNvpYK);
        }
        
        internal static string ebucMSbf5Fk() {
            return vWiwTV1102j.GetString("ebucMSbf5Fk", niVcDdNvpYK);
        }
        
        internal static string q39cMjndORp() {
            return vWiwTV1102j.GetString("q39cMjndORp", niVcDdNvpYK);
        }
        
        internal static string VtscMolnOwh() {
            return vWiwTV1102j.GetString("VtscMolnOwh", niVcDdNvpYK);
        }
        
        internal static string BiLcMrFJXZG() {
            return vWiwTV1102j.GetString("BiLcMrFJXZG", niVcDdNvpYK);
        }
        
        internal static string Cm4cM7N482D() {
            return vWiwTV1102j.GetString("Cm4cM7N482D", niVcDdNvpYK);
        }
        
        internal static string nwOcM1w5R7Z() {
            return vWiwTV1102j.GetString("nwOcM1w5R7Z", niVcDdNvpYK);
        }
        
        internal static string zE2cMifb108() {
            return vWiwTV1102j.GetString("zE2cMifb108", niVcDdNvpYK);
        }
        
        internal static string siJcMVFso52() {
            return vWiwTV1102j.GetString("siJcMVFso52", niVcDdNvpYK);
        }
        
        internal static string kehcME1iKnD() {
            return vWiwTV1102j.GetString("kehcME1iKnD", niVcDdNvpYK);
        }
        
        internal static string TuecDjYeAul() {
            return vWiwTV1102j.GetString("TuecDjYeAul", niVcDdNvpYK);
        }
    }
}
