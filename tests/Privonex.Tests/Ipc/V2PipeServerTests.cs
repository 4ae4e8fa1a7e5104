using System;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Text;
using System.Threading;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using ProtoBuf;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The v2 transport's server over real pipes. The library's own client cannot dial yet (its
    /// machine name and pipe-name patterns are hidden strings), so the test speaks the wire
    /// protocol the server's Combo mode expects: handshake pipe, back channel, sub pipe.
    /// </summary>
    public class V2PipeServerTests
    {
        [Fact]
        public void Request_GetsHandlerAnswer()
        {
            string name = "v2test_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name);
            IpcClientInfo seen = null;
            server.ReceiveMsgEvent += (info, msg) =>
            {
                seen = info;
                return new IpcResponse(EIpcStatus.Success, 7, msg.Head.RT) { Body = Encoding.UTF8.GetBytes("echo:" + Encoding.UTF8.GetString(msg.Data)) };
            };
            Assert.True(server.Start());
            try
            {
                using (var wire = WireClient.Connect(name))
                {
                    var ack = wire.Read();
                    Assert.Equal(EIpcMsgType.ACK_Request, ack.Head.T);
                    wire.Send(new IpcMsgHead { Pid = 4242, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                    Thread.Sleep(200);

                    wire.Send(new IpcMsgHead { Pid = 4242, Rid = 2, T = EIpcMsgType.Request, RT = "v1/soft/gotoapp" }, Encoding.UTF8.GetBytes("hi"));
                    var reply = wire.Read();

                    Assert.Equal(EIpcMsgType.Response, reply.Head.T);
                    Assert.Equal(2, reply.Head.Rid);
                    var response = Serializer.Deserialize<IpcResponse>(new MemoryStream(reply.Data));
                    Assert.Equal(7, response.Code);
                    Assert.Equal("v1/soft/gotoapp", response.Desc);
                    Assert.Equal("echo:hi", Encoding.UTF8.GetString(response.Body));
                    Assert.Equal(4242, seen.Pid);
                }
            }
            finally
            {
                server.Stop();
            }
        }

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
                using (var wire = WireClient.Connect(name))
                {
                    wire.Read();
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

        /// <summary>
        /// Client end of the Combo mode: reads its sub-pipe name from the server's pipe, opens the
        /// back channel the server dials (".\name"), then dials the server's sub pipe.
        /// </summary>
        internal sealed class WireClient : IDisposable
        {
            private NamedPipeServerStream _in;
            private NamedPipeClientStream _out;

            internal static WireClient Connect(string server)
            {
                string sub;
                using (var hello = new NamedPipeClientStream(".", server, PipeDirection.InOut))
                {
                    hello.Connect(5000);
                    sub = Encoding.UTF8.GetString(ReadExact(hello, ReadInt(hello)));
                }
                var c = new WireClient();
                c._in = new NamedPipeServerStream(".\\" + sub, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                c._in.WaitForConnection();
                c._out = new NamedPipeClientStream(".", sub, PipeDirection.InOut);
                c._out.Connect(5000);
                return c;
            }

            internal void Send(IpcMsgHead head, byte[] data)
            {
                var ms = new MemoryStream();
                Serializer.Serialize(ms, head);
                var h = ms.ToArray();
                var buf = new MemoryStream();
                WriteInt(buf, h.Length); buf.Write(h, 0, h.Length);
                WriteInt(buf, data == null ? 0 : data.Length);
                if (data != null) buf.Write(data, 0, data.Length);
                WriteInt(buf, -1);
                var b = buf.ToArray();
                _out.Write(b, 0, b.Length);
                _out.Flush();
            }

            internal IpcMsgPackage Read()
            {
                var p = new IpcMsgPackage();
                p.Head = Serializer.Deserialize<IpcMsgHead>(new MemoryStream(ReadExact(_in, ReadInt(_in))));
                int len = ReadInt(_in);
                if (len > 0) p.Data = ReadExact(_in, len);
                ReadInt(_in);
                return p;
            }

            public void Dispose()
            {
                _out?.Dispose();
                _in?.Dispose();
            }

            private static void WriteInt(Stream s, int v)
            {
                var b = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(v));
                s.Write(b, 0, 4);
            }

            private static int ReadInt(Stream s)
            {
                return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ReadExact(s, 4), 0));
            }

            private static byte[] ReadExact(Stream s, int n)
            {
                var b = new byte[n];
                int got = 0;
                while (got < n)
                {
                    int r = s.Read(b, got, n - got);
                    if (r <= 0) throw new EndOfStreamException();
                    got += r;
                }
                return b;
            }
        }
    }
}
