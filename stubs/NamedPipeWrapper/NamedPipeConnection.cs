// Stand-in for the NamedPipeWrapper library (not served by NuGet): one end of a pipe connection.
// Each message is a 4-byte big-endian length followed by the BinaryFormatter bytes of the object;
// a reader thread raises one event per message in arrival order, a writer thread drains PushMessage.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Pipes;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace NamedPipeWrapper
{
    public class NamedPipeConnection<TRead, TWrite>
        where TRead : class
        where TWrite : class
    {
        private static int _lastId;

        public readonly int Id;

        internal readonly string Name;

        private readonly PipeStream _stream;

        private readonly BlockingCollection<TWrite> _writeQueue = new BlockingCollection<TWrite>();

        private readonly BinaryFormatter _formatter = new BinaryFormatter();

        private volatile bool _closed;

        private int _disconnectRaised;

        internal event ConnectionEventHandler<TRead, TWrite> Disconnected;

        internal event ConnectionMessageEventHandler<TRead, TWrite> ReceiveMessage;

        internal event PipeExceptionEventHandler Error;

        internal NamedPipeConnection(string name, PipeStream stream)
        {
            Id = Interlocked.Increment(ref _lastId);
            Name = name;
            _stream = stream;
        }

        public bool IsConnected
        {
            get { return !_closed && _stream.IsConnected; }
        }

        internal void Open()
        {
            new Thread(ReadLoop) { IsBackground = true, Name = Name + " reader" }.Start();
            new Thread(WriteLoop) { IsBackground = true, Name = Name + " writer" }.Start();
        }

        public void PushMessage(TWrite message)
        {
            if (!_closed)
            {
                _writeQueue.Add(message);
            }
        }

        internal void Close()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            _writeQueue.CompleteAdding();
            try { _stream.Dispose(); } catch (Exception) { }
            if (Interlocked.Exchange(ref _disconnectRaised, 1) == 0 && Disconnected != null)
            {
                Disconnected(this);
            }
        }

        private void ReadLoop()
        {
            try
            {
                while (!_closed)
                {
                    byte[] header = ReadExactly(4);
                    if (header == null)
                    {
                        break;
                    }
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    byte[] body = ReadExactly(length);
                    if (body == null)
                    {
                        break;
                    }
                    TRead message;
                    using (var ms = new MemoryStream(body))
                    {
                        message = (TRead)_formatter.Deserialize(ms);
                    }
                    if (ReceiveMessage != null)
                    {
                        ReceiveMessage(this, message);
                    }
                }
            }
            catch (Exception ex)
            {
                if (!_closed && Error != null)
                {
                    Error(ex);
                }
            }
            Close();
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }

        private void WriteLoop()
        {
            try
            {
                foreach (TWrite message in _writeQueue.GetConsumingEnumerable())
                {
                    byte[] body;
                    using (var ms = new MemoryStream())
                    {
                        _formatter.Serialize(ms, message);
                        body = ms.ToArray();
                    }
                    byte[] header = { (byte)(body.Length >> 24), (byte)(body.Length >> 16), (byte)(body.Length >> 8), (byte)body.Length };
                    _stream.Write(header, 0, 4);
                    _stream.Write(body, 0, body.Length);
                    _stream.Flush();
                }
            }
            catch (Exception ex)
            {
                if (!_closed && Error != null)
                {
                    Error(ex);
                }
                Close();
            }
        }
    }
}
