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
        /// NoInlining stops the JIT from folding this accessor into its callers, so every read
        /// stays a real call to this method. SpecialName sets the specialname flag in the method's
        /// metadata. Every accessor below carries this same pair of attributes. Removing them
        /// changes how the methods are compiled and described, not which string comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string QKs0zhr6NiS() {
            // The key literal is spelled exactly like the method name, but the compiler does not
            // link the two. Renaming the method leaves the lookup unchanged, while editing the
            // literal makes it ask for a different entry. For example, QKs0zhr6NiS() evaluates
            // ResourceManager.GetString("QKs0zhr6NiS", resourceCulture) and hands back exactly
            // what that call yields.
            return ResourceManager.GetString("QKs0zhr6NiS", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        /// <summary>
        /// These accessors are methods, not properties, so callers must write gZN0zjDVng8() with
        /// parentheses. Turning one into a property would break every call site that uses call
        /// syntax.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gZN0zjDVng8() {
            // resourceCulture is read at call time, not captured once. A change to it takes effect
            // on the next call of this accessor or any other, with nothing to rebuild.
            return ResourceManager.GetString("gZN0zjDVng8", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string O2x0z42GRf2() {
            // Nothing is cached here, so calling O2x0z42GRf2() twice performs two separate
            // GetString calls. Any reuse of loaded resources happens inside ResourceManager, not
            // in this method.
            return ResourceManager.GetString("O2x0z42GRf2", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string VNkGooPVL7u() {
            // The value from GetString, null included, goes straight back to the caller. Code that
            // formats, concatenates or measures the result has to deal with a missing value
            // itself.
            return ResourceManager.GetString("VNkGooPVL7u", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        /// <summary>
        /// Being internal and static, this accessor can be called from anywhere in the same
        /// assembly without creating an instance of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string U6aGoaodriu() {
            return ResourceManager.GetString("U6aGoaodriu", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string dhkGo8BoRYE() {
            // The body has no branches. The only ways this call can fail are failures raised by
            // ResourceManager or by reading resourceCulture.
            return ResourceManager.GetString("dhkGo8BoRYE", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string zKAGoG5ABxi() {
            // The key is a constant string, so an entry name that does not match it shows up only
            // at run time, when this lookup comes back empty-handed. It does not surface as a
            // compile error.
            return ResourceManager.GetString("zKAGoG5ABxi", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string TwPGo2mUEnL() {
            // To add an accessor of this shape, copy the attributes, signature and body. Keep the
            // literal identical to the name of an entry that exists in the resource data, since
            // that literal alone decides what is fetched.
            return ResourceManager.GetString("TwPGo2mUEnL", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string VfeGoC54UxB() {
            return ResourceManager.GetString("VfeGoC54UxB", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string c2eGocO4GZK() {
            // The literal is passed exactly as written, mixed case included. Changing the case of
            // a single letter changes the key being requested.
            return ResourceManager.GetString("c2eGocO4GZK", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string kb3GonkIwEY() {
            return ResourceManager.GetString("kb3GonkIwEY", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string CvoGoZ8WTZG() {
            // The accessors do not call or depend on one another. Deleting one affects only its
            // own call sites, and their order of declaration has no effect on behavior.
            return ResourceManager.GetString("CvoGoZ8WTZG", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string RYyGoB9SYDM() {
            return ResourceManager.GetString("RYyGoB9SYDM", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uuKGodsFSi9() {
            // The method takes no culture argument, so a caller cannot ask this accessor for one
            // particular culture. The only way to get another culture is to change resourceCulture
            // first, which also changes what every other accessor returns.
            return ResourceManager.GetString("uuKGodsFSi9", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gsUGoQmehaK() {
            return ResourceManager.GetString("gsUGoQmehaK", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string C5dGokMVqD6() {
            // If resourceCulture changes between two calls, two accessors called back to back can
            // return strings from different cultures. Read related strings without changing the
            // culture in between.
            return ResourceManager.GetString("C5dGokMVqD6", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string KYQGo5p9F2v() {
            return ResourceManager.GetString("KYQGo5p9F2v", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string WDOGolEQhvK() {
            // ResourceManager is shared by every accessor here. Whatever resource source it is
            // built over is the single source for all these keys, and replacing it moves every
            // lookup at once.
            return ResourceManager.GetString("WDOGolEQhvK", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string FjnGo3MQqbO() {
            return ResourceManager.GetString("FjnGo3MQqbO", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string HwaGo9hY6Eh() {
            // The return type is string, and the call is GetString. An entry under this key is
            // only usable here if it is stored as a string.
            return ResourceManager.GetString("HwaGo9hY6Eh", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string H2uGox0OfGT() {
            return ResourceManager.GetString("H2uGox0OfGT", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string poUGoO7EwTE() {
            // The result depends only on three things: the key literal, the current value of
            // resourceCulture and the data behind ResourceManager. No argument exists that could
            // alter it.
            return ResourceManager.GetString("poUGoO7EwTE", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string EBXGoVr82uS() {
            return ResourceManager.GetString("EBXGoVr82uS", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string GiLGoPQ9MdN() {
            // Strings are immutable. A caller that keeps the returned reference holds the text as
            // it was at the time of the call, and later culture changes do not update it.
            return ResourceManager.GetString("GiLGoPQ9MdN", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string vYnGoSfSIrE() {
            return ResourceManager.GetString("vYnGoSfSIrE", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string AqvGoKF5Pb4() {
            // Calling this method changes no state in this file. It only reads ResourceManager and
            // resourceCulture and returns a value.
            return ResourceManager.GetString("AqvGoKF5Pb4", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uDTGoW8p35R() {
            return ResourceManager.GetString("uDTGoW8p35R", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string HViGotJN46p() {
            // Because it is static, this accessor can be used from static initializers and other
            // static members, provided ResourceManager and resourceCulture are ready when it runs.
            return ResourceManager.GetString("HViGotJN46p", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string GmcGoMXhXAP() {
            return ResourceManager.GetString("GmcGoMXhXAP", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string rHqGoyJ0s4O() {
            return ResourceManager.GetString("rHqGoyJ0s4O", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string erSGoJqoKgG() {
            // Like the others, erSGoJqoKgG() keeps no local variables. The value from GetString is
            // returned in the same expression that obtains it.
            return ResourceManager.GetString("erSGoJqoKgG", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gNWGohKqxmF() {
            return ResourceManager.GetString("gNWGohKqxmF", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string n1kGojosOwa() {
            return ResourceManager.GetString("n1kGojosOwa", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string IFuGo4JU2Ns() {
            return ResourceManager.GetString("IFuGo4JU2Ns", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string tuYGmo0iTls() {
            return ResourceManager.GetString("tuYGmo0iTls", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string oBCGmaZA3ek() {
            // The method name and key must stay in step only by convention. A search-and-replace
            // that renames one without the other makes the name no longer describe the key it
            // fetches.
            return ResourceManager.GetString("oBCGmaZA3ek", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Hd5Gm8QxHh1() {
            return ResourceManager.GetString("Hd5Gm8QxHh1", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string bhVGmGd5Np5() {
            return ResourceManager.GetString("bhVGmGd5Np5", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uJHGm2pDSVC() {
            return ResourceManager.GetString("uJHGm2pDSVC", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string uWcGmCpiBRE() {
            return ResourceManager.GetString("uWcGmCpiBRE", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string wq8GmcF9bcH() {
            // To find the resource behind wq8GmcF9bcH(), look up the entry with this exact key in
            // the resource data that ResourceManager reads.
            return ResourceManager.GetString("wq8GmcF9bcH", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string gcmGmn5CCUi() {
            return ResourceManager.GetString("gcmGmn5CCUi", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string qLuGmZVPlgX() {
            return ResourceManager.GetString("qLuGmZVPlgX", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string GqYGmBn1nG8() {
            return ResourceManager.GetString("GqYGmBn1nG8", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string JaHGmdAfNGg() {
            return ResourceManager.GetString("JaHGmdAfNGg", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string NTUGmQHCqT8() {
            // Callers that need a fallback text when the entry is absent must supply it
            // themselves, for example with a null-coalescing expression at the call site. This
            // accessor adds none.
            return ResourceManager.GetString("NTUGmQHCqT8", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string W5gGmk2Nsco() {
            return ResourceManager.GetString("W5gGmk2Nsco", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string nf5Gm5EV2Px() {
            return ResourceManager.GetString("nf5Gm5EV2Px", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string pqtGmlGShuY() {
            return ResourceManager.GetString("pqtGmlGShuY", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string MVjGm3uDDme() {
            return ResourceManager.GetString("MVjGm3uDDme", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string f2UGm9V4etI() {
            // The attribute pair above affects code generation and metadata only. It plays no part
            // in choosing which culture or entry GetString resolves.
            return ResourceManager.GetString("f2UGm9V4etI", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string aoxGmxowojn() {
            return ResourceManager.GetString("aoxGmxowojn", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string aI3GmO3PJMJ() {
            return ResourceManager.GetString("aI3GmO3PJMJ", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string ghaGmVMbpEp() {
            return ResourceManager.GetString("ghaGmVMbpEp", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string oHcGmPWfyYD() {
            return ResourceManager.GetString("oHcGmPWfyYD", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Ev5GmSZd97W() {
            // This accessor has the same shape as its neighbours, so any change to how lookups
            // work has to be repeated in each accessor. None of them routes through a common
            // helper.
            return ResourceManager.GetString("Ev5GmSZd97W", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string KSRGmKrfBda() {
            return ResourceManager.GetString("KSRGmKrfBda", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string k1JGmWyOg1d() {
            return ResourceManager.GetString("k1JGmWyOg1d", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string kwOGmtALG9e() {
            return ResourceManager.GetString("kwOGmtALG9e", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string nOiGmMun6k9() {
            return ResourceManager.GetString("nOiGmMun6k9", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string JV9GmyGUyef() {
            // A rename of this key in the resource data must be matched by editing this literal.
            // Otherwise JV9GmyGUyef() keeps asking for the old name.
            return ResourceManager.GetString("JV9GmyGUyef", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string jKtGmJPXBiR() {
            return ResourceManager.GetString("jKtGmJPXBiR", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string rExGmhnMtEH() {
            return ResourceManager.GetString("rExGmhnMtEH", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string BNrGmjfeUyM() {
            return ResourceManager.GetString("BNrGmjfeUyM", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string cspGm4LjGxG() {
            return ResourceManager.GetString("cspGm4LjGxG", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string WnGGaovEsgM() {
            // The culture passed here is the same field every accessor reads. Setting it once
            // switches the language of this entry and all the others together.
            return ResourceManager.GetString("WnGGaovEsgM", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Ke8GaaPn05t() {
            return ResourceManager.GetString("Ke8GaaPn05t", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string AFmGa8JABv4() {
            return ResourceManager.GetString("AFmGa8JABv4", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string LAqGaG848FU() {
            return ResourceManager.GetString("LAqGaG848FU", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string TrWGa2X66yr() {
            return ResourceManager.GetString("TrWGa2X66yr", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string M06GaCTTdo7() {
            // The static method holds no lock and does nothing that needs ordering against other
            // accessors. Concurrent behavior is whatever ResourceManager and reads of
            // resourceCulture provide.
            return ResourceManager.GetString("M06GaCTTdo7", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string sgBGacLhoHZ() {
            return ResourceManager.GetString("sgBGacLhoHZ", WDk7lPPW4jqoaifilE.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string zD4GanEdYHk() {
            // zD4GanEdYHk() follows the same pattern and returns the entry stored under its own
            // name. It is the last accessor before the class closes and the CS1591 suppression is
            // lifted.
            return ResourceManager.GetString("zD4GanEdYHk", WDk7lPPW4jqoaifilE.resourceCulture);
        }
    }
}

#pragma warning restore 1591
