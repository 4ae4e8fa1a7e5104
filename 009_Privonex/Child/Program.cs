using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Privonex.AccountWarning.Child
{
    /// <summary>
    /// 账户预警的子级程序：账户预警不带 startrat:1 启动时，以 restartpid:进程号 启动本程序后退出；
    /// 本程序等该进程结束，再以 startrat:1 启动同目录下的账户预警
    /// </summary>
    internal static class Program
    {
        private const string RestartArgKey = "restartpid:";
        private const string AppExeName = "Privonex.AccountWarning.Client.exe";

        private static void Main(string[] args)
        {
            foreach (var arg in args)
            {
                if (!arg.StartsWith(RestartArgKey)) continue;
                try
                {
                    var process = Process.GetProcessById(int.Parse(arg.Substring(RestartArgKey.Length)));
                    while (!process.HasExited) Thread.Sleep(200);
                }
                catch (ArgumentException) { } // 进程已结束
                Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppExeName), "startrat:1"));
            }
        }
    }
}
