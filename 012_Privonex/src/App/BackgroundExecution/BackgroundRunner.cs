/*
 * Runs an action on a thread-pool thread and logs any exception it throws, so a failing background
 * action is recorded instead of escaping on the pool thread.
 */
using System;
using System.Runtime.CompilerServices;
using Privonex.ClientShell.V2;

namespace App.BackgroundExecution
{
    class BackgroundRunner
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunInBackground(Action action, string MethodName = "")
        {
            System.Threading.ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // With a null or empty name, a fixed message is logged instead, so the entry
                    // still has text next to the exception.
                    if (string.IsNullOrEmpty(MethodName))
                    {
                        LogHelper.GetLogger().Error("ThreadPool 线程报错", ex);
                    }
                    else
                    {
                        LogHelper.GetLogger().Error(MethodName, ex);
                    }
                }
            });
        }
    }
}
