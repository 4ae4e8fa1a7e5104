using System;
using System.IO.Pipes;
using System.Threading;
using Privonex.IPC.Model;
using PipeTransport;

namespace Readers
{
    /// <summary>
    /// Server end of one v1 pipe: waits for the peer and reads framed packages on its own thread
    /// until the peer goes away.
    /// </summary>
    internal class PipeReader
    {
        internal string ClientPipeName;

        private readonly NamedPipeServerStream _pipe;
        private readonly bool _isRead;
        private readonly bool _isSend;
        private int _stopped;

        internal Action<PipeReader> OnClientDisconnectEvent;

        internal Action<PipeReader, IpcMsgPackage> OnRecvMsgEvent;

        /// <param name="aIsRead">read incoming packages on a thread of its own</param>
        /// <param name="aIsSend">this end sends packages</param>
        internal PipeReader(NamedPipeServerStream aPipe, string aClientPipeName, bool aIsRead, bool aIsSend)
        {
            _pipe = aPipe;
            ClientPipeName = aClientPipeName;
            _isRead = aIsRead;
            _isSend = aIsSend;
        }

        /// <summary>
        /// Waits for the peer to connect, then starts reading.
        /// </summary>
        internal bool Start()
        {
            try
            {
                if (_pipe == null) return false;
                _pipe.WaitForConnection();
                if (_isRead)
                {
                    Thread reader = new Thread(ReadLoop);
                    reader.IsBackground = true;
                    reader.Start();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeReader: 等待管道连接失败", ex);
                return false;
            }
        }

        internal bool IsValid()
        {
            return _stopped == 0 && _pipe != null && _pipe.IsConnected;
        }

        internal void Stop()
        {
            if (Interlocked.Exchange(ref _stopped, 1) != 0) return;
            try
            {
                _pipe?.Dispose();
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeReader: 关闭管道失败", ex);
            }
            OnClientDisconnectEvent?.Invoke(this);
        }

        private void ReadLoop()
        {
            while (IsValid())
            {
                IpcMsgPackage msg = PipeMessenger.ReadPackage(_pipe);
                if (msg == null) break;
                try
                {
                    OnRecvMsgEvent?.Invoke(this, msg);
                }
                catch (Exception ex)
                {
                    Logging.LogHost.GetLogger().GetLog().Error("PipeReader: 处理消息失败", ex);
                }
            }
            Stop();
        }
    }
}
