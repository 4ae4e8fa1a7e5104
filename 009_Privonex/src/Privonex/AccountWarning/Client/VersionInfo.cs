using System;
using System.IO;

namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// 程序名与重启参数
    /// </summary>
    internal static class VersionInfo
    {
        public const string AppName = "账户预警";

        /// <summary> 由子级程序启动时带的参数名（值为1） </summary>
        public const string StartRatKey = "startrat";

        /// <summary> 交给子级程序的重启参数，后接本进程号 </summary>
        public const string RestartArgKey = "restartpid:";

        /// <summary> 负责重启本程序的子级程序 </summary>
        public static string ChildPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Child.exe");
    }
}
