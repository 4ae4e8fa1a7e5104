namespace Privonex.Platform.Domain.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {

        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text01() {
            // The key string is passed exactly as written and must match an entry name in the
            // resource table character for character. Renaming the entry without changing this
            // literal, or the reverse, breaks the link between this method and its text. Nothing
            // is cached here, so every call does a fresh lookup with whatever the second argument
            // holds at that moment. If the selected culture changes between calls, later calls may
            // return text in a different language.
            return vWiwTV1102j.GetString("TuNwpcaVU1A", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text02() {
            // The NoInlining attribute on each of these methods stops the JIT from inlining the
            // body into callers. Every call therefore runs as a separate method frame. Keep the
            // attribute if callers or stack traces are expected to see these methods as distinct
            // calls.
            return vWiwTV1102j.GetString("AM3wpetM2f4", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text03() {
            // All of these accessors share the same lookup object and the same second argument,
            // and differ only in the key literal. Adding a new accessor means giving it a key that
            // is distinct from every other key here. Two methods with the same key would always
            // return the same text.
            return vWiwTV1102j.GetString("uc6wpIyIcC2", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text04() {
            // The result is returned as-is, with no fallback or default in this method. Whatever
            // the lookup yields for a missing key or a missing culture entry reaches the caller
            // unchanged.
            return vWiwTV1102j.GetString("HOYwp59cWiX", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text05() {
            // Keys are case-sensitive literals. Retyping one with a different letter case can
            // point this method at a different entry or at none.
            return vWiwTV1102j.GetString("APAwpM0PLCJ", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text06() {
            return vWiwTV1102j.GetString("gLswp6Q1BNa", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text07() {
            return vWiwTV1102j.GetString("SoSwpEQjRR1", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text08() {
            return vWiwTV1102j.GetString("gxlwpVrw5jA", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text09() {
            return vWiwTV1102j.GetString("idVwpiey4gN", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text10() {
            return vWiwTV1102j.GetString("fh2wp1FSZUO", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text11() {
            return vWiwTV1102j.GetString("TYCwp7eDX8x", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text12() {
            return vWiwTV1102j.GetString("OtywprK9iGh", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text13() {
            // The order of these methods and their numeric suffixes has no effect on which entry
            // is read. Only the key literal decides that, so reordering or renumbering the methods
            // leaves the returned text unchanged.
            return vWiwTV1102j.GetString("NAcwpoNnpMe", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text14() {
            return vWiwTV1102j.GetString("aVLwpjenAMD", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text15() {
            return vWiwTV1102j.GetString("NO6wpSQnXAy", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text16() {
            return vWiwTV1102j.GetString("E6fwpPqDp3F", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text17() {
            return vWiwTV1102j.GetString("lk9wpAODFDd", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text18() {
            return vWiwTV1102j.GetString("C62wpN0ZaNX", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text19() {
            return vWiwTV1102j.GetString("ePAwp8jSDkR", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text20() {
            return vWiwTV1102j.GetString("zn8wpY0skNn", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text21() {
            return vWiwTV1102j.GetString("bt1wpFXaGxF", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text22() {
            return vWiwTV1102j.GetString("R1xwpW0gZtC", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text23() {
            return vWiwTV1102j.GetString("dPNwpkcSuIw", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text24() {
            return vWiwTV1102j.GetString("Tf7wpp5stii", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text25() {
            return vWiwTV1102j.GetString("jAcwpfX0JQc", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text26() {
            return vWiwTV1102j.GetString("hVHwpynLhxb", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text27() {
            return vWiwTV1102j.GetString("pSywpBhecFl", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text28() {
            return vWiwTV1102j.GetString("Sulwpb2oAA8", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text29() {
            return vWiwTV1102j.GetString("FsvwpZJ3Cir", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text30() {
            return vWiwTV1102j.GetString("nthwp2DaWG9", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text31() {
            // From here on, the keys follow a different character pattern from the earlier ones.
            // The lookup treats them the same way: each is still just an entry name.
            return vWiwTV1102j.GetString("hmbw9uMOmMk", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text32() {
            return vWiwTV1102j.GetString("nrbw9cqYPlk", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text33() {
            return vWiwTV1102j.GetString("fvKw9eErJcI", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text34() {
            return vWiwTV1102j.GetString("nd2w9Ikow8m", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text35() {
            return vWiwTV1102j.GetString("jGFw95ufpjZ", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text36() {
            return vWiwTV1102j.GetString("Qvrw9Msbl4G", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text37() {
            return vWiwTV1102j.GetString("RJHw96glvgM", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text38() {
            return vWiwTV1102j.GetString("MJgw9EishUR", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text39() {
            return vWiwTV1102j.GetString("s9Lw9VT3YxO", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text40() {
            return vWiwTV1102j.GetString("RrPw9iiLkND", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text41() {
            return vWiwTV1102j.GetString("CmJw91ygpwe", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text42() {
            return vWiwTV1102j.GetString("GT8w97918e5", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text43() {
            return vWiwTV1102j.GetString("pHLw9r06Dn5", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text44() {
            return vWiwTV1102j.GetString("SOFw9oEGTtF", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text45() {
            return vWiwTV1102j.GetString("Eofw9jHlpOm", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text46() {
            return vWiwTV1102j.GetString("jMmw9SLs0ch", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text47() {
            return vWiwTV1102j.GetString("QcKw9POZoNp", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text48() {
            return vWiwTV1102j.GetString("fb4w9APqDns", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text49() {
            return vWiwTV1102j.GetString("NsTw9NFN08j", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text50() {
            return vWiwTV1102j.GetString("sY0w98uXhLr", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text51() {
            return vWiwTV1102j.GetString("g6kw9YkaXbh", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text52() {
            return vWiwTV1102j.GetString("QI4w9F1i6du", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text53() {
            return vWiwTV1102j.GetString("LrPw9WPkMnf", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text54() {
            return vWiwTV1102j.GetString("ySPw9k31CNY", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text55() {
            return vWiwTV1102j.GetString("iwRw9pG6wCi", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text56() {
            return vWiwTV1102j.GetString("nITw9fy0YR4", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text57() {
            return vWiwTV1102j.GetString("TAww9yQt05j", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text58() {
            return vWiwTV1102j.GetString("MYUw9BNTp4U", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text59() {
            return vWiwTV1102j.GetString("fLdw9bHTsLK", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text60() {
            return vWiwTV1102j.GetString("GlXw9ZTJ8O4", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text61() {
            return vWiwTV1102j.GetString("kVOw92D7sDF", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text62() {
            // Each call is a separate static lookup, so callers that need the same text many times
            // in a tight loop pay the lookup cost every time. A caller can hold the returned
            // string in a local if the culture is known not to change during that work.
            return vWiwTV1102j.GetString("a5hwfut5qMK", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text63() {
            return vWiwTV1102j.GetString("GvxwfcZxK8B", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text64() {
            return vWiwTV1102j.GetString("UxhwfeljFye", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text65() {
            return vWiwTV1102j.GetString("yIfwfIJ6WSV", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text66() {
            return vWiwTV1102j.GetString("tyawf5mXC2I", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text67() {
            return vWiwTV1102j.GetString("dc0wfM5VFZZ", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text68() {
            return vWiwTV1102j.GetString("zlHwf6bZfDi", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text69() {
            return vWiwTV1102j.GetString("gnEwfEup63s", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text70() {
            return vWiwTV1102j.GetString("G0xwfVP7Ui0", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text71() {
            return vWiwTV1102j.GetString("smTwfiZSRTZ", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text72() {
            return vWiwTV1102j.GetString("GFIwf1JsFxk", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text73() {
            return vWiwTV1102j.GetString("ri3wf7tII9T", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text74() {
            return vWiwTV1102j.GetString("nQbwfrOyubu", niVcDdNvpYK);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text75() {
            // This is the last accessor in the class. A new entry added to the resource table has
            // no typed access until a matching method with its exact key is added alongside these.
            return vWiwTV1102j.GetString("Db3wfoYevc4", niVcDdNvpYK);
        }
    }
}
