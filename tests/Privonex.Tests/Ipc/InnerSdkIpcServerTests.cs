using System;
using System.Threading;
using Privonex.IPC.Enums;
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2;
using Privonex.IPCSDK.V2.Inner;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The V2 SDK's (001) inner (window) channel server: the embedded app's goto-window request,
    /// sent on its NamedPipeReqAction route, reaches the shell's handler and is answered.
    /// </summary>
    public class InnerSdkIpcServerTests
    {
        [Fact]
        public void GotoWindow_ReachesHandler()
        {
            string name = "inner001_" + Guid.NewGuid().ToString("N");
            int calledFor = 0;
            InnerIpcServer.RecvEvent.Soft.GotoWindow = head => calledFor = head.Pid;
            Assert.True(InnerIpcServer.Init(name));

            using (var wire = PipeWire.Connect(name))
            {
                wire.Read<IpcMsgHead>(out _);
                wire.Send(new IpcMsgHead { Pid = 777, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                Thread.Sleep(200);

                wire.Send(new IpcMsgHead { Pid = 777, Rid = 2, T = EIpcMsgType.Request, RT = NamedPipeReqAction.GotoWindow }, null);
                var head = wire.Read<IpcMsgHead>(out var data);

                Assert.Equal(EIpcMsgType.Response, head.T);
                Assert.Equal(EIpcStatus.Success, PipeWire.Proto<IpcResponse>(data).Status);
                Assert.Equal(777, calledFor);
            }
        }
    }
}
