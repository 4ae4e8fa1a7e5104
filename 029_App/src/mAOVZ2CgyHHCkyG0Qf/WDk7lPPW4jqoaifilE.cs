#pragma warning disable 1591

namespace mAOVZ2CgyHHCkyG0Qf {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class WDk7lPPW4jqoaifilE {

        /// <summary>
        /// Each accessor below reads its text again from the resource lookup on every call and
        /// keeps no copy, so a change to the shared culture field shows up on the next call. The
        /// NoInlining option keeps each accessor as a separate call that the JIT won't fold into
        /// its callers. Keep that option and SpecialName the same on every accessor when adding new
        /// ones.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string QKs0zhr6NiS() {
            // The quoted key must match an entry name in the embedded resources exactly, including
            // case. Renaming the method does not change the key, but editing the literal does
            // change which entry is read. The second argument is the culture field that every
            // accessor in this class shares, so all of them switch display language together.
            return yoE0V5ybQae.GetString("QKs0zhr6NiS", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gZN0zjDVng8() {
            // Same pattern as the first accessor: the key literal matches the method name, and the
            // culture comes from the shared field.
            return yoE0V5ybQae.GetString("gZN0zjDVng8", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string O2x0z42GRf2() {
            // If this key is removed from the resources or spelled differently, the lookup no
            // longer finds the entry, and callers get whatever GetString returns for a missing
            // key.
            return yoE0V5ybQae.GetString("O2x0z42GRf2", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string VNkGooPVL7u() {
            // Keep the key and the method name in step when regenerating, so that a search for
            // either one finds the other.
            return yoE0V5ybQae.GetString("VNkGooPVL7u", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string U6aGoaodriu() {
            // The text returned depends on the culture held in the shared field at the moment of
            // the call, not at the moment the class was first used.
            return yoE0V5ybQae.GetString("U6aGoaodriu", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string dhkGo8BoRYE() {
            // As with the other accessors, this one takes no arguments. Any formatting of
            // placeholders in the text is left to the caller.
            return yoE0V5ybQae.GetString("dhkGo8BoRYE", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string zKAGoG5ABxi() {
            // Each call goes through the lookup again, so calling this in a tight loop repeats the
            // resource read each time.
            return yoE0V5ybQae.GetString("zKAGoG5ABxi", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string TwPGo2mUEnL() {
            // The key here is the only link to the resource entry. Nothing else in this class ties
            // this method to its text.
            return yoE0V5ybQae.GetString("TwPGo2mUEnL", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string VfeGoC54UxB() {
            // Same shared culture field and the same lookup object as every other accessor in this
            // class.
            return yoE0V5ybQae.GetString("VfeGoC54UxB", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string c2eGocO4GZK() {
            // Adding a translation for a new language means adding the same key to that language's
            // resources. This call stays unchanged.
            return yoE0V5ybQae.GetString("c2eGocO4GZK", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string kb3GonkIwEY() {
            // The key literal matches the method name, following the class-wide convention that
            // the other accessors rely on.
            return yoE0V5ybQae.GetString("kb3GonkIwEY", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string CvoGoZ8WTZG() {
            // When this key has no entry for the current culture, the lookup may fall back to
            // another culture's entry, depending on how the lookup object resolves cultures.
            return yoE0V5ybQae.GetString("CvoGoZ8WTZG", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string RYyGoB9SYDM() {
            return yoE0V5ybQae.GetString("RYyGoB9SYDM", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uuKGodsFSi9() {
            return yoE0V5ybQae.GetString("uuKGodsFSi9", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gsUGoQmehaK() {
            return yoE0V5ybQae.GetString("gsUGoQmehaK", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string C5dGokMVqD6() {
            return yoE0V5ybQae.GetString("C5dGokMVqD6", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string KYQGo5p9F2v() {
            return yoE0V5ybQae.GetString("KYQGo5p9F2v", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string WDOGolEQhvK() {
            return yoE0V5ybQae.GetString("WDOGolEQhvK", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string FjnGo3MQqbO() {
            return yoE0V5ybQae.GetString("FjnGo3MQqbO", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string HwaGo9hY6Eh() {
            return yoE0V5ybQae.GetString("HwaGo9hY6Eh", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string H2uGox0OfGT() {
            return yoE0V5ybQae.GetString("H2uGox0OfGT", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string poUGoO7EwTE() {
            return yoE0V5ybQae.GetString("poUGoO7EwTE", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string EBXGoVr82uS() {
            return yoE0V5ybQae.GetString("EBXGoVr82uS", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string GiLGoPQ9MdN() {
            return yoE0V5ybQae.GetString("GiLGoPQ9MdN", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string vYnGoSfSIrE() {
            return yoE0V5ybQae.GetString("vYnGoSfSIrE", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string AqvGoKF5Pb4() {
            return yoE0V5ybQae.GetString("AqvGoKF5Pb4", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uDTGoW8p35R() {
            return yoE0V5ybQae.GetString("uDTGoW8p35R", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string HViGotJN46p() {
            return yoE0V5ybQae.GetString("HViGotJN46p", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string GmcGoMXhXAP() {
            return yoE0V5ybQae.GetString("GmcGoMXhXAP", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string rHqGoyJ0s4O() {
            return yoE0V5ybQae.GetString("rHqGoyJ0s4O", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string erSGoJqoKgG() {
            return yoE0V5ybQae.GetString("erSGoJqoKgG", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gNWGohKqxmF() {
            return yoE0V5ybQae.GetString("gNWGohKqxmF", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string n1kGojosOwa() {
            return yoE0V5ybQae.GetString("n1kGojosOwa", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string IFuGo4JU2Ns() {
            return yoE0V5ybQae.GetString("IFuGo4JU2Ns", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string tuYGmo0iTls() {
            // From here on the accessors follow the same pattern. Any change to the calling shape,
            // the attributes or the culture argument should be applied to all of them at once so
            // they stay uniform.
            return yoE0V5ybQae.GetString("tuYGmo0iTls", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string oBCGmaZA3ek() {
            return yoE0V5ybQae.GetString("oBCGmaZA3ek", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Hd5Gm8QxHh1() {
            return yoE0V5ybQae.GetString("Hd5Gm8QxHh1", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string bhVGmGd5Np5() {
            return yoE0V5ybQae.GetString("bhVGmGd5Np5", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uJHGm2pDSVC() {
            return yoE0V5ybQae.GetString("uJHGm2pDSVC", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uWcGmCpiBRE() {
            return yoE0V5ybQae.GetString("uWcGmCpiBRE", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string wq8GmcF9bcH() {
            return yoE0V5ybQae.GetString("wq8GmcF9bcH", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gcmGmn5CCUi() {
            return yoE0V5ybQae.GetString("gcmGmn5CCUi", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string qLuGmZVPlgX() {
            return yoE0V5ybQae.GetString("qLuGmZVPlgX", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string GqYGmBn1nG8() {
            return yoE0V5ybQae.GetString("GqYGmBn1nG8", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string JaHGmdAfNGg() {
            return yoE0V5ybQae.GetString("JaHGmdAfNGg", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string NTUGmQHCqT8() {
            return yoE0V5ybQae.GetString("NTUGmQHCqT8", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string W5gGmk2Nsco() {
            return yoE0V5ybQae.GetString("W5gGmk2Nsco", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string nf5Gm5EV2Px() {
            return yoE0V5ybQae.GetString("nf5Gm5EV2Px", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string pqtGmlGShuY() {
            return yoE0V5ybQae.GetString("pqtGmlGShuY", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string MVjGm3uDDme() {
            return yoE0V5ybQae.GetString("MVjGm3uDDme", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string f2UGm9V4etI() {
            return yoE0V5ybQae.GetString("f2UGm9V4etI", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string aoxGmxowojn() {
            return yoE0V5ybQae.GetString("aoxGmxowojn", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string aI3GmO3PJMJ() {
            return yoE0V5ybQae.GetString("aI3GmO3PJMJ", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ghaGmVMbpEp() {
            return yoE0V5ybQae.GetString("ghaGmVMbpEp", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string oHcGmPWfyYD() {
            return yoE0V5ybQae.GetString("oHcGmPWfyYD", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Ev5GmSZd97W() {
            return yoE0V5ybQae.GetString("Ev5GmSZd97W", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string KSRGmKrfBda() {
            return yoE0V5ybQae.GetString("KSRGmKrfBda", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string k1JGmWyOg1d() {
            return yoE0V5ybQae.GetString("k1JGmWyOg1d", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string kwOGmtALG9e() {
            return yoE0V5ybQae.GetString("kwOGmtALG9e", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string nOiGmMun6k9() {
            return yoE0V5ybQae.GetString("nOiGmMun6k9", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string JV9GmyGUyef() {
            return yoE0V5ybQae.GetString("JV9GmyGUyef", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string jKtGmJPXBiR() {
            return yoE0V5ybQae.GetString("jKtGmJPXBiR", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string rExGmhnMtEH() {
            return yoE0V5ybQae.GetString("rExGmhnMtEH", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string BNrGmjfeUyM() {
            return yoE0V5ybQae.GetString("BNrGmjfeUyM", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string cspGm4LjGxG() {
            return yoE0V5ybQae.GetString("cspGm4LjGxG", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string WnGGaovEsgM() {
            // Keys are independent of one another, so entries can be added or removed here without
            // affecting the others, provided the key in the resources changes with them.
            return yoE0V5ybQae.GetString("WnGGaovEsgM", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Ke8GaaPn05t() {
            return yoE0V5ybQae.GetString("Ke8GaaPn05t", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string AFmGa8JABv4() {
            return yoE0V5ybQae.GetString("AFmGa8JABv4", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LAqGaG848FU() {
            return yoE0V5ybQae.GetString("LAqGaG848FU", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string TrWGa2X66yr() {
            return yoE0V5ybQae.GetString("TrWGa2X66yr", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string M06GaCTTdo7() {
            return yoE0V5ybQae.GetString("M06GaCTTdo7", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string sgBGacLhoHZ() {
            return yoE0V5ybQae.GetString("sgBGacLhoHZ", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string zD4GanEdYHk() {
            // This is the last accessor in the class. A new accessor should copy this block whole,
            // attributes included, and use its own name as the key.
            return yoE0V5ybQae.GetString("zD4GanEdYHk", WDk7lPPW4jqoaifilE.cCwGGsi2sok);
        }
    }
}

#pragma warning restore 1591
