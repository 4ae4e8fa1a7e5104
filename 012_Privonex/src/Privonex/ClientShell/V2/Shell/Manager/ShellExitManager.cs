/*
 * Ends the process with the ExitCode's numeric value as its exit status, logging an error first
 * for any code other than Success.
 */
using Bootstrap;
using Privonex.ClientShell.V2.Utility;

using System;

namespace Privonex.ClientShell.V2.Shell.Manager
{
    public class ShellExitManager
    {
        /// <summary>
        /// 将Shell退出
        /// </summary>
        /// <param name="aCode"></param>
        /// <param name="aDesc"></param>
        public static void ToExit(ExitCode aCode, string aDesc = "")
        {
            if (aCode != ExitCode.Success)
            {
                // A null or empty description logs only the code name; otherwise the code name and
                // description are formatted together.
                if (string.IsNullOrEmpty(aDesc))
                    LogHost.GetInstance().GetLogger().Error(Define.ExceptionExit + aCode.ToString());
                else
                    LogHost.GetInstance().GetLogger().Error(string.Format(Define.ExceptionExitFormat, aCode.ToString(), aDesc));
            }
            Environment.Exit((int)aCode);
        }
    }
}
