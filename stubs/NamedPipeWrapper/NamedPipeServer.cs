// Stand-in for the NamedPipeWrapper library (not served by NuGet): a server that accepts any number
// of clients on one pipe name and raises connect, message and disconnect events per connection.
using System;
using System.IO.Pipes;
using System.Threading;

namespace NamedPipeWrapper
{
    public class NamedPipeServer<TReadWrite>
        where TReadWrite : class
    {
        private readonly string _pipeName;

        private volatile bool _shouldKeepRunning;

        public event ConnectionEventHandler<TReadWrite, TReadWrite> ClientConnected;

        public event ConnectionEventHandler<TReadWrite, TReadWrite> ClientDisconnected;

        public event ConnectionMessageEventHandler<TReadWrite, TReadWrite> ClientMessage;

        public event PipeExceptionEventHandler Error;

        public NamedPipeServer(string pipeName)
        {
            _pipeName = pipeName;
        }

        public void Start()
        {
            _shouldKeepRunning = true;
            new Thread(ListenSync) { IsBackground = true, Name = "NamedPipeServer " + _pipeName }.Start();
        }

        private void ListenSync()
        {
            while (_shouldKeepRunning)
            {
                NamedPipeServerStream stream = null;
                try
                {
                    stream = new NamedPipeServerStream(_pipeName, PipeDirection.InOut,
                        NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    stream.WaitForConnection();
                    var connection = new NamedPipeConnection<TReadWrite, TReadWrite>("Client", stream);
                    connection.ReceiveMessage += (c, m) => { if (ClientMessage != null) ClientMessage(c, m); };
                    connection.Disconnected += c => { if (ClientDisconnected != null) ClientDisconnected(c); };
                    connection.Error += OnError;
                    connection.Open();
                    if (ClientConnected != null)
                    {
                        ClientConnected(connection);
                    }
                }
                catch (Exception ex)
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                    OnError(ex);
                    Thread.Sleep(100);
                }
            }
        }

        private void OnError(Exception exception)
        {
            if (Error != null)
            {
                Error(exception);
            }
        }
    }
}
