using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Privonex.Platform.Client.Manager.App;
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

        /// <summary>
        /// A product opened by the shell whose process exits leaves the page list (so the workbench
        /// count drops and a later switch to it opens it again). The product here is the restart
        /// helper built beside 009 (a program that ends at once without arguments).
        /// </summary>
        [Fact]
        public void OpenedProduct_LeavesThePageList_WhenItsProcessExits()
        {
            var product = Jw.Common.EProduct.SOUGOUSEM;
            string exe = AppInstallManager.GetInstallPath(product);
            Directory.CreateDirectory(Path.GetDirectoryName(exe));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Child.exe"), exe, true);
            try
            {
                var page = PageRulesManager.OpenStandalone(new MOpenApp { Product = product });

                Assert.NotNull(page);
                Assert.True(SpinWait.SpinUntil(() => !PageRulesManager.GetAllPages().Exists(p => p.Unique == page.Unique), 15000));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(exe), true);
            }
        }
    }
}
