/*
 * Connects to a named-pipe server and sets up a two-pipe session for exchanging IpcMsgPackage
 * messages. Connect first opens a short-lived handshake pipe to ServerPipeName and reads the
 * client pipe name the server sends back. It then closes that pipe and creates two dedicated pipes
 * whose names are derived from that client name. A PipeReader on a new server pipe handles
 * incoming messages, and a PipeChannel on a new client pipe handles outgoing ones. Both are stored
 * in one PipeSession that IsConnected, SendMsg and Close all work through.
 */
using System;
using System.IO.Pipes;
using Privonex.IPC.Model;
using Privonex.IPC.Pipe.Interface;
using System.Runtime.CompilerServices;
using PipeUtils;
using Readers;
using Sessions;
using PipeTransport;
using Writers;

namespace Privonex.IPC.Pipe.Client
{
    /// <summary>
    /// 管道客户端
    /// 组合模式：自动管理NamedPipeClientStream和NamedPipeServerStream
    /// 暂不支持多线程调用API.
    /// </summary>
    public class PipeClientCombo : IPipeClient
    {
        /// <summary>
        /// Only stores the settings; no pipe is opened until Connect is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PipeClientCombo(string aServerPipeName, bool aAutoReconnect = false)
        {
            this.ServerPipeName = aServerPipeName;
            this.AutoReconnect = aAutoReconnect;
        }

        public string ServerPipeName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Filled by Connect from the handshake reply and used to build the names of both dedicated
        /// pipes.
        /// </summary>
        public string ClientPipeName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        private bool AutoReconnect { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        private NamedPipeClientStream MyClientPipe { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        private NamedPipeServerStream MyServerPipe { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Stays null until Connect gets past the handshake, and IsConnected, SendMsg and Close
        /// treat null as not connected.
        /// </summary>
        private PipeSession MyHandshaking { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 服务端或者客户端收取到IPC消息后，触发此事件
        /// </summary>
        public event Action<IpcMsgPackage> ReceiveMsgEvent;

        /// <summary>
        /// 服务端或客户端检测到断开连接后，通知业务层，触发事件
        /// </summary>
        public event Action DisconnectEvent;

		/// <summary>
		/// Raised with the client pipe name as soon as the handshake succeeds, before the dedicated
		/// pipes exist, so it fires even if a later step of Connect fails.
		/// </summary>
		public event Action<string> HandshakeSuccessEvent;

        /// <summary>
        /// 是否已通讯握手，且有效连接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsConnected()
        {
            try
            {
                if (MyHandshaking == null) return false;

                // Validity is decided entirely by the session, which covers both the receive and
                // send sides registered during Connect.
                if (MyHandshaking.SafeIsValid())
                {
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(348), e);
                return false;
            }
        }


        /// <summary>
        /// 连接服务器，并进行服务器管道握手，超时时间单位ms.
        /// 连接前一定要确保服务端管道已创建。
        /// </summary>
        /// <param name="aTimeout">超时时间，单位ms</param>
        /// <returns>返回连接成功（包含握手成功）true, 连接失败false.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Connect(int aTimeout = -1)
        {
            try
            {
                NamedPipeClientStream myClientPipe;

                // This pipe is only for the handshake and is closed once the client pipe name has
                // been read.
                myClientPipe = PipeFactory.CreateClientPipe(this.ServerPipeName, Messages.Messages.Get(2612));
                if (myClientPipe == null) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3784));  return false; }
                try
                {
                    // The default of -1 makes NamedPipeClientStream.Connect wait with no time
                    // limit.
                    myClientPipe.Connect(aTimeout);
                }
                catch (Exception hf) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3856), hf); return false;  }

                // 读取客户端管道名称
                this.ClientPipeName = PipeMessenger.ReadString(myClientPipe);
                // An empty or missing name ends the connect attempt, because every later pipe name
                // is built from it.
                if (string.IsNullOrEmpty(this.ClientPipeName))
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3896));
                    return false;
                }
                
                // 关闭连接
                PipeFactory.ClosePipe(myClientPipe);
                // The session is created here, so if a later step returns false, IsConnected still
                // reports whatever this partly built session says.
                this.MyHandshaking = new PipeSession();

                this.HandshakeSuccessEvent?.Invoke(this.ClientPipeName);
      
                // 根据客户端管道名称创建对应服务ServerPipe
                this.MyServerPipe = PipeFactory.CreateServerPipe(String.Format(Messages.Messages.Get(2926), ClientPipeName));
                // The receiving side is created and started before the sending channel connects,
                // and its disconnect and message callbacks are wired before Start.
                var serverReceive = new PipeReader(this.MyServerPipe, this.ClientPipeName, true, false);
                serverReceive.OnClientDisconnectEvent = this.MyServer_OnNoticeAllChannelShutDown;

                serverReceive.OnRecvMsgEvent = this.On_ServerRecvIpcMsg;
                // If the reader fails to start, the method returns false; the session already
                // exists at this point, but no receive action has been registered yet.
                if (!serverReceive.Start()) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3936)); return false; }

                this.MyHandshaking.RegisterRecvAction(serverReceive);

                // 连接这边的客户端管道
                this.MyClientPipe = PipeFactory.CreateClientPipe(string.Format(Messages.Messages.Get(3038), this.ClientPipeName), Messages.Messages.Get(2612));
                // AutoReconnect is passed only to the sending channel and not to the receiving
                // reader.
                var clientReceive = new PipeChannel(this.MyClientPipe, this.ClientPipeName, false, true, this.AutoReconnect);
                clientReceive.OnServerDisconnectedEvent = this.MyClient_OnNoticeAllChannelShutDown;

                // The same aTimeout value is used again here, so for example 3000 is passed to the
                // handshake connect and also to this connect.
                if (!clientReceive.Connect(aTimeout)) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3988)); return false; }
                this.MyHandshaking.RegisterSendAction(clientReceive);

                // ok;
                return true;
            }
            catch (Exception hf) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(316), hf); } 

            // exception;
            return false;
        }

        /// <summary>
        /// 发送消息，成功返回true，失败返回false
        /// </summary>
        /// <param name="aMsg">要发送的消息包</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendMsg(IpcMsgPackage aMsg)
        {
            try
            {
                // Sending is refused unless a session exists and its send action reports valid.
                // Each null check runs before the next member access, in left-to-right order.
                if (this.MyHandshaking == null || this.MyHandshaking.SendAction == null || !this.MyHandshaking.SendAction.IsValid())
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3536));
                    return false;
                }

                // A message with no Head is rejected here, before it reaches the channel.
                if (aMsg == null || aMsg.Head == null) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3286)); return false; }

                return this.MyHandshaking.SendAction.SendMsg(aMsg);
            }
            catch (Exception e) 
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(426), e);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close()
        {
            try 
            {
                // Calling Close before a successful handshake does nothing.
                if (this.MyHandshaking == null) return;

                this.MyHandshaking.SafeStop();
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(334), e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void On_ServerRecvIpcMsg(PipeReader o, IpcMsgPackage aMsg)
        {
            try 
            {
                // Exceptions thrown by subscribers are caught and logged here, so they do not
                // reach the PipeReader that raised the callback.
                this.ReceiveMsgEvent?.Invoke(aMsg);
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(4040), e); 
            } 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MyServer_OnNoticeAllChannelShutDown(PipeReader o)
        {
            try 
            {
                // Both the reader's and the channel's disconnect callbacks lead to this same
                // DisconnectEvent.
                this.DisconnectEvent?.Invoke();
            }
            catch (Exception e) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(4080), e); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MyClient_OnNoticeAllChannelShutDown(PipeChannel o)
        {
            try
            {
                this.DisconnectEvent?.Invoke();
            }
            catch (Exception e) { Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(4080), e); }
        }
    }
}
