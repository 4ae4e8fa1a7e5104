using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Privonex.Platform.Client.Common.Config;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 内嵌网页的浏览器内核：让本程序的 WebBrowser 以 IE11 模式呈现
    /// </summary>
    public class BrowserCoreManager
    {
        internal const string EmulationKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        internal static bool Initialize()
        {
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(EmulationKey))
            {
                if (key == null) return false;
                key.SetValue(Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName), 11001, RegistryValueKind.DWord);
            }
            return true;
        }
    }

    /// <summary>
    /// 报表：下载报表所用的临时目录
    /// </summary>
    public class VideoReportHelper
    {
        internal static bool Initialize()
        {
            Directory.CreateDirectory(PathConfig.ParentDomain.TempReportPath);
            return Directory.Exists(PathConfig.ParentDomain.TempReportPath);
        }
    }
}
