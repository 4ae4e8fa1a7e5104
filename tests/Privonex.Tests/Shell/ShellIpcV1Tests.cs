using System;
using System.Diagnostics;
using System.Threading;
using Privonex.ClientShell.Manager;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Models;
using Xunit;

namespace Privonex.Tests.Shell
{
    /// <summary>
    /// 011's V1 shell pipe client (ShellIpc on 021's IpcSdkClient) joins the host's "ClientShell"
    /// pipe: host requests reach the app's callback, and the app's activate-platform notice reaches
    /// the host.
    /// </summary>
    public class ShellIpcV1Tests
    {
        // Kept for the whole run: the shell ends the process when its host pipe goes away.
        private static IpcSdkServer host;

        [Fact]
        public void Initialize_JoinsHost_BothDirectionsArrive()
        {
            var joined = new ManualResetEvent(false);
            var hostSaw = new ManualResetEvent(false);
            string hostAction = null;
            host = new IpcSdkServer("ClientShell");
            host.ClientConnected = info => joined.Set();
            host.ReceiveRequest = (info, request) => { hostAction = request.ActionName; hostSaw.Set(); return new IpcResult(); };
            Assert.True(host.ToStart());

            IpcSdkRequest appSaw = null;
            Assert.True(Privonex.ClientShell.IPC.ShellIpc.Initialize(request => { appSaw = request; return new IpcResult { Body = "done" }; }));
            Assert.True(joined.WaitOne(10000));

            var reply = host.Request(Process.GetCurrentProcess().Id, Privonex.IPC.SDK.MyEnums.EIpcSdkAction.Soft_HideApp, null, 10000);
            Assert.Equal("done", reply.Body);
            Assert.Equal("Soft_HideApp", appSaw.ActionName);

            PopupWindowManager.ActivatePlatform();
            Assert.True(hostSaw.WaitOne(10000));
            Assert.Equal("Soft_ActivatePlatform", hostAction);
        }
    }
}
