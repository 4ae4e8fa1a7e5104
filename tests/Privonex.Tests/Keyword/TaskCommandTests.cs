using System.Threading;
using Privonex.ExtensionKeyword.Common;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class TaskCommandTests
    {
        // A background task runs its work on another thread, reports progress and completes once.
        [Fact]
        public void AsynExcute_RunsWorkOnBackgroundThread_ReportsProgressAndCompletes()
        {
            var done = new ManualResetEventSlim();
            int workThread = 0;
            double reported = 0;
            bool? result = null;
            object resultData = null;

            var task = new TaskCommand("add keywords", (comm, args) =>
            {
                workThread = Thread.CurrentThread.ManagedThreadId;
                comm.ReportValue(1, (int)args[0]);
                comm.Complate(true, "ok:" + args[0]);
            });
            task.ReportValueEvent += (c, v, max, d) => reported = v / max;
            task.CompleteEvent += (c, r, m, d) => { result = r; resultData = d; done.Set(); };

            task.AsynExcute(4);
            Assert.True(done.Wait(5000));

            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, workThread);
            Assert.Equal(0.25, reported);
            Assert.True(result);
            Assert.Equal("ok:4", resultData);
            Assert.True(task.IsComplate);

            // A task instance runs at most once.
            done.Reset();
            task.AsynExcute(8);
            Assert.False(done.Wait(300));
        }
    }
}
