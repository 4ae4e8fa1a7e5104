using System;
using System.IO.Pipes;
using System.Threading;
using Privonex.IPC.Core.Model;
using Logging;
using Registry;

namespace PipeConnections
{
    /// <summary>
    /// Server end of one v2 pipe: waits for the peer to connect and, when asked to, reads framed
    /// packages on its own thread until the peer goes away.
    /// </summary>
    internal class PipeChannel
    {
        internal string _ClientPipeName;

        private readonly NamedPipeServerStream _pipe;
        private readonly bool _isThreadOpr;
        private readonly bool _isThreadSend;
        private readonly object _sendLock = new object();
        private int _closed;

        internal Action<PipeChannel> DisconnectEvent;

        internal Action<PipeChannel, IpcMsgPackage> ReceiveMsgEvent;

        /// <param name="bIsThreadOpr">read incoming packages on a thread of its own</param>
        /// <param name="bIsThreadSend">this end sends packages</param>
        internal PipeChannel(NamedPipeServerStream aPipe, string aClientPipeName, bool bIsThreadOpr, bool bIsThreadSend)
        {
            _pipe = aPipe;
            _ClientPipeName = aClientPipeName;
            _isThreadOpr = bIsThreadOpr;
            _isThreadSend = bIsThreadSend;
        }

        /// <summary>
        /// Blocks until the peer connects, then starts the reader.
        /// </summary>
        internal bool PrepareConnection()
        {
            try
            {
                if (_pipe == null) return false;
                _pipe.WaitForConnection();
                if (_isThreadOpr)
                {
                    Thread reader = new Thread(ReadLoop);
                    reader.IsBackground = true;
                    reader.Start();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("PipeChannel: 等待管道连接失败", ex);
                return false;
            }
        }

        internal bool IsConnected()
        {
            return _closed == 0 && _pipe != null && _pipe.IsConnected;
        }

        internal bool Send(IpcMsgPackage aMsg)
        {
            if (!_isThreadSend || !IsConnected() || aMsg == null || aMsg.Head == null) return false;
            lock (_sendLock)
            {
                if (aMsg.Head.P == Privonex.IPC.Core.Enums.EPipeProtocol.Memory)
                    PipeMessenger.WritePackageViaMemory(_pipe, aMsg);
                else
                    PipeMessenger.WritePackage(_pipe, aMsg);
            }
            if (!IsConnected())
            {
                Close();
                return false;
            }
            return true;
        }

        internal void Close()
        {
            if (Interlocked.Exchange(ref _closed, 1) != 0) return;
            try
            {
                _pipe?.Dispose();
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("PipeChannel: 关闭管道失败", ex);
            }
            DisconnectEvent?.Invoke(this);
        }

        private void ReadLoop()
        {
            while (IsConnected())
            {
                IpcMsgPackage msg = PipeMessenger.ReadPackage(_pipe);
                if (msg == null)
                {
                    break;
                }
                try
                {
                    ReceiveMsgEvent?.Invoke(this, msg);
                }
                catch (Exception ex)
                {
                    LogHost.GetLogger().GetLog().Error("PipeChannel: 处理消息失败", ex);
                }
            }
            Close();
        }
    }
}
