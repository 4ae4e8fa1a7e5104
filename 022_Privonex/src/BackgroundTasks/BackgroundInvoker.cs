/*
 * Runs an action on a thread-pool thread and logs any exception it throws, so the exception does
 * not escape and end the process. The log entry uses the caller's message when one is given,
 * otherwise a fixed default.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using LoggerProvider;

namespace BackgroundTasks
{
    class BackgroundInvoker
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunInBackground(Action c, string o = "")
        {
            // Returns as soon as the work is queued, so the caller gets no signal of completion or
            // failure.
            ThreadPool.QueueUserWorkItem(new WaitCallback(delegate (object state)
            {
                try
                {
                    c();
                }
                catch (Exception ex)
                {
                    if (String.IsNullOrEmpty(o))
                    {
                        LogHost.Current().MainLog().Error(@"非ui线程 (Decode942e33579592453d87ce17f75c36f697)", ex);
                    }
                    else
                    {
                        LogHost.Current().MainLog().Error(o, ex);
                    }
                }
            }));
        }
    }
}
