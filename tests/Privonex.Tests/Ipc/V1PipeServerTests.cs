using System;
using System.Text;
using System.Threading;
using Privonex.IPC;
using Privonex.IPC.Enums;
using Privonex.IPC.Model;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The v1 transport's server (Privonex.IPC.PipeServer, Combo mode) over real pipes.
    /// </summary>
    public class V1PipeServerTests
    {
        [Fact]
        public void Request_GetsHandlerAnswer()
        {
            string name = "v1test_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name);
            IpcClientInfo connected = null;
            server.ConnectedEvent += info => connected = info;
            server.ReceiveMsgEvent += (info, msg) =>
                new IpcResponse(EIpcStatus.Success, 5, msg.Head.RT) { Body = Encoding.UTF8.GetBytes("v1:" + Encoding.UTF8.GetString(msg.Data)) };
            Assert.True(server.Start());
            try
            {
                using (var wire = PipeWire.Connect(name))
                {
                    Assert.Equal(EIpcMsgType.ACK_Request, wire.Read<IpcMsgHead>(out _).T);
                    wire.Send(new IpcMsgHead { Pid = 1234, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                    Thread.Sleep(200);

                    wire.Send(new IpcMsgHead { Pid = 1234, Rid = 6, T = EIpcMsgType.Request, RT = "v1/edit/getcopy" }, Encoding.UTF8.GetBytes("abc"));
                    var head = wire.Read<IpcMsgHead>(out var data);

                    Assert.Equal(EIpcMsgType.Response, head.T);
                    Assert.Equal(6, head.Rid);
                    var response = PipeWire.Proto<IpcResponse>(data);
                    Assert.Equal(5, response.Code);
                    Assert.Equal("v1/edit/getcopy", response.Desc);
                    Assert.Equal("v1:abc", Encoding.UTF8.GetString(response.Body));
                    Assert.Equal(1234, connected.Pid);
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void ClientGone_RaisesDisconnected_AndForgetsPid()
        {
            string name = "v1test_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name);
            var gone = new ManualResetEventSlim(false);
            IpcClientInfo left = null;
            server.DisconnectedEvent += info => { left = info; gone.Set(); };
            Assert.True(server.Start());
            try
            {
                using (var wire = PipeWire.Connect(name))
                {
                    wire.Read<IpcMsgHead>(out _);
                    wire.Send(new IpcMsgHead { Pid = 2468, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                    Thread.Sleep(200);
                }

                Assert.True(gone.Wait(5000));
                Assert.Equal(2468, left.Pid);
                Assert.Equal(IpcResponseLib.Server.ClientNonExist.Code, server.SendMsg(2468, EIpcMsgType.Request, new byte[] { 1 }).Code);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
