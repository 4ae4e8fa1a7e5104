using System.Diagnostics;
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Soft;
using Privonex.IPC.SDK.MyEnums;
using Privonex.Platform.Client.IPC.V1;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Models.Page;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's V1 IPC server as its start opens it (IpcServerHost.IpcServerBootstrap): a sub-app's
    /// request over a real pipe goes through IpcManagerV1.Dispatch. The fixed action keys are hidden
    /// strings, so the requests here take the per-process routes.
    /// </summary>
    public class ShellV1IpcTests
    {
        [Fact]
        public void RequestOfARegisteredAction_IsAnsweredByItsHandler_OthersByInvalidAction()
        {
            Assert.True(IpcServerHost.IpcServerBootstrap.TryStartServer());
            int pid = Process.GetCurrentProcess().Id;
            Assert.True(IpcManagerV1.RegisterAction(pid, EIpcSdkAction.Soft_GetStartParam,
                req => new IpcResult { Body = "start " + req.Data }));
            try
            {
                var client = new IpcSdkClient(IpcServerHost.IpcServerBootstrap.PipeName, true, true);
                var answer = client.Request(EIpcSdkAction.Soft_GetStartParam, "x", 10000);
                Assert.Equal(EIpcStatus.Success, answer.Status);
                Assert.Contains("start", answer.Body);

                var other = client.Request(EIpcSdkAction.Soft_GotoApp, null, 10000);
                Assert.Equal(IpcResultError.Request.InvalidAction.Code, other.Code);
            }
            finally
            {
                IpcManagerV1.UnregisterRoutes(pid);
            }
        }

        /// <summary>
        /// A sub-app's go-to-app request naming a product that is open (dispatched under the key the
        /// program reads for it) finds that product's page and brings its process's window forward
        /// (no window handle under Mono), instead of opening a second page or only raising the shell.
        /// </summary>
        [Fact]
        public void GotoApp_OfAnOpenProduct_BringsUpItsPage()
        {
            var process = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false });
            PageRulesManager.AddPage(new MPageInfo { Unique = "goto-test", Product = Jw.Common.EProduct.SHENMASEO, Pid = process.Id });
            try
            {
                var answer = IpcManagerV1.Dispatch(ErrorCodes.StringTable.Get(101936),
                    new IpcSdkRequest { Data = Pro.Common.MyJson.SerializeObject(new Req_GotoApp { ProductID = Jw.Common.EProduct.SHENMASEO }) });

                Assert.Equal(EIpcStatus.Success, answer.Status);
                Assert.Equal(new[] { "goto-test" }, PageRulesManager.FindPagesByProduct(Jw.Common.EProduct.SHENMASEO).ConvertAll(p => p.Unique).ToArray());
            }
            finally
            {
                PageRulesManager.StopPageRuleThread("goto-test");
            }
        }
    }
}
