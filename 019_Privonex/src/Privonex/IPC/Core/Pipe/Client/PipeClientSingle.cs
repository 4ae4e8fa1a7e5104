/*
 * Client side of a named-pipe link that first connects to the server's well-known pipe to learn a
 * per-client pipe name, then opens a ClientConnection on that second pipe. Connect must succeed
 * before SendMsg can send; until then Connection is null, so IsConnected and SendMsg return false.
 * Incoming packages and disconnects reach subscribers through ReceiveMsgEvent and DisconnectEvent,
 * relayed by two private callbacks that log and swallow subscriber exceptions. Every public method
 * catches its own exceptions, logs them and reports failure by returning false or doing nothing
 * instead of throwing.
 */
using System;
using System.IO.Pipes;
using log4net;
using Privonex.IPC.Core.Model;
using PipeConnections;
using Privonex.IPC.Core.Pipe.Interface;
using PipeUtils;
using Registry;

namespace Privonex.IPC.Core.Pipe.Client
{
    /// <summary>
    /// 单管道客户端(一个客户端对应一个管道)
    /// </summary>
    public class PipeClientSingle : IPipeClient
    {
        /// <summary>
        /// 服务端管道名
        /// </summary>
        public string ServerPipeName { get; set; }

        /// <summary>
        /// 客户端管道名
        /// </summary>
        public string ClientPipeName { get; set; }

        /// <summary>
        /// Fixed at construction and handed as the reconnect flag to each ClientConnection built in
        /// Connect.
        /// </summary>
        private bool IsAutoReconnect { get; set; }
        private NamedPipeClientStream ClientStream { get; set; }
        private ClientConnection Connection { get; set; }

        public event Action<IpcMsgPackage> ReceiveMsgEvent;
        public event Action DisconnectEvent;

        /// <summary>
        /// Raised with the per-client pipe name after the handshake pipe is read and closed but
        /// before the second pipe is opened, so it fires even when the later connection fails.
        /// </summary>
        public event Action<string> HandshakeSuccessEvent;

        public PipeClientSingle(string aServerPipeName, bool aAutoReconnect = false)
        {
            ServerPipeName   = aServerPipeName;
            IsAutoReconnect  = aAutoReconnect;
        }
        
        public bool IsConnected()
        {
            try
            {
                if (Connection != null && Connection.IsConnected())
                {
                    return true;
                }else{
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error($"客户端管道[IsConnected], 判断是否连接异常", ex);
                return false;
            }
        }
        
        /// <summary>
        /// aTimeout is in milliseconds and is used for both the handshake connect and
        /// PrepareConnection; the default -1 makes NamedPipeClientStream.Connect wait indefinitely.
        /// </summary>
        public bool Connect(int aTimeout = -1)
        {
            try
            {
                NamedPipeClientStream bClientStream = PipeFactory.CreateClientPipe(ServerPipeName, ".");
                if (bClientStream == null)
                {
                    LogManager.GetLogger(GetType()).Error($"客户端管道[Connect], 获取客户端管道流为空.");
                    return false;
                }
                try
                {
                    bClientStream.Connect(aTimeout);
                }catch (Exception ex){
                    LogManager.GetLogger(GetType()).Error($"客户端管道[Connect], Connect异常", ex);
                    return false;
                }

                // The server answers the handshake with the name of the dedicated pipe; the
                // property keeps this value even if a later step fails and Connect returns false.
                ClientPipeName = PipeMessenger.ReadString(bClientStream);
                if (string.IsNullOrEmpty(ClientPipeName))
                {
                    LogManager.GetLogger(GetType()).Error($"客户端管道[Connect], 获取服务端管道名为空.");
                    return false;
                }
                
                // The handshake pipe is closed once the name is read, before the dedicated pipe is
                // opened.
                PipeFactory.ClosePipe(bClientStream);
                
                HandshakeSuccessEvent?.Invoke(ClientPipeName);
                
                ClientStream     = PipeFactory.CreateClientPipe(ClientPipeName, ".");
                Connection       = new ClientConnection(ClientStream, ClientPipeName, true, true, IsAutoReconnect);
                // The callbacks are assigned rather than subscribed, so they point only at this
                // instance's adapters, which forward to the public events.
                Connection.ReceiveMsgEvent   = ReceivePackageAction;
                Connection.DisconnectEvent        = ClosePipeAction;
                // Connection has already been replaced at this point, so after a failed
                // PrepareConnection, IsConnected reports on the new, unprepared object.
                if (!Connection.PrepareConnection(aTimeout))
                {
                    LogManager.GetLogger(GetType()).Error($"客户端管道[Connect], 连接服务端失败.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error($"客户端管道[Connect], 异常", ex);
                return false;
            }
            
        }

        
        public bool SendMsg(IpcMsgPackage aMsg)
        {
            try
            {
                // The connection is checked before the message, so an unconnected client logs the
                // connection error even when the message is also null.
                if (Connection == null || !Connection.IsConnected())
                {
                    LogManager.GetLogger(GetType()).Error($"客户端管道[SendMsg], 连接信息为空或未建立连接.");
                    return false;
                }
                
                if (aMsg == null || aMsg.Head == null)
                {
                    LogManager.GetLogger(GetType()).Error($"客户端管道[SendMsg], 消息体或消息头为空.");
                    return false;
                }
            
                return Connection.Send(aMsg);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error($"客户端管道[SendMsg], 异常", ex);
                return false;
            }
        }

        public void Close()
        {
            try
            {
                // Calling Close before any Connect does nothing.
                if (Connection == null) return;

                Connection.Close();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).Error($"客户端管道[Close], 异常", ex);
            }
        }


        /// <summary>
        /// Drops the connection argument and relays only the package; an exception from a
        /// subscriber is logged here instead of escaping into the ClientConnection that invoked the
        /// callback.
        /// </summary>
        private void ReceivePackageAction(ClientConnection aConnection, IpcMsgPackage aPackage)
        {
            try
            {
                ReceiveMsgEvent?.Invoke(aPackage);
            }catch (Exception e){
                LogManager.GetLogger(GetType()).Error("客户端管道[ReceivePackageAction], 接收消息异常", e);
            }
        }

        /// <summary>
        /// Same relay for disconnects: subscriber exceptions are logged and never reach the
        /// connection.
        /// </summary>
        private void ClosePipeAction(ClientConnection aConnection)
        {
            try
            {
                DisconnectEvent?.Invoke();
            }catch (Exception e){
                LogManager.GetLogger(GetType()).Error("客户端管道[ClosePipeAction], 关闭管道事件异常", e);
            }
        }

    }
}
