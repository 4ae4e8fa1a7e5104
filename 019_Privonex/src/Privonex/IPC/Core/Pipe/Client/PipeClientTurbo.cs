/*
 * Connects to a server over named pipes in two phases, then exposes one send and one receive
 * channel. Connect opens a handshake pipe to ServerPipeName, reads the per-client name the server
 * writes, and closes that pipe. It then builds two per-client pipes from that name, a receiving
 * session and a sending session, and stores them in a StreamPairHolder. SendMsg uses only the
 * sending session, and incoming packages and drops from either session are forwarded through this
 * class's events. Failures are logged and reported as false rather than thrown.
 */
using System;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.Pipe.Interface;
using Logging;
using PipeConnections;
using PipeStreamPairs;
using PipeUtils;
using Registry;
using Resources;

namespace Privonex.IPC.Core.Pipe.Client
{
    /// <summary>
    /// Turbo Pipe 客戶端
    /// 使用雙管道架構（Client Out + Client In）
    /// </summary>
    public class PipeClientTurbo : IPipeClient
    {
        /// <summary>
        /// 服務器管道名稱
        /// </summary>
        public string ServerPipeName { get; set; }

        /// <summary>
        /// 客戶端管道名稱（由服務器分配）
        /// </summary>
        public string ClientPipeName { get; set; }

        /// <summary>
        /// 是否自動重連
        /// </summary>
        private bool m_bAutoReconnect = false;

        /// <summary>
        /// 發送管道（Client Out）
        /// </summary>
        private NamedPipeClientStream m_pClientPipeOut = null;

        /// <summary>
        /// 接收管道（Client In）
        /// </summary>
        private NamedPipeClientStream m_pClientPipeIn = null;

        /// <summary>
        /// 連線對象
        /// </summary>
        private StreamPairHolder m_pLinker = null;

        /// <summary>
        /// 收到消息事件
        /// </summary>
        public event Action<IpcMsgPackage> ReceiveMsgEvent;

        /// <summary>
        /// 斷線事件
        /// </summary>
        public event Action DisconnectEvent;

        /// <summary>
        /// 握手成功事件
        /// </summary>
        public event Action<string> HandshakeSuccessEvent;

        /// <summary>
        /// 建構函數
        /// </summary>
        /// <param name="aServerPipeName">服務器管道名稱</param>
        /// <param name="aAutoReconnect">是否自動重連</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PipeClientTurbo(string aServerPipeName, bool aAutoReconnect = false)
        {
            // Only stored here; no pipe is opened until Connect is called.
            ServerPipeName = aServerPipeName;
            // Not used directly by this class; Connect passes it to both ClientConnection
            // sessions.
            m_bAutoReconnect = aAutoReconnect;
        }

        /// <summary>
        /// 檢查是否已連接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsConnected()
        {
            try
            {
                // False before Connect has created a holder; afterwards the holder decides, and
                // both sessions must report connected.
                return m_pLinker != null && m_pLinker.CheckBothConnected();
            }
            catch (Exception ex)
            {
                // A throwing check is logged and treated as disconnected, so callers never see the
                // exception.
                LogHost.GetLogger().GetLog().Error(Messages.GetString(3366), ex);
                return false;
            }
        }

        /// <summary>
        /// 連接到服務器
        /// </summary>
        /// <param name="aTimeout">超時時間（毫秒）</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Connect(int aTimeout = -1)
        {
            // Each failing step logs and returns false; this outer catch covers throws from the
            // factory, the handshake read or session setup.
            try
            {
                //創建連接流
                NamedPipeClientStream lTmpPipe = PipeFactory.CreateClientPipe(ServerPipeName, Messages.GetString(5630));

                // The factory can return null, so Connect is never called on a missing stream.
                if (lTmpPipe == null)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6802));
                    return false;
                }

                // aTimeout goes straight to NamedPipeClientStream.Connect, where the default -1
                // waits without limit; a timeout surfaces as an exception caught below.
                try
                {
                    //開始連接服務器
                    lTmpPipe.Connect(aTimeout);
                }
                catch (Exception ex)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6874), ex);
                    return false;
                }

                //讀取客戶端管道名字（服務器寫入）
                ClientPipeName = PipeMessenger.ReadString(lTmpPipe);

                // A null or empty name means the handshake gave nothing usable; this returns
                // before any per-client pipe exists, leaving m_pLinker unchanged.
                if (string.IsNullOrEmpty(ClientPipeName))
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6914));
                    return false;
                }

                // The handshake pipe is only needed to learn the client name, so it is closed
                // before the dedicated pipes are opened.
                PipeFactory.ClosePipe(lTmpPipe);

                //觸發握手成功事件
                HandshakeSuccessEvent?.Invoke(ClientPipeName);

                // ==================== 創建新的連線實例 ====================
                //創建新的 Linker
                m_pLinker = new StreamPairHolder();

                //連接客戶端輸出管道（用於接收服務器發送的消息）
                m_pClientPipeOut = PipeFactory.CreateClientPipe(string.Format(Messages.GetString(5944), ClientPipeName), Messages.GetString(5630));

                // Both sessions get the same client name and reconnect flag; the two pipe names
                // differ only by the format string applied to ClientPipeName.
                ClientConnection lPipeSessionOut = new ClientConnection(
                    m_pClientPipeOut, ClientPipeName, true, false, m_bAutoReconnect);

                // Both sessions route drops to the same callback, so a drop on either pipe raises
                // DisconnectEvent, and subscribers cannot tell which one it was.
                lPipeSessionOut.DisconnectEvent = (o) => { PrivatePipeCloseCallback(o); };
                // Only this session gets a receive handler; it is the one that delivers server
                // messages.
                lPipeSessionOut.ReceiveMsgEvent = (o, s) => { PrivatePipeReadCallback(o, s); };

                // On failure the holder has no primary stream, so IsConnected stays false.
                if (!lPipeSessionOut.PrepareConnection(aTimeout))
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6954));
                    return false;
                }

                //添加管道會話
                m_pLinker.SetPrimaryStream(lPipeSessionOut);

                // ==================== 連接發送管道 ====================
                //發送通道（用於向服務器發送消息，只需要一個管道）
                m_pClientPipeIn = PipeFactory.CreateClientPipe(string.Format(Messages.GetString(6056), ClientPipeName), Messages.GetString(5630));

                // The flag pair is the mirror of the Out session (false, true here against true,
                // false there), marking this one as the sending side: the server reads this pipe.
                ClientConnection lPipeSessionIn = new ClientConnection(
                    m_pClientPipeIn, ClientPipeName, false, true, m_bAutoReconnect);

                lPipeSessionIn.DisconnectEvent = (o) => { PrivatePipeCloseCallback(o); };

                // On failure Connect returns false while the primary session is still held in
                // m_pLinker.
                if (!lPipeSessionIn.PrepareConnection(aTimeout))
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(7006));
                    return false;
                }

                //添加管道會話
                m_pLinker.SetSecondaryStream(lPipeSessionIn);

                // Reached only when the handshake and both session preparations succeeded.
                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(258), ex);
                return false;
            }
        }

        /// <summary>
        /// 發送消息
        /// </summary>
        /// <param name="aMsg">消息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendMsg(IpcMsgPackage aMsg)
        {
            try
            {
                // Only the secondary stream (the sending session) is checked and used, so a send
                // can succeed while the receiving pipe is down.
                if (m_pLinker == null || m_pLinker.SecondaryStream() == null ||
                    !m_pLinker.SecondaryStream().IsConnected())
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6554));
                    return false;
                }

                // The connection check runs first, so a null message on a disconnected client is
                // logged as a connection error.
                if (aMsg == null || aMsg.Head == null)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6304));
                    return false;
                }

                // The session's own success flag is returned unchanged.
                return m_pLinker.SecondaryStream().Send(aMsg);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(3444), ex);
                return false;
            }
        }

        /// <summary>
        /// 關閉連接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close()
        {
            try
            {
                // Calling Close before any Connect does nothing.
                if (m_pLinker == null)
                {
                    return;
                }

                // Shutdown is handed to the holder; the pipe names and the m_pLinker reference are
                // kept, so IsConnected then depends on what the holder reports.
                m_pLinker.Stop();
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(3352), ex);
            }
        }

        /// <summary>
        /// 數據接收處理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrivatePipeReadCallback(ClientConnection aPipeClient, IpcMsgPackage aPackage)
        {
            try
            {
                // The originating session is dropped, so subscribers get only the package; an
                // exception thrown by a subscriber is logged here and does not reach the session.
                ReceiveMsgEvent?.Invoke(aPackage);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(7058), ex);
            }
        }

        /// <summary>
        /// 管道關閉回調
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrivatePipeCloseCallback(ClientConnection aPipeServerHandle)
        {
            try
            {
                // As with receives, an exception from a subscriber is logged and swallowed.
                DisconnectEvent?.Invoke();
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(7098), ex);
            }
        }
    }
}
