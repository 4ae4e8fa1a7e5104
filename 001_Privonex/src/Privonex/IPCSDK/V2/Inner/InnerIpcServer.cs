/*
 * Holds one process-wide named-pipe server and forwards its events to static hooks. Init stores
 * the name, builds the PipeServer on first use with connect, disconnect and receive handlers, then
 * starts it unless it is already running. A received package is answered by RecvEvent, or with
 * NotStart if the server is not running. Connect and disconnect notices go to ConnectedEvent and
 * DisconnectedEvent with the client info, and exceptions from any of these handlers are logged and
 * turned into an error response or swallowed.
 */
using AppLogging;
using Privonex.IPC;
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2.Inner.Request;
using System;

namespace Privonex.IPCSDK.V2.Inner
{
    /// <summary>
    /// 按照原来方式定义
    /// </summary>
    public class InnerIpcServer
    {
        private static PipeServer Server;
        /// <summary>
        /// Overwritten on every Init call, but an existing Server keeps the name it was built with.
        /// </summary>
        private static string ServerName;

        /// <summary>
        /// 客户端断开事件
        /// </summary>
        public static Action<IpcClientInfo> DisconnectedEvent;

        /// <summary>
        /// 客户端链接事件
        /// </summary>
        public static Action<IpcClientInfo> ConnectedEvent;

        /// <summary>
        /// 由 clientRequest 定义的请求处理事件
        /// </summary>
        public static IpcRecv RecvEvent = new IpcRecv();

        /// <summary>
        /// 服务端请求（ex：广播）
        /// </summary>
        public static IpcInnerServerRequest Request = new IpcInnerServerRequest();

        internal static PipeServer GetPipeServer()
        {
            return Server;
        }

        internal static void SetPipeServer(PipeServer value)
        {
            Server = value;
        }

        /// <summary>
        /// 创建服务端
        /// </summary>
        public static bool Init(string aServerName)
        {
            try
            {
                ServerName = aServerName;
                if (Server == null)
                {
                    Server = new PipeServer(ServerName);
                    Server.ConnectedEvent += EventConnected;
                    Server.DisconnectedEvent += EventDisconnected;
                    Server.ReceiveMsgEvent += EventReceiveMsg;
                }

                // Start runs only when the server is not yet started, so a repeated Init returns
                // true without restarting it.
                if (Server.IsStarted())
                    return true;

                return Server.Start();
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("创建Server失败", e);
                return false;
            }
        }

        private static IpcResponse EventReceiveMsg(IpcClientInfo o, IpcMsgPackage s)
        {
            try
            {
                if (Server == null || !Server.IsStarted())
                    return IpcResponseLib.Server.NotStart;

                // The sender info o is dropped here. RecvEvent sees only the package, so its
                // handlers cannot tell which client sent it.
                return RecvEvent.RecvEvent(s);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("Server-EventReceiveMsg错误", e);
                return IpcResponseLib.System.Error;
            }
        }

        private static void EventDisconnected(IpcClientInfo o)
        {
            try
            {
                // Subscriber exceptions are logged here and not rethrown into the PipeServer.
                DisconnectedEvent?.Invoke(o);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("Server-EventDisconnected:", e);
            }
        }

        private static void EventConnected(IpcClientInfo o)
        {
            try
            {
                // As with disconnects, an exception from a ConnectedEvent subscriber is logged and
                // does not reach the PipeServer.
                ConnectedEvent?.Invoke(o);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("Server-EventConnected:", e);
            }
        }
    }
}
