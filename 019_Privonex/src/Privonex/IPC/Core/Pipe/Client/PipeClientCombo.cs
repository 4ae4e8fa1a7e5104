/*
 * Client side of a named-pipe link. It first asks a server for a session name, then opens two
 * pipes built from that name: one it hosts for incoming messages and one it dials for outgoing
 * ones. Connect runs these steps in order and stores both links in a ConnectionHolder, which
 * IsConnected, SendMsg and Close consult. Private callbacks re-raise incoming messages and
 * disconnects as public events, logging any subscriber exceptions.
 */
using System;
using System.IO.Pipes;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.Pipe.Interface;
using Logging;
using PipeConnections;
using PipeConnectionHolders;
using PipeUtils;
using Registry;
using Resources;

namespace Privonex.IPC.Core.Pipe.Client
{
    public class PipeClientCombo : IPipeClient
    {
        public string ServerPipeName { get; set; }

        /// <summary>
        /// Session name read from the server during Connect. It stays null until then and is used
        /// to build both data pipe names.
        /// </summary>
        public string ClientPipeName { get; set; }

        /// <summary>
        /// 自动重试
        /// </summary>
        private bool _autoReconnect;

        /// <summary>
        /// NamedPipeClientStream
        /// </summary>
        private NamedPipeClientStream _pipeClient;


        #region 连接

        /// <summary>
        /// Created only after a successful handshake, so null means Connect never got that far.
        /// IsConnected, SendMsg and Close all test for it.
        /// </summary>
        private ConnectionHolder _dataTransfer = null;

        private NamedPipeServerStream _namedPipeServerStream;

        #endregion

        public event Action<IpcMsgPackage> ReceiveMsgEvent;

        public event Action DisconnectEvent;

        /// <summary>
        /// Raised with the session name right after the handshake and before either data pipe
        /// exists, so it fires even if the rest of Connect fails.
        /// </summary>
        public event Action<string> HandshakeSuccessEvent;

        /// <summary>
        /// Only stores settings; Connect opens the pipes. The reconnect flag is passed on to the
        /// outgoing ClientConnection.
        /// </summary>
        public PipeClientCombo(string aServerPipeName, bool aAutoReconnect = false)
        {
            this.ServerPipeName = aServerPipeName;
            this._autoReconnect = aAutoReconnect;
        }

        #region 连接

        /// <summary>
        /// Returns false before Connect creates the holder. After that it defers to
        /// ConnectionHolder.CheckConnected.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (_dataTransfer != null && _dataTransfer.CheckConnected())
                {
                    return true;
                }

                return false;
            }
            catch (System.Exception ex)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(3366), ex);
                return false;
            }
        }

        /// <summary>
        /// The timeout goes to the handshake Connect and to the outgoing PrepareConnection; -1
        /// waits without limit. A failing step logs and returns false. The holder keeps any links
        /// already stored, so Close still shuts them down.
        /// </summary>
        public bool Connect(int aTimeout = -1)
        {
            try
            {
                NamedPipeClientStream handshakeClient = PipeFactory.CreateClientPipe(ServerPipeName, Messages.GetString(5630));

                if (handshakeClient == null)
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(6802));
                    return false;
                }

                try
                {
                    handshakeClient.Connect(aTimeout);
                }
                catch (System.Exception e1)
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(6874), e1);
                    return false;
                }

                // The server answers the handshake with the session name. A null or empty answer
                // aborts Connect before any data pipe is made.
                this.ClientPipeName = PipeMessenger.ReadString(handshakeClient);
                if (string.IsNullOrEmpty(this.ClientPipeName))
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(6914));
                    return false;
                }

                // 握手
                PipeFactory.ClosePipe(handshakeClient);
                this._dataTransfer = new ConnectionHolder();

                HandshakeSuccessEvent?.Invoke(this.ClientPipeName);

                // 连c2s服务器端
                this._namedPipeServerStream = PipeFactory.CreateServerPipe(string.Format(Messages.GetString(5944), this.ClientPipeName));
                // Hosts the incoming direction: received messages go to ReceiveCallback and
                // disconnects to CloseCallback. Both are assigned before PrepareConnection runs.
                PipeChannel sc2 = new PipeChannel(this._namedPipeServerStream, this.ClientPipeName, true, false);
                sc2.DisconnectEvent = this.CloseCallback;
                sc2.ReceiveMsgEvent = this.ReceiveCallback;
                if (!sc2.PrepareConnection())
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(6954));
                    return false;
                }

                this._dataTransfer.SetMessageConnection(sc2);

                // 连s2c客户端
                this._pipeClient = PipeFactory.CreateClientPipe(string.Format(Messages.GetString(6056), this.ClientPipeName), Messages.GetString(5630));
                // Dials the outgoing direction using the same session name and the reconnect flag.
                // Only its disconnect handler is wired; no receive handler is attached.
                ClientConnection sc1 = new ClientConnection(this._pipeClient, this.ClientPipeName, false, true, this._autoReconnect);
                sc1.DisconnectEvent = this.OnDisconnected;
                if (sc1.PrepareConnection(aTimeout) == false)
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(7006));
                    return false;
                }

                this._dataTransfer.SetStreamConnection(sc1);
                return true;
            }
            catch (System.Exception e)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(258), e);
                return false;
            }
        }

        /// <summary>
        /// Sends only over the outgoing stream connection, which must exist and report connected. A
        /// null message or one without a Head is refused, and each refusal logs and returns false.
        /// </summary>
        public bool SendMsg(IpcMsgPackage aMsg)
        {
            try
            {
                if (this._dataTransfer == null || this._dataTransfer.StreamConnection() == null || this._dataTransfer.StreamConnection().IsConnected() == false)
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(6554));
                    return false;
                }

                if (aMsg == null || aMsg.Head == null)
                {
                    LogHost.GetLogger().Log().Error(Messages.GetString(6304));
                    return false;
                }

                return this._dataTransfer.StreamConnection().Send(aMsg);
            }
            catch (System.Exception ex)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(3444), ex);
                return false;
            }
        }

        /// <summary>
        /// Does nothing if Connect never created the holder. The holder is kept after Shutdown, so
        /// a second Close calls Shutdown again.
        /// </summary>
        public void Close()
        {
            try
            {
                if (this._dataTransfer == null)
                {
                    return;
                }


                this._dataTransfer.Shutdown();
            }
            catch (System.Exception ex)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(3352), ex);
            }
        }

        #endregion

        #region 回调方法

        /// <summary>
        /// Passes an incoming message to ReceiveMsgEvent and logs a subscriber's exception here
        /// instead of letting it reach the channel.
        /// </summary>
        private void ReceiveCallback(PipeChannel obj, IpcMsgPackage pack)
        {
            try
            {
                ReceiveMsgEvent?.Invoke(pack);
            }
            catch (System.Exception e)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(7058), e);
            }
        }

        private void CloseCallback(PipeChannel obj)
        {
            try
            {
                DisconnectEvent?.Invoke();
            }
            catch (System.Exception e)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(7098), e);
            }
        }

        /// <summary>
        /// Both this method and CloseCallback raise the same DisconnectEvent, so a subscriber can
        /// be notified once for each link that drops.
        /// </summary>
        private void OnDisconnected(ClientConnection obj)
        {
            try
            {
                DisconnectEvent?.Invoke();
            }
            catch (System.Exception e)
            {
                LogHost.GetLogger().Log().Error(Messages.GetString(7098), e);
            }
        }

        #endregion
    }
}
