namespace Privonex.Platform.Domain.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText01() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77564), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText02() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77582), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText03() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77600), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText04() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77618), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText05() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77636), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText06() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77652), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText07() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77670), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText08() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77688), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText09() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77706), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText10() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77724), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText11() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77740), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText12() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77758), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText13() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77812), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText14() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77830), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText15() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77848), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText16() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77864), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText17() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77882), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText18() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77898), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText19() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77918), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText20() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77938), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText21() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77958), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText22() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77978), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText23() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(77998), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText24() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78018), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText25() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78036), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText26() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78054), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText27() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78072), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText28() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78090), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText29() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78104), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText30() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78120), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText31() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78140), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText32() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78160), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText33() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78182), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText34() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78202), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText35() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78222), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText36() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78240), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText37() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78258), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText38() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78276), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText39() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78294), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText40() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78312), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText41() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78326), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText42() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78346), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText43() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78366), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText44() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78386), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText45() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78404), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText46() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78420), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText47() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78474), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText48() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78492), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText49() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78510), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText50() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78528), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText51() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78546), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText52() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78564), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText53() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78582), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText54() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78600), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText55() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78618), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText56() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78636), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText57() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(94014), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText58() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(94032), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText59() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78654), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText60() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78672), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText61() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78690), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText62() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78708), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText63() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78726), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText64() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78744), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText65() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78762), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText66() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78780), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText67() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78798), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText68() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78816), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText69() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78834), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText70() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78852), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText71() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78870), resourceCulture);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText72() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78888), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText73() {
            return ResourceManager.GetString(tMfP9lVMbMcK5iRHQR.Ecv27HrBXE3fHTF36L.pguGGhwjAMg(78906), resourceCulture);
        }
    }
}
