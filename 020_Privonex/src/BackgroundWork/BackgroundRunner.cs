/*
 * Runs an action on a thread-pool thread and logs any exception it throws so it does not escape
 * the worker.
 */
using System;
using System.Threading;

namespace BackgroundWork
{
    class BackgroundRunner
    {
        public static void Run(Action action, string methodName = "")
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    action.Invoke();
                }
                catch (Exception ex)
                {
                    // An empty or omitted method name falls back to a generic log label.
                    if (string.IsNullOrEmpty(methodName))
                    {
                        Logging.LoggerProvider.GetLogger().GetLog().Error("ThreadPoolAction Error", ex);
                    }
                    else
                    {
                        Logging.LoggerProvider.GetLogger().GetLog().Error(methodName, ex);
                    }
                }
            });
        }
    }
}
