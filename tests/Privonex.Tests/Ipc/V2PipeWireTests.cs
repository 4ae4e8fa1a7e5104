using System;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ProtoBuf;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// Client end of the Combo mode that the v1 and v2 servers both speak: reads its sub-pipe
    /// name from the server's pipe, opens the back channel the server dials (".\name"), then dials
    /// the server's sub pipe. Frames are [len][protobuf head][len][data][-1], lengths big-endian.
    /// The libraries' own clients cannot dial here: their machine name and pipe-name patterns are
    /// hidden strings.
    /// </summary>
    internal sealed class PipeWire : IDisposable
    {
        private NamedPipeServerStream _in;
        private NamedPipeClientStream _out;

        internal static PipeWire Connect(string server)
        {
            string sub;
            using (var hello = new NamedPipeClientStream(".", server, PipeDirection.InOut))
            {
                hello.Connect(5000);
                sub = Encoding.UTF8.GetString(ReadExact(hello, ReadInt(hello)));
            }
            var c = new PipeWire();
            c._in = new NamedPipeServerStream(".\\" + sub, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            var back = c._in.BeginWaitForConnection(null, null);
            if (!back.AsyncWaitHandle.WaitOne(5000)) throw new TimeoutException("server did not dial the back channel");
            c._in.EndWaitForConnection(back);
            c._out = new NamedPipeClientStream(".", sub, PipeDirection.InOut);
            c._out.Connect(5000);
            return c;
        }

        internal void Send<THead>(THead head, byte[] data)
        {
            var b = Frame(head, data);
            _out.Write(b, 0, b.Length);
            _out.Flush();
        }

        /// <summary>
        /// Sends one frame in two writes with a pause between, so the reader sees its body arrive
        /// in two parts.
        /// </summary>
        internal void SendInTwoParts<THead>(THead head, byte[] data)
        {
            var b = Frame(head, data);
            int half = b.Length / 2;
            _out.Write(b, 0, half);
            _out.Flush();
            System.Threading.Thread.Sleep(300);
            _out.Write(b, half, b.Length - half);
            _out.Flush();
        }

        private static byte[] Frame<THead>(THead head, byte[] data)
        {
            var ms = new MemoryStream();
            Serializer.Serialize(ms, head);
            var h = ms.ToArray();
            var buf = new MemoryStream();
            WriteInt(buf, h.Length); buf.Write(h, 0, h.Length);
            WriteInt(buf, data == null ? 0 : data.Length);
            if (data != null) buf.Write(data, 0, data.Length);
            WriteInt(buf, -1);
            return buf.ToArray();
        }

        internal THead Read<THead>(out byte[] data)
        {
            byte[] body = null;
            var read = Task.Run(() => ReadFrame<THead>(out body));
            if (!read.Wait(5000)) throw new TimeoutException("no frame from the server");
            data = body;
            return read.Result;
        }

        private THead ReadFrame<THead>(out byte[] data)
        {
            var head = Serializer.Deserialize<THead>(new MemoryStream(ReadExact(_in, ReadInt(_in))));
            int len = ReadInt(_in);
            data = len > 0 ? ReadExact(_in, len) : null;
            ReadInt(_in);
            return head;
        }

        internal static T Proto<T>(byte[] data)
        {
            return Serializer.Deserialize<T>(new MemoryStream(data ?? new byte[0]));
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
