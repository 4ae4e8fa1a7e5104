/*
 * Ends the process with a launcher status as its exit code, logging an error first for any status
 * other than Success and adding the caller's message only when one is given.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using AppLogging;
using Launcher;

namespace Lifecycle
{
    class ApplicationExit
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitWithStatus(LauncherStatus status, string message = "")
        {

            try
            {
                // Success exits without logging.
                if (status != LauncherStatus.Success)
                {
                    if (string.IsNullOrEmpty(message))
                    {

                        AppLog.Log.Print.Error(StringLookup.StringTable.GetString(17936) + status.ToString());
                    }
                    else
                    {
                        AppLog.Log.Print.Error(string.Format(StringLookup.StringTable.GetString(17964), (object)status.ToString(), (object)message));
                    }
                }
                // The enum's integer value becomes the process exit code.
                Environment.Exit((int)status);
            }
            catch (Exception ex)
            {

                // If logging or exit throws, the exception is logged and the method returns, so
                // the process keeps running.
                AppLog.Log.Print.Error(StringLookup.StringTable.GetString(18016), ex);
            }
        }
    }
}
