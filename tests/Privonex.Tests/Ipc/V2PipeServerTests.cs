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

        /// <summary>
        /// 019's v1 server (Privonex.IPC.PipeServer, framed by PipeTransport.PipeMessenger) takes a
        /// request body that arrives in two parts whole.
        /// </summary>
        [Fact]
        public void V1Server_RequestBodyArrivingInTwoParts_IsReadWhole()
        {
            string name = "v1test_" + Guid.NewGuid().ToString("N");
            var server = new Privonex.IPC.PipeServer(name);
            var registered = new ManualResetEventSlim(false);
            var received = new ManualResetEventSlim(false);
            byte[] got = null;
            server.ConnectedEvent += info => registered.Set();
            server.ReceiveMsgEvent += (info, msg) => { got = msg.Data; received.Set(); return new Privonex.IPC.Model.IpcResponse(); };
            Assert.True(server.Start());
            try
            {
                using (var wire = PipeWire.Connect(name))
                {
                    wire.Read<Privonex.IPC.Model.IpcMsgHead>(out _);
                    wire.Send(new Privonex.IPC.Model.IpcMsgHead { Pid = 5152, Rid = 1, T = Privonex.IPC.Enums.EIpcMsgType.ACK_Response }, null);
                    Assert.True(registered.Wait(5000));

                    var body = new byte[4096];
                    new Random(5).NextBytes(body);
                    wire.SendInTwoParts(new Privonex.IPC.Model.IpcMsgHead { Pid = 5152, Rid = 2, T = Privonex.IPC.Enums.EIpcMsgType.Request, RT = "x" }, body);

                    Assert.True(received.Wait(5000));
                    Assert.Equal(body, got);
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
