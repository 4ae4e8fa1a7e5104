/*
 * Seventy-five internal static accessors, Text01 through Text75, each return one localized string
 * by passing a fixed key and the shared resourceCulture value to ResourceManager.GetString. None
 * of them keeps state or calls another, so they can be called in any order, and every call makes
 * its own lookup. All of them read the same resourceCulture, so changing that value switches the
 * language of every accessor at once. Each result follows the manager's culture fallback, and a
 * key that is found nowhere yields null rather than an exception.
 */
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
            // When resourceCulture is null, GetString uses CultureInfo.CurrentUICulture at the
            // moment of the call. The same accessor can therefore return different text on threads
            // with different UI cultures.
            return ResourceManager.GetString("TuNwpcaVU1A", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text02() {
            // The lookup walks from the requested culture to its parent cultures and then to the
            // neutral resources. For example, a request for fr-CA checks fr-CA, then fr, then
            // neutral, and returns the first match.
            return ResourceManager.GetString("AM3wpetM2f4", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text03() {
            // If no culture in the fallback chain holds this key, GetString returns null, so
            // callers that format or measure the text must handle null.
            return ResourceManager.GetString("uc6wpIyIcC2", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text04() {
            // GetString throws InvalidOperationException when the value stored under this key is
            // not a string resource.
            return ResourceManager.GetString("HOYwp59cWiX", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text05() {
            // If no resource set can be found at all, not even the neutral one, GetString throws
            // MissingManifestResourceException instead of returning null.
            return ResourceManager.GetString("APAwpM0PLCJ", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text06() {
            // The key literal has to match the .resx entry name exactly. If only one side is
            // renamed, this accessor stops finding the entry and returns null or a fallback
            // culture's text.
            return ResourceManager.GetString("gLswp6Q1BNa", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text07() {
            // Key matching follows the manager's IgnoreCase setting, which is false by default, so
            // letter case in this literal matters.
            return ResourceManager.GetString("SoSwpEQjRR1", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text08() {
            // NoInlining keeps this accessor as a separate call frame, so the JIT does not fold
            // the lookup into its callers.
            return ResourceManager.GetString("gxlwpVrw5jA", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text09() {
            // Nothing is cached at this level. Repeated calls go back to the ResourceManager,
            // which keeps the loaded resource sets per culture.
            return ResourceManager.GetString("idVwpiey4gN", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text10() {
            // Being internal, this accessor can be reached only from inside this assembly, and
            // being static, it needs no instance of Resources.
            return ResourceManager.GetString("fh2wp1FSZUO", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text11() {
            // A satellite assembly that defines this key for the active culture overrides the
            // neutral value. A satellite that lacks the key leaves the neutral text in place.
            return ResourceManager.GetString("TYCwp7eDX8x", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text12() {
            // A stored empty string comes back as an empty string, not null, so callers can tell a
            // blank entry from a missing one.
            return ResourceManager.GetString("OtywprK9iGh", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text13() {
            // Each call reads resourceCulture afresh, so a culture change made after startup takes
            // effect on the next call to this accessor.
            return ResourceManager.GetString("NAcwpoNnpMe", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text14() {
            // Results depend only on the key, the culture and the loaded resources, so two calls
            // under the same culture return equal text.
            return ResourceManager.GetString("aVLwpjenAMD", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text15() {
            // This accessor shares the lookup path of all the others. Only the key string differs,
            // and that key alone selects the entry.
            return ResourceManager.GetString("NO6wpSQnXAy", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text16() {
            // Setting resourceCulture to a culture with no satellite makes this call fall through
            // to the neutral resources.
            return ResourceManager.GetString("E6fwpPqDp3F", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text17() {
            // Callers should not assume the text is non-empty or free of format placeholders,
            // since the .resx entry decides both.
            return ResourceManager.GetString("lk9wpAODFDd", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text18() {
            // If the stored text is used with string.Format, its placeholders have to match the
            // arguments that callers supply, or formatting fails at run time.
            return ResourceManager.GetString("C62wpN0ZaNX", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text19() {
            // The returned string is the resource value itself. Trimming or other normalization,
            // if any, is up to the caller.
            return ResourceManager.GetString("ePAwp8jSDkR", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text20() {
            // A missing satellite entry for this key falls back silently. There is no warning, so
            // untranslated text can reach users unnoticed.
            return ResourceManager.GetString("zn8wpY0skNn", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text21() {
            // When this method runs under CurrentUICulture, a thread that changes its UI culture
            // before the call sees that change here.
            return ResourceManager.GetString("bt1wpFXaGxF", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text22() {
            // The manager loads resources for a culture on first use. The first call for a new
            // culture can therefore take longer than later calls.
            return ResourceManager.GetString("R1xwpW0gZtC", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text23() {
            // Removing this entry from the .resx leaves this method compiling but returning null
            // at run time.
            return ResourceManager.GetString("dPNwpkcSuIw", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text24() {
            // The key here is a plain literal with no computation, so the lookup cost is the
            // manager's search for one name.
            return ResourceManager.GetString("Tf7wpp5stii", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text25() {
            // Null from this method means the key is absent. Callers that concatenate it get an
            // empty segment rather than an exception.
            return ResourceManager.GetString("jAcwpfX0JQc", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text26() {
            // As with its neighbours, any exception here comes from GetString itself. This method
            // adds no handling of its own.
            return ResourceManager.GetString("hVHwpynLhxb", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text27() {
            // An invariant or neutral culture request skips the satellite search and reads the
            // main assembly's resources directly.
            return ResourceManager.GetString("pSywpBhecFl", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text28() {
            // The text returned here can change between builds without code changes, because only
            // the .resx content decides it.
            return ResourceManager.GetString("Sulwpb2oAA8", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text29() {
            // When a key appears in both a specific culture and its parent, the more specific
            // entry wins. For example, en-GB overrides en.
            return ResourceManager.GetString("FsvwpZJ3Cir", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text30() {
            // This accessor takes no arguments, so any variation in its output comes only from
            // culture or resource changes.
            return ResourceManager.GetString("nthwp2DaWG9", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text31() {
            // Because the accessors are independent, removing one does not affect the lookups
            // performed by the others.
            return ResourceManager.GetString("hmbw9uMOmMk", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text32() {
            // Under a culture whose resource file lists this key with a non-string value, this
            // call throws instead of converting.
            return ResourceManager.GetString("nrbw9cqYPlk", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text33() {
            // GetString returns the stored string as is. Callers that modify text build a new
            // string and do not alter the resource.
            return ResourceManager.GetString("fvKw9eErJcI", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text34() {
            // If resourceCulture names a culture whose satellite is missing from deployment, this
            // accessor quietly returns the neutral text.
            return ResourceManager.GetString("nd2w9Ikow8m", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text35() {
            // Return type string means callers receive text only. Images or streams under the same
            // key would cause an exception here.
            return ResourceManager.GetString("jGFw95ufpjZ", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text36() {
            // Any caller comparing this result to a literal should expect the comparison to change
            // when the UI culture changes.
            return ResourceManager.GetString("Qvrw9Msbl4G", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text37() {
            // Localized text retrieved here depends on the culture at call time, so caching it in
            // a caller's field freezes the language.
            return ResourceManager.GetString("RJHw96glvgM", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text38() {
            // This lookup has no default argument. A missing entry simply gives null, so display
            // code may need its own fallback text.
            return ResourceManager.GetString("MJgw9EishUR", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text39() {
            // Changing this accessor's key without updating all satellite files breaks only the
            // translations that still use the old name.
            return ResourceManager.GetString("s9Lw9VT3YxO", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text40() {
            // The same resourceCulture value applies here and in every other accessor, so there is
            // no per-string culture override.
            return ResourceManager.GetString("RrPw9iiLkND", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text41() {
            // Each method body is a single expression, so stepping through it shows only the
            // GetString call and its return.
            return ResourceManager.GetString("CmJw91ygpwe", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text42() {
            // An entry present only in a satellite and not in the neutral file is found only under
            // that culture. Elsewhere this returns null.
            return ResourceManager.GetString("GT8w97918e5", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text43() {
            // Calls are independent of call order. Invoking this before or after any other
            // accessor gives the same result.
            return ResourceManager.GetString("pHLw9r06Dn5", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text44() {
            // For a culture such as de-AT, the search tries de-AT, then de, then the neutral file
            // for this key.
            return ResourceManager.GetString("SOFw9oEGTtF", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text45() {
            // Text from this entry is returned untranslated when no satellite supplies it, which
            // keeps the neutral wording visible.
            return ResourceManager.GetString("Eofw9jHlpOm", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text46() {
            // As the key is fixed at compile time, changing which entry this method reads requires
            // editing the literal here.
            return ResourceManager.GetString("jMmw9SLs0ch", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text47() {
            // If two cultures define this key differently, switching resourceCulture between them
            // switches the text returned here.
            return ResourceManager.GetString("QcKw9POZoNp", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text48() {
            // This accessor reads shared static state, resourceCulture, but never writes it, so
            // calls do not affect one another.
            return ResourceManager.GetString("fb4w9APqDns", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text49() {
            // An entry whose value is null or missing in the current culture lets lookup continue
            // to the parent culture.
            return ResourceManager.GetString("NsTw9NFN08j", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text50() {
            // The manager resolves the neutral resources from the main assembly. Deploying without
            // them makes this call throw rather than return null.
            return ResourceManager.GetString("sY0w98uXhLr", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text51() {
            // Callers get one string per call, and repeated calls may return the same cached
            // instance or an equal one.
            return ResourceManager.GetString("g6kw9YkaXbh", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text52() {
            // Since the key literal is unique to this method, a search of the .resx by this key
            // finds the entry it serves.
            return ResourceManager.GetString("QI4w9F1i6du", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text53() {
            // Returning null does not signal an error condition here. Only an absent neutral
            // resource set or a wrong value type raises an exception.
            return ResourceManager.GetString("LrPw9WPkMnf", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text54() {
            // Behaviour here is identical to Text53 apart from the key, so any change to lookup
            // rules affects both alike.
            return ResourceManager.GetString("ySPw9k31CNY", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text55() {
            // Output that appears in logs will reflect the UI culture active on the logging thread
            // when this call runs.
            return ResourceManager.GetString("iwRw9pG6wCi", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text56() {
            // Setting resourceCulture to CultureInfo.InvariantCulture returns the neutral text for
            // this key regardless of the thread's UI culture.
            return ResourceManager.GetString("nITw9fy0YR4", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text57() {
            // Deleting a satellite file for a culture makes this accessor fall back for that
            // culture on the next resource load.
            return ResourceManager.GetString("TAww9yQt05j", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text58() {
            // No argument validation occurs here, because the only argument is a fixed non-null
            // literal.
            return ResourceManager.GetString("MYUw9BNTp4U", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text59() {
            // Text read here is not escaped for any output format, so callers inserting it into
            // markup must encode it themselves.
            return ResourceManager.GetString("fLdw9bHTsLK", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text60() {
            // A caller that needs both the localized and the neutral text must call this accessor
            // twice with different resourceCulture values.
            return ResourceManager.GetString("GlXw9ZTJ8O4", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text61() {
            // The returned text may include line breaks or punctuation from the resource file, and
            // this method passes them through unchanged.
            return ResourceManager.GetString("kVOw92D7sDF", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text62() {
            // Culture lookup stops at the first culture that defines the key, so deeper fallback
            // values are never returned.
            return ResourceManager.GetString("a5hwfut5qMK", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text63() {
            // Result length and content are controlled entirely by resource data, so layout code
            // should not assume a fixed width.
            return ResourceManager.GetString("GvxwfcZxK8B", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text64() {
            // Lookup errors surface at the point of call, not at startup, since each key is
            // resolved only when its accessor runs.
            return ResourceManager.GetString("UxhwfeljFye", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text65() {
            // Like the other accessors, this one does nothing but the lookup, so it is safe to
            // call repeatedly for display refreshes.
            return ResourceManager.GetString("yIfwfIJ6WSV", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text66() {
            // Changing the neutral value of this entry changes output for every culture that lacks
            // its own translation.
            return ResourceManager.GetString("tyawf5mXC2I", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text67() {
            // Under a culture that defines the key with an empty value, the empty text wins over
            // any parent culture's text.
            return ResourceManager.GetString("dc0wfM5VFZZ", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text68() {
            // This method gives no sign of which culture supplied the result, so callers cannot
            // tell a translation from a fallback.
            return ResourceManager.GetString("zlHwf6bZfDi", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text69() {
            // The value is resolved against resourceCulture only. The thread's CurrentCulture,
            // used for number and date formatting, plays no part.
            return ResourceManager.GetString("gnEwfEup63s", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text70() {
            // When resourceCulture is set, the thread's UI culture is ignored for this call, and
            // only that culture's chain is searched.
            return ResourceManager.GetString("G0xwfVP7Ui0", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text71() {
            // Static access means tests can call this without setup, and the result then depends
            // on the test thread's UI culture.
            return ResourceManager.GetString("smTwfiZSRTZ", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text72() {
            // Every resource file that should translate this entry must use the identical key.
            // Otherwise that culture falls back.
            return ResourceManager.GetString("GFIwf1JsFxk", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text73() {
            // Two consecutive calls under one culture return equal text, which allows callers to
            // compare results by value.
            return ResourceManager.GetString("ri3wf7tII9T", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text74() {
            // A mismatch between this literal and the resource name fails silently, so tests that
            // check for null catch renamed keys.
            return ResourceManager.GetString("nQbwfrOyubu", resourceCulture);
        }
        
        /// <summary>
        ///  查找本地化的字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text75() {
            // Like every accessor before it, this returns the first matching value in the fallback
            // chain, or null when no culture holds the key.
            return ResourceManager.GetString("Db3wfoYevc4", resourceCulture);
        }
    }
}
