/*
 * Ends the process with the enum's integer value as the exit code, and logs an error first for
 * every code other than Success.
 */
using System;
using System.Reflection;

namespace Privonex.ClientShell.Manager
{
    public class ShellExitManager
    {
        public static void ToExit(ExitCode aCode, string aDesc = "")
        {
            if (aCode != ExitCode.Success)
            {
                // A non-empty description is appended in brackets: IpcDisconnected with "x" logs
                // ExitCode>> IpcDisconnected [x].
                if (string.IsNullOrEmpty(aDesc))
                    log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("ExitCode>> " + aCode.ToString());
                else
                    log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error(string.Format("ExitCode>> {0} [{1}]", aCode.ToString(), aDesc));
            }
            Environment.Exit((int)aCode);
        }
    }
}
