/*
 * Returns localized text through 72 parameterless static methods, ResourceText001 to
 * ResourceText072, each bound to one fixed integer. Every method passes its integer to
 * ResourceProvider.KeyTable.Lookup and then hands that result, together with the class member
 * resourceCulture, to Resources.GetString. Nothing is cached, so each call repeats both steps.
 * Each call reads resourceCulture afresh, so a culture change made between calls shows up in the
 * next result. The methods do not depend on one another, and they can be called in any order.
 */
namespace App.Resources {
    /// <summary>
    ///   一个强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// The integer literal is the only thing that differs from one method to the next. The text
        /// a method returns therefore depends only on that literal, on what Lookup maps it to, and
        /// on resourceCulture at the time of the call. Renaming or renumbering a method leaves its
        /// text unchanged, but editing its literal changes the text. Two methods given the same
        /// literal would return the same string.
        /// </summary>
        internal static string ResourceText001() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41264), resourceCulture);
        }
        
        internal static string ResourceText002() {
            // Within a run, the literals usually rise by 18 from one method to the next. For
            // example, 41264 is followed by 41282, 41300, 41318, 41336 and 41354. Counting from a
            // neighbour only predicts a method's literal where such a run holds, as the gaps
            // further down show.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41282), resourceCulture);
        }
        
        internal static string ResourceText003() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41300), resourceCulture);
        }
        
        internal static string ResourceText004() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41318), resourceCulture);
        }
        
        internal static string ResourceText005() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41336), resourceCulture);
        }
        
        internal static string ResourceText006() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41354), resourceCulture);
        }
        
        internal static string ResourceText007() {
            // Here the step is 36 rather than 18, going from 41354 to 41390. As a result, no
            // method in this class passes 41372.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41390), resourceCulture);
        }
        
        internal static string ResourceText008() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41408), resourceCulture);
        }
        
        internal static string ResourceText009() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41426), resourceCulture);
        }
        
        internal static string ResourceText010() {
            // The literal jumps by 92, from 41426 to 41518. The next method then switches to a
            // different range, so a method's position does not tell you its literal.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41518), resourceCulture);
        }
        
        internal static string ResourceText011() {
            // ResourceText011 uses 55840, which lies well outside the surrounding 41xxx values.
            // Within that higher range the literals still rise by 18: 55840, 55858, 55876 and on
            // to 55966 at ResourceText020. Those methods are interleaved with the lower range, so
            // ResourceText012 returns to 41536 and ResourceText014 to 41554.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55840), resourceCulture);
        }
        
        internal static string ResourceText012() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41536), resourceCulture);
        }
        
        internal static string ResourceText013() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55858), resourceCulture);
        }
        
        internal static string ResourceText014() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41554), resourceCulture);
        }
        
        internal static string ResourceText015() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55876), resourceCulture);
        }
        
        internal static string ResourceText016() {
            // ResourceText016 to ResourceText020 all stay in the higher range, so their literals
            // run 55894, 55912, 55930, 55948 and 55966 without interruption.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55894), resourceCulture);
        }
        
        internal static string ResourceText017() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55912), resourceCulture);
        }
        
        internal static string ResourceText018() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55930), resourceCulture);
        }
        
        internal static string ResourceText019() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55948), resourceCulture);
        }
        
        internal static string ResourceText020() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55966), resourceCulture);
        }
        
        internal static string ResourceText021() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41572), resourceCulture);
        }
        
        internal static string ResourceText022() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41590), resourceCulture);
        }
        
        internal static string ResourceText023() {
            // The gap from 41590 to 41644 is 54, which is three steps of 18. No method here passes
            // 41608 or 41626.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41644), resourceCulture);
        }
        
        internal static string ResourceText024() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41662), resourceCulture);
        }
        
        internal static string ResourceText025() {
            // Another 36 gap occurs, from 41662 to 41698, which leaves 41680 unused by this class.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41698), resourceCulture);
        }
        
        internal static string ResourceText026() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41716), resourceCulture);
        }
        
        internal static string ResourceText027() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41734), resourceCulture);
        }
        
        internal static string ResourceText028() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41752), resourceCulture);
        }
        
        internal static string ResourceText029() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41770), resourceCulture);
        }
        
        internal static string ResourceText030() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41788), resourceCulture);
        }
        
        internal static string ResourceText031() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41806), resourceCulture);
        }
        
        internal static string ResourceText032() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41824), resourceCulture);
        }
        
        internal static string ResourceText033() {
            // 41824 to 41860 is a 36 gap. The following method then jumps by 288, to 42148.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(41860), resourceCulture);
        }
        
        internal static string ResourceText034() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42148), resourceCulture);
        }
        
        internal static string ResourceText035() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42166), resourceCulture);
        }
        
        internal static string ResourceText036() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42184), resourceCulture);
        }
        
        internal static string ResourceText037() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42202), resourceCulture);
        }
        
        internal static string ResourceText038() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42220), resourceCulture);
        }
        
        internal static string ResourceText039() {
            // ResourceText039 and ResourceText040 resume the higher run where ResourceText020
            // stopped. After 55966, they use 55984 and 56002.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(55984), resourceCulture);
        }
        
        internal static string ResourceText040() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56002), resourceCulture);
        }
        
        internal static string ResourceText041() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42238), resourceCulture);
        }
        
        internal static string ResourceText042() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42256), resourceCulture);
        }
        
        internal static string ResourceText043() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42274), resourceCulture);
        }
        
        internal static string ResourceText044() {
            // The step here is 38 rather than 18, going from 42274 to 42312. The 18-step pattern
            // then continues from 42312.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42312), resourceCulture);
        }
        
        internal static string ResourceText045() {
            // The higher run continues again with 56020 and 56038. After that, ResourceText047
            // drops back to 42330.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56020), resourceCulture);
        }
        
        internal static string ResourceText046() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(56038), resourceCulture);
        }
        
        internal static string ResourceText047() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42330), resourceCulture);
        }
        
        internal static string ResourceText048() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42348), resourceCulture);
        }
        
        internal static string ResourceText049() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42366), resourceCulture);
        }
        
        internal static string ResourceText050() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42384), resourceCulture);
        }
        
        internal static string ResourceText051() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42402), resourceCulture);
        }
        
        internal static string ResourceText052() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42420), resourceCulture);
        }
        
        internal static string ResourceText053() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42438), resourceCulture);
        }
        
        internal static string ResourceText054() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42456), resourceCulture);
        }
        
        internal static string ResourceText055() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42474), resourceCulture);
        }
        
        internal static string ResourceText056() {
            // From 42330 to 42636 (ResourceText047 to ResourceText064), every step is exactly 18,
            // with no gaps.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42492), resourceCulture);
        }
        
        internal static string ResourceText057() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42510), resourceCulture);
        }
        
        internal static string ResourceText058() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42528), resourceCulture);
        }
        
        internal static string ResourceText059() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42546), resourceCulture);
        }
        
        internal static string ResourceText060() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42564), resourceCulture);
        }
        
        internal static string ResourceText061() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42582), resourceCulture);
        }
        
        internal static string ResourceText062() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42600), resourceCulture);
        }
        
        internal static string ResourceText063() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42618), resourceCulture);
        }
        
        internal static string ResourceText064() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42636), resourceCulture);
        }
        
        internal static string ResourceText065() {
            // The literal jumps from 42636 to 42816, a gap of 180. This class passes none of the
            // values in between.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42816), resourceCulture);
        }
        
        internal static string ResourceText066() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42834), resourceCulture);
        }
        
        internal static string ResourceText067() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42852), resourceCulture);
        }
        
        internal static string ResourceText068() {
            // From 42852 to the end of the class, the step is 38. The values are 42890, 42928,
            // 42966, 43004 and 43042.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42890), resourceCulture);
        }
        
        internal static string ResourceText069() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42928), resourceCulture);
        }
        
        internal static string ResourceText070() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(42966), resourceCulture);
        }
        
        internal static string ResourceText071() {
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43004), resourceCulture);
        }
        
        internal static string ResourceText072() {
            // ResourceText072 passes the largest literal in the lower range, 43042. The largest
            // value in the whole class is still 56038, used by ResourceText046.
            return Resources.GetString(ResourceProvider.KeyTable.Lookup(43042), resourceCulture);
        }
    }
}
