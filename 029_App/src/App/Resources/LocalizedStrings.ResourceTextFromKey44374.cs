namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class LocalizedStrings {

        internal static string ResourceText01() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44374), resourceCulture);
        }

        internal static string ResourceText02() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44392), resourceCulture);
        }

        internal static string ResourceText03() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56314), resourceCulture);
        }

        internal static string ResourceText04() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56332), resourceCulture);
        }

        internal static string ResourceText05() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44500), resourceCulture);
        }

        internal static string ResourceText06() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44752), resourceCulture);
        }

        internal static string ResourceText07() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44788), resourceCulture);
        }

        internal static string ResourceText08() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44806), resourceCulture);
        }

        internal static string ResourceText09() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44824), resourceCulture);
        }

        internal static string ResourceText10() {
            return Resources.GetString(KeyResolver.Keys.Resolve(44842), resourceCulture);
        }

        internal static string ResourceText11() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56348), resourceCulture);
        }

        internal static string ResourceText12() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56366), resourceCulture);
        }

        internal static string ResourceText13() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56384), resourceCulture);
        }

        internal static string ResourceText14() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56402), resourceCulture);
        }

        internal static string ResourceText15() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56420), resourceCulture);
        }

        internal static string ResourceText16() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56438), resourceCulture);
        }

        internal static string ResourceText17() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56456), resourceCulture);
        }

        internal static string ResourceText18() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56474), resourceCulture);
        }

        internal static string ResourceText19() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56492), resourceCulture);
        }

        internal static string ResourceText20() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56510), resourceCulture);
        }

        internal static string ResourceText21() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56528), resourceCulture);
        }

        internal static string ResourceText22() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56546), resourceCulture);
        }

        internal static string ResourceText23() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56564), resourceCulture);
        }

        internal static string ResourceText24() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56582), resourceCulture);
        }

        internal static string ResourceText25() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56600), resourceCulture);
        }

        internal static string ResourceText26() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56618), resourceCulture);
        }

        internal static string ResourceText27() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56636), resourceCulture);
        }

        internal static string ResourceText28() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56654), resourceCulture);
        }

        internal static string ResourceText29() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56672), resourceCulture);
        }

        internal static string ResourceText30() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56690), resourceCulture);
        }

        internal static string ResourceText31() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56708), resourceCulture);
        }

        internal static string ResourceText32() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56726), resourceCulture);
        }

        internal static string ResourceText33() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56744), resourceCulture);
        }

        internal static string ResourceText34() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56762), resourceCulture);
        }

        internal static string ResourceText35() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56780), resourceCulture);
        }

        internal static string ResourceText36() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56798), resourceCulture);
        }

        internal static string ResourceText37() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56816), resourceCulture);
        }

        internal static string ResourceText38() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56836), resourceCulture);
        }

        internal static string ResourceText39() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56854), resourceCulture);
        }

        internal static string ResourceText40() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56874), resourceCulture);
        }

        internal static string ResourceText41() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56892), resourceCulture);
        }

        internal static string ResourceText42() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56910), resourceCulture);
        }

        internal static string ResourceText43() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56928), resourceCulture);
        }

        internal static string ResourceText44() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56946), resourceCulture);
        }

        internal static string ResourceText45() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56964), resourceCulture);
        }

        internal static string ResourceText46() {
            return Resources.GetString(KeyResolver.Keys.Resolve(56984), resourceCulture);
        }

        internal static string ResourceText47() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57002), resourceCulture);
        }

        internal static string ResourceText48() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57020), resourceCulture);
        }

        internal static string ResourceText49() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57038), resourceCulture);
        }

        internal static string ResourceText50() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57056), resourceCulture);
        }

        internal static string ResourceText51() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57074), resourceCulture);
        }

        internal static string ResourceText52() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57092), resourceCulture);
        }

        internal static string ResourceText53() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57110), resourceCulture);
        }

        internal static string ResourceText54() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57128), resourceCulture);
        }

        internal static string ResourceText55() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57146), resourceCulture);
        }

        internal static string ResourceText56() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57164), resourceCulture);
        }

        internal static string ResourceText57() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57182), resourceCulture);
        }

        internal static string ResourceText58() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57200), resourceCulture);
        }

        internal static string ResourceText59() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57218), resourceCulture);
        }

        internal static string ResourceText60() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57236), resourceCulture);
        }

        internal static string ResourceText61() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57256), resourceCulture);
        }

        internal static string ResourceText62() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57274), resourceCulture);
        }

        internal static string ResourceText63() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57294), resourceCulture);
        }

        internal static string ResourceText64() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57312), resourceCulture);
        }

        internal static string ResourceText65() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57332), resourceCulture);
        }

        internal static string ResourceText66() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57352), resourceCulture);
        }

        internal static string ResourceText67() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57370), resourceCulture);
        }

        internal static string ResourceText68() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57388), resourceCulture);
        }

        internal static string ResourceText69() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57406), resourceCulture);
        }

        internal static string ResourceText70() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57424), resourceCulture);
        }

        internal static string ResourceText71() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57442), resourceCulture);
        }

        internal static string ResourceText72() {
            return Resources.GetString(KeyResolver.Keys.Resolve(57460), resourceCulture);
        }
    }
}
