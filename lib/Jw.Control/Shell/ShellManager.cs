using System;
using System.Windows;
using log4net;

namespace Jw.Control.Shell
{
    /// <summary>Why a shell-hosted program ends; the value is the process exit code.</summary>
    public enum ExitCode
    {
        Success,
        Abnormal,
        Logout,
        NormalButLogout,
        Restart
    }

    /// <summary>Start and end of a program hosted by the platform shell.</summary>
    public static class ShellManager
    {
        /// <summary>False when no WPF application runs.</summary>
        public static bool Init(bool aStartFromPlatform)
        {
            return Application.Current != null;
        }

        /// <summary>Logs a non-success code (with the reason when given) and ends the process with it.</summary>
        public static void ToExit(ExitCode aCode, string aDesc = "")
        {
            if (aCode != ExitCode.Success)
            {
                LogManager.GetLogger("Runtime").Error(string.IsNullOrEmpty(aDesc) ? aCode.ToString() : aCode + ": " + aDesc);
            }
            Environment.Exit((int)aCode);
        }
    }
}
