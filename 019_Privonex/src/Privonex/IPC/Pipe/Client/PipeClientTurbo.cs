/*
 * Connects to a named-pipe server through a one-shot handshake pipe, then opens a pair of
 * per-client pipes and exposes them through send, receive and disconnect events. Connect reads a
 * client pipe name from the handshake pipe, closes that pipe and raises HandshakeSuccessEvent. It
 * then starts a write channel and a read channel and registers both in a PipeSession, which
 * IsConnected, SendMsg and Close all consult. Incoming messages are forwarded to ReceiveMsgEvent,
 * and either channel's close callback raises DisconnectEvent. Every public method catches
 * exceptions, logs them and returns false (or simply returns) instead of throwing.
 */
using System;
using System.IO.Pipes;
using Bootstrap;
using PipeUtils;
using Privonex.IPC.Pipe.Interface;
using Privonex.IPC.Model;
using Sessions;
using PipeTransport;
using Writers;

namespace Privonex.IPC.Pipe.Client
{
    public class PipeClientTurbo: IPipeClient
    {
        public string ServerPipeName { get; set; }
        public string ClientPipeName { get; set; }

        /// <summary>
        /// Passed unchanged to both channels created in Connect.
        /// </summary>
        private bool mAutoReconnect;
        private NamedPipeClientStream mReadPipe;
        private NamedPipeClientStream mWritePipe;
        /// <summary>
        /// Stays null until Connect gets past the handshake; IsConnected, SendMsg and Close treat
        /// null as not connected or nothing to do.
        /// </summary>
        private PipeSession mPipeSession;

        public event Action<IpcMsgPackage> ReceiveMsgEvent;
        public event Action DisconnectEvent;
        public event Action<string> HandshakeSuccessEvent;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aServerPipeName">连接的服务器命名管道名</param>
        /// <param name="aAutoReconnect">是否自动重连</param>
        public PipeClientTurbo(string aServerPipeName, bool aAutoReconnect = false)
        {
            // Runs on every construction, before any field is set.
            Bootstrapper.Initialize();
            ServerPipeName = aServerPipeName;
            mAutoReconnect = aAutoReconnect;
        }

        public bool IsConnected()
        {
            try
            {
                // Connection state is taken entirely from the session, so a client that never
                // completed a handshake reports false.
                if (mPipeSession != null && mPipeSession.IsConnected())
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
        /// The same aTimeout goes to the handshake Connect and to both channel Start calls, so the
        /// total wait can reach three times its value; the default of -1 makes
        /// NamedPipeClientStream.Connect wait indefinitely.
        /// </summary>
        public bool Connect(int aTimeout = -1)
        {
            NamedPipeClientStream handshakePipe = null;
            try
            {
                // 握手协议
                handshakePipe = PipeFactory.CreateClientPipe(ServerPipeName, Messages.Messages.Get(2612));
                if (handshakePipe == null)
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3784));
                    return false;
                }

                try
                {
                    handshakePipe.Connect(aTimeout);
                }
                catch (Exception e)
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3856), e);
                    return false;
                }

                // 获取客户端管道名
                ClientPipeName = PipeMessenger.ReadString(handshakePipe);
                // A null or empty name counts as a failed handshake, because it is needed to form
                // both per-client pipe names.
                if (string.IsNullOrEmpty(ClientPipeName))
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3896));
                    return false;
                }

                // 立即关闭握手专用的管道
                PipeFactory.ClosePipe(handshakePipe);

                // 通知握手成功
                HandshakeSuccessEvent?.Invoke(ClientPipeName);

                // 创建PipeSession实例
                mPipeSession = new PipeSession();

                // 创建客户端写管道
                mWritePipe = PipeFactory.CreateClientPipe(string.Format(Messages.Messages.Get(2926), ClientPipeName), Messages.Messages.Get(2612));
                // The channel built on the write pipe is the only one given ReceiveMsgAction, so
                // every message reaching ReceiveMsgEvent arrives through it.
                PipeChannel clientWriteHandler = new PipeChannel(mWritePipe, ClientPipeName, true, false, mAutoReconnect);

                clientWriteHandler.CloseAction = OnClose;
                clientWriteHandler.ReceiveMsgAction = OnReceiveMsg;

                // HandshakeSuccessEvent has already fired by this point, so a subscriber can see
                // success followed by Connect returning false.
                if (!clientWriteHandler.Start(aTimeout))
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3936));
                    return false;
                }

                // 添加到PipeSession
                mPipeSession.AddPipeHandler(clientWriteHandler);

                // 创建客户端读管道
                mReadPipe = PipeFactory.CreateClientPipe(string.Format(Messages.Messages.Get(3038), ClientPipeName), Messages.Messages.Get(2612));
                // The read channel gets only CloseAction and no receive callback.
                PipeChannel clientReadHandler = new PipeChannel(mReadPipe, ClientPipeName, false, true, mAutoReconnect);
                clientReadHandler.CloseAction = OnClose;
                if (!clientReadHandler.Start(aTimeout))
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3988));
                    return false;
                }

                // 添加到PipeSession
                mPipeSession.AddReadPipeHandler(clientReadHandler);

                return true;
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(316), e);
                return false;
            }
        }

        public bool SendMsg(IpcMsgPackage aMsg)
        {
            try
            {
                // Sending goes through the handler registered with AddPipeHandler (the write
                // channel), and its connection is checked before the message itself is validated.
                if (mPipeSession == null || mPipeSession.GetPipeHandler() == null || !mPipeSession.GetPipeHandler().IsConnected())
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3536));
                    return false;
                }
                // A message without a Head is rejected before it reaches the channel.
                if(aMsg == null || aMsg.Head == null)
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(3286));
                    return false;
                }

                return mPipeSession.GetPipeHandler().SendMsg(aMsg);
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(426), e);
                return false;
            }
        }

        public void Close()
        {
            try
            {
                if (mPipeSession == null)
                {
                    return;
                }

                // Only delegates to the session and leaves mPipeSession assigned, so later calls
                // still go through the same session object.
                mPipeSession.Close();
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(334), e);
            }
        }

        private void OnReceiveMsg(PipeChannel o, IpcMsgPackage aMsg)
        {
            try
            {
                // Exceptions from subscribers are caught and logged here, so they do not propagate
                // back into the channel that delivered the message.
                ReceiveMsgEvent?.Invoke(aMsg);
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(4040), e);
            }
        }

        private void OnClose(PipeChannel o)
        {
            try
            {
                // Both channels share this callback, so one disconnect can raise DisconnectEvent
                // once per channel that closes.
                DisconnectEvent?.Invoke();
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(4080), e);
            }
        }
    }
}
