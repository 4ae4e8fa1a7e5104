using System.IO;
using Privonex.Platform.Client.Common.Config;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 本地数据：用户设置文件与用户数据目录
    /// </summary>
    public class LocalDataCenter
    {
        public class Settings
        {
            /// <summary>建立设置所在的用户数据根目录；应用保存的网络设置（代理、安全协议），同 017 的 AppSystemConfig</summary>
            public static void Initialize()
            {
                Directory.CreateDirectory(PathConfig.ParentDomain.UserData_RootPath);
                var setting = Privonex.Login.Manager.LoginSettingManager.LoadAppSetting();
                Pro.Custom.HttpRequest.HttpRequestConfig.IsProxyOpen = setting.IsProxyOpen;
                Pro.Custom.HttpRequest.HttpRequestBase.SetSecurityProtocol((Pro.Custom.HttpRequest.Enum.ESecurityProtocolType)setting.SecurityProtocolType, false);
            }

            /// <summary>旧版的根目录设置迁入当前用户的目录</summary>
            public static void Transfer()
            {
                string target = Path.Combine(PathConfig.ParentDomain.UserData_UserIDPath, Path.GetFileName(PathConfig.ParentDomain.UserTempSettingPath));
                if (File.Exists(PathConfig.ParentDomain.UserTempSettingPath) && !File.Exists(target))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(PathConfig.ParentDomain.UserTempSettingPath, target);
                }
            }

            /// <summary>为当前用户建立其数据目录</summary>
            public static void Reload()
            {
                Directory.CreateDirectory(PathConfig.ParentDomain.UserData_UserIDPath);
            }
        }

        public class Storage
        {
            /// <summary>建立数据、临时与报表临时目录</summary>
            public static void Initialize()
            {
                Directory.CreateDirectory(PathConfig.ParentDomain.UserData_JwDataPath);
                Directory.CreateDirectory(PathConfig.ParentDomain.TempPath);
            }

            /// <summary>读入：确认数据目录可写</summary>
            public static void Load()
            {
                string probe = Path.Combine(PathConfig.ParentDomain.UserData_JwDataPath, ".probe");
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
            }
        }
    }
}
