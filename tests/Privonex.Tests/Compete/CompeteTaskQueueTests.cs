using System;
using System.Collections.Concurrent;
using System.Threading;
using Privonex.Compete.Common;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// The results view queues its chart and keyword loads on FIFOTaskQueueManager: one background
    /// worker runs them in order; ClearTask drops what is still waiting.
    /// </summary>
    public class CompeteTaskQueueTests
    {
        [Fact]
        public void TasksRunInOrderAndAFailingTaskDoesNotStopTheNext()
        {
            var queue = new FIFOTaskQueueManager();
            var done = new ConcurrentQueue<int>();
            var finished = new ManualResetEventSlim();
            queue.AddTask(new FIFOTaskItem(p => done.Enqueue((int)p[0]), 1));
            queue.AddTask(new FIFOTaskItem(p => throw new InvalidOperationException("chart failed")));
            queue.AddTask(new FIFOTaskItem(p => done.Enqueue((int)p[0]), 2));
            queue.AddTask(new FIFOTaskItem(p => finished.Set()));

            Assert.True(finished.Wait(5000));
            Assert.Equal(new[] { 1, 2 }, done.ToArray());
        }

        [Fact]
        public void ClearTaskDropsTheWaitingTasks()
        {
            var queue = new FIFOTaskQueueManager();
            var done = new ConcurrentQueue<string>();
            var running = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            var finished = new ManualResetEventSlim();
            queue.AddTask(new FIFOTaskItem(p => { running.Set(); release.Wait(5000); done.Enqueue("old chart"); }));
            Assert.True(running.Wait(5000));
            queue.AddTask(new FIFOTaskItem(p => done.Enqueue("stale")));

            queue.ClearTask();
            release.Set();
            queue.AddTask(new FIFOTaskItem(p => { done.Enqueue("new chart"); finished.Set(); }));

            Assert.True(finished.Wait(5000));
            Assert.Equal(new[] { "old chart", "new chart" }, done.ToArray());
        }
    }
}
