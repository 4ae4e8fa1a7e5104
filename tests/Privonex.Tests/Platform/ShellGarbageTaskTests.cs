using System;
using System.IO;
using System.Threading;
using Privonex.Platform.Client.Common.Config;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The start's last step (StartupRunner step five) cleans the report temp folder in the
    /// background: files older than a week go, newer ones stay.
    /// </summary>
    public class ShellGarbageTaskTests
    {
        [Fact]
        public void FinalStep_DeletesOnlyWeekOldReportFiles()
        {
            string folder = PathConfig.ParentDomain.TempReportPath;
            Directory.CreateDirectory(folder);
            string old = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".csv");
            string fresh = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(old, "a");
            File.WriteAllText(fresh, "b");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-8));

            App.Startup.StartupRunner.RunFinalTasks();
            var until = DateTime.Now.AddSeconds(10);
            while (File.Exists(old) && DateTime.Now < until) Thread.Sleep(100);

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
            File.Delete(fresh);
        }
    }
}
