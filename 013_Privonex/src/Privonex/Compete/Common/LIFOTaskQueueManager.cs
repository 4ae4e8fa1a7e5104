/*
 * Runs only the most recently queued work item, one at a time, each on a new background thread.
 * Callers push items with AddTask, and a dedicated dispatch thread drains the blocking queue,
 * dropping every item that has a newer one behind it. Before it starts the newest item, it sets
 * TaskCancel on the running one and polls currentTaskDone until RunTask reports completion. The
 * work action must check TaskCancel itself, since nothing here stops a running item.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;
using ApplicationLogging;
using Pro.Common;

namespace Privonex.Compete.Common
{
    public class LIFOTaskQueueManager
    {
        private BlockingCollection<LIFOTaskItem> taskQueue;

        private Action<LIFOTaskItem> workAction;

        private Thread dispatchThread;

        /// <summary>
        /// The item last handed to RunTask. It stays set after that item finishes, so a later
        /// cancel touches a completed item and the wait loop ends at once.
        /// </summary>
        private LIFOTaskItem currentTask;

        /// <summary>
        /// Set by RunTask once the work action returns or throws, and polled by DispatchLoop before
        /// it starts the next item.
        /// </summary>
        private bool currentTaskDone;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LIFOTaskQueueManager(Action<LIFOTaskItem> aWorkFun)
        {
            this.taskQueue = new BlockingCollection<LIFOTaskItem>();
            try
            {
                this.workAction = aWorkFun;
                if (this.dispatchThread == null)
                {
                    this.dispatchThread = new Thread(new ParameterizedThreadStart(this.DispatchLoop));
                    this.dispatchThread.Name = Resources.StringTable.kVHhysfFMr(4132);
                    // A background thread, so this endless loop does not keep the process alive.
                    this.dispatchThread.IsBackground = true;
                    this.dispatchThread.Start();
                }
            }
            catch (Exception value)
            {
                LogProvider.Log.Print.Error(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearTask()
        {
            try
            {
                if (this.currentTask != null)
                {
                    // Cancellation is cooperative: the running item stops early only if the work
                    // action reads TaskCancel.
                    this.currentTask.TaskCancel = true;
                }
                this.taskQueue.Clear<LIFOTaskItem>();
            }
            catch (Exception value)
            {
                LogProvider.Log.Print.Error(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddTask(LIFOTaskItem state)
        {
            try
            {
                this.taskQueue.Add(state);
            }
            catch (Exception value)
            {
                LogProvider.Log.Print.Error(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DispatchLoop(object e)
        {
            while (true)
            {
                try
                {
                    // Take blocks while the queue is empty. If A, B and C are added in quick
                    // succession, A and B are taken while items remain behind them and are
                    // dropped, so only C runs.
                    LIFOTaskItem LIFOTaskItem = this.taskQueue.Take();
                    if (this.taskQueue.Count == 0)
                    {
                        if (this.currentTask != null)
                        {
                            this.currentTask.TaskCancel = true;
                            // Waits for the cancelled item to finish, sleeping 1 ms and calling
                            // DoEventHelper.DoEvent between checks.
                            while (!this.currentTaskDone)
                            {
                                Thread.Sleep(1);
                                DoEventHelper.DoEvent();
                            }
                        }
                        // Checked again because items may have arrived during the wait; if so,
                        // this one is dropped and the loop takes the newer one.
                        if (this.taskQueue.Count == 0)
                        {
                            // Reset before the thread starts, so the next wait does not pass on
                            // the previous item's flag.
                            this.currentTaskDone = false;
                            this.currentTask = LIFOTaskItem;
                            new Thread(new ParameterizedThreadStart(this.RunTask))
                            {
                                IsBackground = true
                            }.Start(LIFOTaskItem);
                        }
                    }
                }
                catch (Exception value)
                {
                    LogProvider.Log.Print.Error(value);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunTask(object e)
        {
            try
            {
                LIFOTaskItem LIFOTaskItem = e as LIFOTaskItem;
                try
                {
                    if (this.workAction != null)
                    {
                        this.workAction(LIFOTaskItem);
                    }
                }
                catch (Exception value)
                {
                    LogProvider.Log.Print.Error(value);
                }
                // Set even when the work action throws, so the dispatcher is not left waiting on a
                // failed item.
                this.currentTaskDone = true;
            }
            catch (Exception value2)
            {
                LogProvider.Log.Print.Error(value2);
            }
        }
    }
}
