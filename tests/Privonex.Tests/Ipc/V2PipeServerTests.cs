using System;
using System.Text;
using System.Threading;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The v2 transport's server (Privonex.IPC.Core.PipeServer) over real pipes.
    /// </summary>
    public class V2PipeServerTests
    {
        [Fact]
        public void RequestBeforeAck_IsDropped()
        {
            string name = "v2test_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name);
            bool called = false;
            server.ReceiveMsgEvent += (info, msg) => { called = true; return new IpcResponse(); };
            Assert.True(server.Start());
            try
            {
                using (var wire = PipeWire.Connect(name))
                {
                    wire.Read<IpcMsgHead>(out _);
                    wire.Send(new IpcMsgHead { Pid = 1, Rid = 2, T = EIpcMsgType.Request, RT = "x" }, new byte[] { 1 });
                    Thread.Sleep(300);
                    Assert.False(called);
                    Assert.Equal(IpcResponseLib.Server.ClientNonExist.Code, server.SendMsg(1, EIpcMsgType.Request, new byte[] { 1 }).Code);
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void ServerRequest_ReturnsClientAnswer()
        {
            string name = "v2test_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name);
            var registered = new ManualResetEventSlim(false);
            server.ConnectedEvent += info => registered.Set();
            Assert.True(server.Start());
            try
            {
                using (var wire = PipeWire.Connect(name))
                {
                    wire.Read<IpcMsgHead>(out _);
                    wire.Send(new IpcMsgHead { Pid = 5151, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                    Assert.True(registered.Wait(5000));

                    var answer = new Thread(() =>
                    {
                        var req = wire.Read<IpcMsgHead>(out var body);
                        var resp = new IpcResponse(EIpcStatus.Success, 3, Encoding.UTF8.GetString(body));
                        var ms = new System.IO.MemoryStream();
                        ProtoBuf.Serializer.Serialize(ms, resp);
                        wire.Send(new IpcMsgHead { Pid = 5151, Rid = req.Rid, T = EIpcMsgType.Response, RT = req.RT }, ms.ToArray());
                    });
                    answer.Start();

                    var result = server.SendMsg(5151, EIpcMsgType.Request, Encoding.UTF8.GetBytes("ping"), "v1/acc/accisbusy", 5000);
                    Assert.Equal(EIpcStatus.Success, result.Status);
                    Assert.Equal(3, result.Code);
                    Assert.Equal("ping", result.Desc);
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
