using System;
using System.IO;
using Privonex.Platform.Client.Bll.Tasks;
using Privonex.Platform.Client.Common.Config;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The start's last step cleans the report temp folder: files older than a week go, newer
    /// ones stay.
    /// </summary>
    public class ShellGarbageTaskTests
    {
        [Fact]
        public void Start_DeletesOnlyWeekOldReportFiles()
        {
            string folder = PathConfig.ParentDomain.TempReportPath;
            Directory.CreateDirectory(folder);
            string old = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".csv");
            string fresh = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(old, "a");
            File.WriteAllText(fresh, "b");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-8));

            Assert.True(DelGarbageTask.Start() >= 1);

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
            File.Delete(fresh);
        }
    }
}
