/*
 * Static front end for a single pipe client: Init creates it once, wires its connect, disconnect
 * and receive events, then connects. Incoming messages go to RecvEvent, and connection changes are
 * relayed to the public ConnectedEvent and DisconnectedEvent actions, with errors logged through
 * LogHost instead of thrown to the caller or the pipe client.
 */
using Logging;
using Logging.Levels;
using Logging.Wrapper;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.Request;
using Privonex.IPC.SDK.Request.Client;
using System;
using Logging.Factory;
using Privonex.IPC;

namespace Privonex.IPC.SDK
{
    /// <summary>
    /// IPC 服务SDK
    /// </summary>
    public class IpcClient
    {
        /// <summary>
        /// Pipe Client 内存共享客户端
        /// </summary>
        private static Core.PipeClient business;
        /// <summary>
        /// 是否初始化。
        /// </summary>
        private static bool isInit;

        /// <summary>
        /// Pipe Client已连接
        /// </summary>
        public static Action ConnectedEvent;
        /// <summary>
        /// Pipe Client 已断开
        /// </summary>
        public static Action DisconnectedEvent;
        /// <summary>
        /// Pipe Client 收到消息的回调
        /// </summary>
        public static IpcRecv RecvEvent = new IpcRecv();

        public static IpcClientRequest Request = new IpcClientRequest();

        internal static Core.PipeClient GetPipeClient()
        {
            return business;
        }

        internal static void SetPipeClient(Core.PipeClient value)
        {
            // A client set here gets none of Init's handlers, and Init will not attach them later
            // because business is then no longer null.
            business = value;
        }

        /// <summary>
        /// 是否已初始化，已初始化，不需要后续再初始化。
        /// </summary>
        public static bool IsInited { get => isInit; set => isInit = value; }
        /// <summary>
        /// 连接服务端。会自动检查是否已经连接
        /// </summary>
        /// <param name="aServerName">需要连接的服务端标识</param>
        /// <param name="aTimeout">超时（连接）</param>
        /// <returns>连接是否成功</returns>
        public static bool Init(string aServerName, bool aAutoReconnect = false, bool aPulse = true, int aTimeout = 300000)
        {
            try
            {
                // Set before anything else, so IsInited stays true even when creation or
                // connection fails and Init returns false.
                IsInited = true;
                //业务通道初始化
                if (business == null)
                {
                    // Only the first call builds the client; later calls reuse it and ignore new
                    // server name, reconnect and pulse arguments. Handlers are attached only here,
                    // so they are never subscribed twice.
                    business = new Core.PipeClient(aServerName, aAutoReconnect, aPulse);
                    business.DisconnectedEvent += Business_DisconnectedEvent;
                    business.ConnectedEvent += Business_ConnectedEvent;
                    business.ReceiveMsgEvent += Business_ReceiveMsgEvent;
                }
                //判断是否已连接成功
                if (business.IsConnected())
                    return true;
                //连接
                return business.Connect(aTimeout);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLogger().Error($"IpcClient.Init Exception", ex);
                // Any exception, including from the constructor or Connect, becomes false after
                // logging.
                return false;
            }
        }
        /// <summary>
        /// 当收到消息后产生的回调
        /// </summary>
        /// <param name="aMsgPackage">收到的消息对应的请求信</param>
        /// <returns>消息消费后的数据</returns>
        private static IpcResponse Business_ReceiveMsgEvent(IpcMsgPackage aMsgPackage)
        {
            try
            {
                // Messages arriving while not connected get NotConnect without reaching RecvEvent.
                if (business == null || !business.IsConnected())
                    return IpcResponseLib.Client.NotConnect;

                return RecvEvent.RecvEvent(aMsgPackage);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLogger().Error($"Business_ReceiveMsgEvent error", ex);
                // A throwing handler is answered with System.Error rather than letting the
                // exception reach the pipe client.
                return IpcResponseLib.System.Error;
            }
        }

        private static void Business_DisconnectedEvent()
        {
            try
            {
                // Subscriber exceptions are caught and logged so they do not propagate back into
                // the pipe client's event.
                DisconnectedEvent?.Invoke();
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLogger().Error($"IpcClient.business_DisconnectedEvent Exception", ex);
            }
        }

        private static void Business_ConnectedEvent()
        {
            try
            {
                ConnectedEvent?.Invoke();
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLogger().Error($"IpcClient.Business_ConnectedEvent Exception", ex);
            }
        }
    }
}
