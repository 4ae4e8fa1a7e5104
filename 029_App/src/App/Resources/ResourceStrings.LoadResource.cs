namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class ResourceStrings {

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35270() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35270), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35410() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35410), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35446() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35446), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53522() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53522), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53540() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53540), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35482() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35482), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35500() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35500), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35518() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35518), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35536() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35536), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource35794() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(35794), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36184() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36184), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36202() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36202), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36880() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36880), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36896() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36896), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36916() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36916), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36936() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36936), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36956() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36956), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36976() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36976), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource36996() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(36996), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37016() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37016), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37036() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37036), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37056() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37056), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37076() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37076), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37096() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37096), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37114() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37114), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37134() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37134), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37176() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37176), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37196() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37196), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37216() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37216), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37236() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37236), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37336() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37336), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53558() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53558), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37354() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37354), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37374() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37374), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53578() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53578), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37394() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37394), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53598() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53598), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37412() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37412), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53618() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53618), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53638() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53638), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53658() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53658), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53678() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53678), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53698() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53698), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53718() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53718), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53738() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53738), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53760() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53760), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53782() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53782), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53802() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53802), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37432() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37432), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53822() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53822), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37450() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37450), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53842() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53842), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53862() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53862), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53882() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53882), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53902() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53902), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53922() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53922), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53942() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53942), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53962() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53962), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource53982() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(53982), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37470() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37470), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource54002() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(54002), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource54022() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(54022), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource54042() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(54042), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource54062() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(54062), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37506() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37506), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37760() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37760), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37818() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37818), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource37918() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(37918), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource38016() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(38016), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource38054() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(38054), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource38092() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(38092), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LoadResource38110() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.GetKey(38110), resourceCulture);
        }
    }
}
