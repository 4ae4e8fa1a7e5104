using System;
using System.Threading;
using Privonex.ClientShell.V2.Shell;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.IPC.Enums;
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2;
using Privonex.IPCSDK.V2.Inner;
using Xunit;

namespace Privonex.Tests.Shell
{
    /// <summary>
    /// 012's ClientShellHelper.InitIpc wires the hosted app's inner pipe client (001) to the shell's
    /// window handlers. The pipe's server name is a hidden string, so under the stand-in the
    /// connect itself cannot reach a local pipe; the host's request is delivered where the pipe
    /// hands it over (the client's receive dispatcher). Show, hide and state handlers act on the WPF
    /// main window (not under Mono); the deactivate request's handler closes the app's child windows.
    /// </summary>
    public class ClientShellIpcTests
    {
        [Fact]
        public void InitIpc_HostDeactivateRequest_ClosesChildWindows()
        {
            var closed = new ManualResetEventSlim();
            Action onClose = () => closed.Set();
            PopupWindowManager.PopupCloseEvent += onClose;
            try
            {
                ClientShellHelper.InitIpc(true);
                // The shell ends the process when the host link drops; the test runner must live on.
                InnerIpcClient.DisconnectedEvent = null;

                var request = new IpcMsgPackage
                {
                    Head = new IpcMsgHead { Pid = 4242, Rid = 1, T = EIpcMsgType.RequestNoResponse, RT = NamedPipeReqAction.Deactivated }
                };
                var response = InnerIpcClient.RecvEvent.RecvEvent(request);

                Assert.Equal(EIpcStatus.Success, response.Status);
                Assert.True(closed.Wait(5000));
            }
            finally
            {
                PopupWindowManager.PopupCloseEvent -= onClose;
            }
        }
    }
}
