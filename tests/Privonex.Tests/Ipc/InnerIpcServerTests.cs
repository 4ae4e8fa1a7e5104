using System;
using System.Threading;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Inner;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The inner (window) channel's server, 019 InnerIpcServer: a goto-window request from the
    /// embedded app reaches the shell's handler over the pipe and is answered.
    /// </summary>
    public class InnerIpcServerTests
    {
        [Fact]
        public void GotoWindow_ReachesHandler()
        {
            string name = "inner_" + Guid.NewGuid().ToString("N");
            int calledFor = 0;
            InnerIpcServer.RecvEvent.Soft.GotoWindow = head => calledFor = head.Pid;
            Assert.True(InnerIpcServer.Init(name));

            using (var wire = PipeWire.Connect(name))
            {
                wire.Read<IpcMsgHead>(out _);
                wire.Send(new IpcMsgHead { Pid = 888, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                Thread.Sleep(200);

                wire.Send(new IpcMsgHead { Pid = 888, Rid = 2, T = EIpcMsgType.Request, RT = IpcRoute.Soft.gotowindow }, null);
                var head = wire.Read<IpcMsgHead>(out var data);

                Assert.Equal(EIpcMsgType.Response, head.T);
                Assert.Equal(EIpcStatus.Success, PipeWire.Proto<IpcResponse>(data).Status);
                Assert.Equal(888, calledFor);
            }
        }
    }
}
