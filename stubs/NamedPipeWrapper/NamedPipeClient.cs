// Stand-in for the NamedPipeWrapper library (not served by NuGet): a client that keeps trying to
// connect to a local pipe until it succeeds or is stopped, then raises message and disconnect events.
using System;
using System.IO.Pipes;
using System.Threading;

namespace NamedPipeWrapper
{
    public class NamedPipeClient<TReadWrite>
        where TReadWrite : class
    {
        private readonly string _pipeName;

        private readonly string _clientName;

        private readonly ManualResetEvent _connected = new ManualResetEvent(false);

        private readonly object _sync = new object();

        private NamedPipeConnection<TReadWrite, TReadWrite> _connection;

        private bool _connecting;

        private volatile bool _closedExplicitly;

        public bool AutoReconnect { get; set; }

        public event ConnectionMessageEventHandler<TReadWrite, TReadWrite> ServerMessage;

        public event ConnectionEventHandler<TReadWrite, TReadWrite> Disconnected;

        public event PipeExceptionEventHandler Error;

        public NamedPipeClient(string pipeName, string clientName)
        {
            _pipeName = pipeName;
            _clientName = clientName;
            AutoReconnect = true;
        }

        public void Start()
        {
            lock (_sync)
            {
                _closedExplicitly = false;
                if (_connecting || IsConnected())
                {
                    return;
                }
                _connecting = true;
            }
            new Thread(ConnectSync) { IsBackground = true, Name = _clientName + " " + _pipeName }.Start();
        }

        public void Stop()
        {
            _closedExplicitly = true;
            var connection = _connection;
            if (connection != null)
            {
                connection.Close();
            }
        }

        public bool WaitForConnection(int millisecondsTimeout)
        {
            return _connected.WaitOne(millisecondsTimeout);
        }

        public bool IsConnected()
        {
            var connection = _connection;
            return connection != null && connection.IsConnected;
        }

        public NamedPipeConnection<TReadWrite, TReadWrite> GetConn()
        {
            return _connection;
        }

        private void ConnectSync()
        {
            try
            {
                while (!_closedExplicitly)
                {
                    var stream = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
                    try
                    {
                        stream.Connect(500);
                    }
                    catch (TimeoutException)
                    {
                        stream.Dispose();
                        continue;
                    }
                    catch (Exception ex)
                    {
                        stream.Dispose();
                        OnError(ex);
                        Thread.Sleep(500);
                        continue;
                    }
                    var connection = new NamedPipeConnection<TReadWrite, TReadWrite>(_clientName, stream);
                    connection.ReceiveMessage += (c, m) => { if (ServerMessage != null) ServerMessage(c, m); };
                    connection.Disconnected += OnDisconnected;
                    connection.Error += OnError;
                    _connection = connection;
                    connection.Open();
                    _connected.Set();
                    return;
                }
            }
            finally
            {
                lock (_sync)
                {
                    _connecting = false;
                }
            }
        }

        private void OnDisconnected(NamedPipeConnection<TReadWrite, TReadWrite> connection)
        {
            _connected.Reset();
            if (Disconnected != null)
            {
                Disconnected(connection);
            }
            if (AutoReconnect && !_closedExplicitly)
            {
                Start();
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
