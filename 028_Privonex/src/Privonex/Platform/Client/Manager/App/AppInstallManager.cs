using System.IO;
using System.IO.Compression;
using Jw.Common;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.Common.Config;

namespace Privonex.Platform.Client.Manager.App
{
    /// <summary>
    /// 产品安装：安装队列由 InstallManager 执行；这里是安装包的存放位置与解包
    /// </summary>
    public class AppInstallManager
    {
        public static bool Init() { return InstallManager.Init(); }

        public static string GetInstallFolder(EProduct aProduct) { return InstallManager.GetInstallFolder(aProduct); }

        public static string GetInstallPath(EProduct aProduct) { return InstallManager.GetInstallPath(aProduct); }

        public static string GetInstallVersion(EProduct aProduct) { return InstallManager.GetInstallVersion(aProduct); }

        /// <summary>
        /// 产品安装包目录：Install\{产品目录}
        /// </summary>
        public static string GetInstallPackageFolder(EProduct aProduct)
        {
            var info = AppItemConfig.GetAppInfo(aProduct);
            return info == null ? string.Empty : Path.Combine(PathConfig.ParentDomain.InstallPackagePath, info.FolderName);
        }

        /// <summary>
        /// 某版本的安装包：Install\{产品目录}\{版本}.zip
        /// </summary>
        public static string GetInstallPackagePath(EProduct aProduct, string aVersion)
        {
            return Path.Combine(GetInstallPackageFolder(aProduct), aVersion + ".zip");
        }

        /// <summary>
        /// 把该版本的安装包解到产品安装目录（覆盖旧文件）；装好后程序存在即成功
        /// </summary>
        public static bool InstallPackage(EProduct aProduct, Soft_Config aConfig)
        {
            string package = GetInstallPackagePath(aProduct, aConfig.vc);
            string folder = GetInstallFolder(aProduct);
            if (!File.Exists(package) || string.IsNullOrEmpty(folder)) return false;
            using (var zip = ZipFile.OpenRead(package))
            {
                foreach (var entry in zip.Entries)
                {
                    string target = Path.Combine(folder, entry.FullName);
                    if (string.IsNullOrEmpty(entry.Name)) { Directory.CreateDirectory(target); continue; }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
            return File.Exists(GetInstallPath(aProduct));
        }
    }
}
