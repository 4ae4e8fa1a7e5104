using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's restart helper (VersionInfo.ChildPath, Child.exe beside 009's exe): started with
    /// restartpid:&lt;pid&gt;, it waits for that process to end, then starts the account alerts app beside
    /// it with startrat:1. The app stands here as a script that writes down its arguments.
    /// </summary>
    public class ChildRestartTests
    {
        [Fact]
        public void Child_StartsTheAppWithStartrat_AfterTheGivenProcessEnds()
        {
            string dir = Path.Combine(Path.GetTempPath(), "child-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string child = Path.Combine(dir, "Child.exe"), app = Path.Combine(dir, "Privonex.AccountWarning.Client.exe"), args = Path.Combine(dir, "args.txt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Child.exe"), child);
            File.WriteAllText(app, "#!/bin/sh\necho \"$@\" > '" + args + "'\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + app) { UseShellExecute = false }).WaitForExit();
            var old = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false });
            try
            {
                var helper = Process.Start(new ProcessStartInfo(child, "restartpid:" + old.Id) { UseShellExecute = false });

                Assert.False(helper.WaitForExit(2000));
                Assert.False(File.Exists(args));

                old.Kill();
                Assert.True(helper.WaitForExit(15000));
                Assert.True(SpinWait.SpinUntil(() => File.Exists(args) && new FileInfo(args).Length > 0, 5000));
                Assert.Equal("startrat:1", File.ReadAllText(args).Trim());
            }
            finally
            {
                if (!old.HasExited) old.Kill();
                Directory.Delete(dir, true);
            }
        }
    }
}
