/*
 * Holds one process-wide named-pipe client connection and routes its traffic. Init builds the
 * PipeClient on first use, subscribes the disconnect and receive handlers, then connects unless
 * already connected. Incoming messages go to RecvEvent only while the client is connected.
 * Disconnects are passed on to DisconnectedEvent, and any exception there is logged instead of
 * thrown.
 */
using AppLogging;
using Privonex.IPC;
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2.Inner.Request;
using System;

namespace Privonex.IPCSDK.V2.Inner
{
    public class InnerIpcClient
    {
        /// <summary>
        /// Shared by all callers in the process. It is set by Init, or replaced through
        /// SetPipeClient, which subscribes no handlers.
        /// </summary>
        private static PipeClient Client;
        /// <summary>
        /// 已经断开连接事件
        /// </summary>
        public static Action DisconnectedEvent;

        /// <summary>
        /// 接收事件，不写的话，客户端收不到请求
        /// </summary>
        public static IpcRecv RecvEvent = new IpcRecv();

        public static IpcInnerClientRequest Request = new IpcInnerClientRequest();

        internal static PipeClient GetPipeClient()
        {
            return Client;
        }

        internal static void SetPipeClient(PipeClient value)
        {
            Client = value;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="aServerName">服务端的管道名</param>
        /// <param name="aAutoReconnect">断开服务端，自动重连</param>
        /// <param name="aPulse">脉冲，保持连接状态</param>
        /// <param name="aTimeout">链接超时时间（已经连接的情况下不生效）</param>
        public static bool Init(string aServerName, bool aAutoReconnect = false, bool aPulse = true, int aTimeout = 300 * 1000)
        {
            try
            {
                // The client is built only on the first call. Later calls reuse it, so their
                // aServerName, aAutoReconnect and aPulse are ignored.
                if (Client == null)
                {
                    Client = new PipeClient(aServerName, aAutoReconnect, aPulse);
                    Client.DisconnectedEvent += EventDisconnected;
                    Client.ReceiveMsgEvent += EventReceiveMsg;
                }

                if (Client.IsConnected())
                    return true;

                // aTimeout matters only here, when the client is not yet connected; the default
                // 300 * 1000 is 300000. If Connect throws, the catch returns false but Client
                // stays set, so a later Init retries Connect on the same instance.
                return Client.Connect(aTimeout);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("创建Client失败", e);
                return false;
            }
        }

        private static IpcResponse EventReceiveMsg(IpcMsgPackage o)
        {
            try
            {
                // A message arriving while disconnected gets NotConnect and never reaches
                // RecvEvent.
                if (Client == null || !Client.IsConnected())
                    return IpcResponseLib.Client.NotConnect;

                return RecvEvent.RecvEvent(o);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("Client-EventReceiveMsg错误", e);
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// 服务端推送断开
        /// </summary>
        private static void EventDisconnected()
        {
            try
            {
                DisconnectedEvent?.Invoke();
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("Client-EventDisconnected:", e);
            }
        }
    }
}
