using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 释放内存：回收后把进程工作集交还系统（仅 Windows）
    /// </summary>
    public static class MemoryHelper
    {
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public static void ReduceMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }
    }
}
