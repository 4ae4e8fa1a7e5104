using System;
using System.IO;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// 路径配置：CurrentDomain 是本版本的程序目录，ParentDomain 是平台根目录（其下按版本号分目录、
    /// 放启动器、子应用、用户数据与临时文件）。
    /// </summary>
    public class PathConfig
    {
        /// <summary>
        /// 用户数据目录名
        /// </summary>
        public const string UserData = "UserData";

        /// <summary>
        /// 本版本程序目录下的路径
        /// </summary>
        public class CurrentDomain
        {
            public static string ProgramPath
            {
                get { return AppDomain.CurrentDomain.BaseDirectory; }
            }
            public static string ProgramLogPath
            {
                get { return Path.Combine(ProgramPath, "Log"); }
            }
            public static string SuggestPath
            {
                get { return Path.Combine(ProgramPath, "Suggest"); }
            }
            /// <summary>
            /// 导出目录，记住用户上次选择的目录
            /// </summary>
            public static string ExportPath { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        /// <summary>
        /// 平台根目录下的路径
        /// </summary>
        public class ParentDomain
        {
            public static string ParentDomainPath
            {
                get { return Directory.GetParent(CurrentDomain.ProgramPath.TrimEnd('\\', '/')).FullName; }
            }
            public static string LauncherExePath
            {
                get { return Path.Combine(ParentDomainPath, PathConfig.ClientShell.LauncherName); }
            }
            public static string LauncherSettingPath
            {
                get { return Path.Combine(ParentDomainPath, "Launcher.ini"); }
            }
            public static string AppPath
            {
                get { return Path.Combine(ParentDomainPath, "Apps"); }
            }
            public static string InstallPackagePath
            {
                get { return Path.Combine(ParentDomainPath, "Install"); }
            }
            public static string ResourcePath
            {
                get { return Path.Combine(ParentDomainPath, "Resource"); }
            }
            public static string TempPath
            {
                get { return Path.Combine(ParentDomainPath, "Temp"); }
            }
            public static string TempReportPath
            {
                get { return Path.Combine(TempPath, "Report"); }
            }
            public static string UserData_RootPath
            {
                get { return Path.Combine(ParentDomainPath, PathConfig.UserData); }
            }
            public static string UserData_DB
            {
                get { return Path.Combine(UserData_RootPath, "UserData.db"); }
            }
            public static string UserData_JwDataPath
            {
                get { return Path.Combine(UserData_RootPath, "Data"); }
            }
            public static string UserTempSettingPath
            {
                get { return Path.Combine(UserData_RootPath, "UserSetting.ini"); }
            }
            /// <summary>
            /// 当前用户的数据目录 UserData\{UMid}\{Uid}；未登录时为 UserData 根目录
            /// </summary>
            public static string UserData_UserIDPath
            {
                get
                {
                    if (RuntimeManager.CurrrentUser == null)
                    {
                        return UserData_RootPath;
                    }
                    return Path.Combine(UserData_RootPath, RuntimeManager.CurrrentUser.UMid.ToString(), RuntimeManager.CurrrentUser.Uid.ToString());
                }
            }
        }

        /// <summary>
        /// 客户端外壳进程
        /// </summary>
        public class ClientShell
        {
            public static string LauncherName = "Privonex.Launcher.exe";
            public static string Process_X64Name = "Privonex.ClientShell.exe";
        }
    }
}
