using System.Diagnostics;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Models.Page;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// Closing the shell (CloseAppWindow) stops each open page: its product process ends and the
    /// page leaves the shell's page list.
    /// </summary>
    public class ShellPageStopTests
    {
        [Fact]
        public void StopPageRuleThread_EndsProcessAndDropsPage()
        {
            var process = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false });
            var page = new MPageInfo { Unique = "stop-test", Pid = process.Id };
            PageRulesManager.AddPage(page);

            PageRulesManager.StopPageRuleThread("stop-test");

            Assert.True(process.WaitForExit(5000));
            Assert.DoesNotContain(PageRulesManager.GetAllPages(), p => p.Unique == "stop-test");
        }
    }
}
