using System;
using System.IO.Pipes;
using System.Threading;
using Privonex.IPC.Model;
using PipeTransport;

namespace Writers
{
    /// <summary>
    /// Client end of one v1 pipe: dials the peer's pipe and sends framed packages (over the pipe,
    /// or through shared memory for the Memory protocol).
    /// </summary>
    internal class PipeChannel
    {
        internal string ClientPipeName;

        private readonly NamedPipeClientStream _pipe;
        private readonly bool _isRead;
        private readonly bool _isSend;
        private readonly bool _autoReconnect;
        private int _stopped;

        internal Action<PipeChannel> OnServerDisconnectedEvent;

        internal Action<PipeChannel, IpcMsgPackage> OnRecvMsgEvent;

        /// <param name="aIsRead">read incoming packages on a thread of its own</param>
        /// <param name="aIsSend">this end sends packages</param>
        internal PipeChannel(NamedPipeClientStream aPipe, string aClientPipeName, bool aIsRead, bool aIsSend, bool aAutoReconnect = false)
        {
            _pipe = aPipe;
            ClientPipeName = aClientPipeName;
            _isRead = aIsRead;
            _isSend = aIsSend;
            _autoReconnect = aAutoReconnect;
        }

        /// <summary>
        /// Dials within the timeout (-1: no limit), then starts reading when asked to.
        /// </summary>
        internal bool Connect(int aTimeout = -1)
        {
            try
            {
                if (_pipe == null) return false;
                _pipe.Connect(aTimeout);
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
                Logging.LogHost.GetLogger().GetLog().Error("PipeChannel: 连接管道失败", ex);
                return false;
            }
        }

        internal bool IsValid()
        {
            return _stopped == 0 && _pipe != null && _pipe.IsConnected;
        }

        internal bool SendMsg(IpcMsgPackage aMsg)
        {
            if (!_isSend || !IsValid() || aMsg == null || aMsg.Head == null) return false;
            lock (_pipe)
            {
                if (aMsg.Head.P == Privonex.IPC.Enums.EPipeProtocol.Memory)
                    PipeMessenger.WriteSharedPackage(_pipe, aMsg);
                else
                    PipeMessenger.WritePackage(_pipe, aMsg);
            }
            if (!IsValid())
            {
                Stop();
                return false;
            }
            return true;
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
                Logging.LogHost.GetLogger().GetLog().Error("PipeChannel: 关闭管道失败", ex);
            }
            OnServerDisconnectedEvent?.Invoke(this);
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
                    Logging.LogHost.GetLogger().GetLog().Error("PipeChannel: 处理消息失败", ex);
                }
            }
            Stop();
        }
    }
}
