/*
 * Static client-side entry point for pipe IPC. Init creates a single PipeClient on its first call,
 * wires the client's connect, disconnect and receive events to private handlers, and then connects
 * unless the client is already connected. The handlers forward to the public ConnectedEvent,
 * DisconnectedEvent and RecvEvent, logging and swallowing any exceptions. All state lives in
 * static fields, so every caller in the process shares one client.
 */
using AppLogging;
using Privonex.IPC;
using Privonex.IPC.Model;

namespace Privonex.IPCSDK.V2
{
    /// <summary>
    /// SDK客户端端类
    /// </summary>
    public class IpcClient
    {
        /// <summary>
        /// 管道客户端
        /// </summary>
        static PipeClient m_Client;

        /// <summary>
        /// 是否已成功连接服务端
        /// </summary>
        static bool m_Inited = false;

        #region 事件

        /// <summary>
        /// 已成功连接服务端
        /// </summary>
        public static System.Action ConnectedEvent;

        /// <summary>
        /// 连接已断开
        /// </summary>
        public static System.Action DisconnectedEvent;

        /// <summary>
        /// 收到服务端消息
        /// </summary>
        public static IpcRecv RecvEvent = new IpcRecv();

        /// <summary>
        /// 请求
        /// </summary>
        public static Privonex.IPCSDK.V2.Request.Client.IpcClientRequest Request = new Privonex.IPCSDK.V2.Request.Client.IpcClientRequest();
        #endregion

        #region 属性

        /// <summary>
        /// 管道客户端
        /// </summary>
        internal static PipeClient GetPipeClient()
        {
            return m_Client;
        }

        /// <summary>
        /// 设置管道客户端
        /// </summary>
        internal static void SetPipeClient(PipeClient value)
        {
            m_Client = value;
        }

        /// <summary>
        /// 是否已成功连接服务端
        /// </summary>
        public static bool IsInited
        {
            get { return m_Inited; }
            set { m_Inited = value; }
        }

        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="aServerName">管道名称</param>
        /// <param name="aAutoReconnect">是否重连</param>
        /// <param name="aPulse">是否自动发送脉冲包(勿选)</param>
        /// <returns></returns>
        public static bool Init(string aServerName, bool aAutoReconnect = false, bool aPulse = true, int aTimeout = 300000)
        {
            try
            {
                m_Inited = true;

                // Only the first Init creates the client and subscribes the handlers, so they are
                // never attached twice. Later calls reuse that client and ignore a different name,
                // reconnect or pulse setting.
                if (m_Client == null)
                {
                    m_Client = new PipeClient(aServerName, aAutoReconnect, aPulse);

                    m_Client.DisconnectedEvent += OnDisconnectedEvent;

                    m_Client.ConnectedEvent += OnConnectedEvent;

                    m_Client.ReceiveMsgEvent += OnReceiveMsgEvent;
                }

                // A client that is already connected returns true without calling Connect again.
                if (m_Client.IsConnected())
                {
                    return true;
                }

                // Connect's result becomes Init's result. An exception thrown while constructing
                // or connecting is logged and reported as false.
                return m_Client.Connect(aTimeout);
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(258), e);

                return false;
            }
        }
        #endregion

        #region 内部回调

        /// <summary>
        /// 收到服务端消息
        /// </summary>
        /// <param name="aMsg"></param>
        /// <returns></returns>
        private static IpcResponse OnReceiveMsgEvent(IpcMsgPackage aMsg)
        {
            try
            {
                // A message that arrives while the client is missing or disconnected gets the
                // NotConnect response and never reaches RecvEvent.
                if (m_Client == null || m_Client.IsConnected() == false)
                {
                    return IpcResponseLib.Client.NotConnect;
                }

                // Whatever RecvEvent returns is handed back to the PipeClient as the reply to this
                // message.
                return RecvEvent.RecvEvent(aMsg);
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(276), e);
                // Any exception from the subscriber becomes the generic system error response, so
                // it does not escape into the PipeClient.
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// 服务端已断开
        /// </summary>
        private static void OnDisconnectedEvent()
        {
            try
            {
                // The null-conditional call tolerates having no subscribers. An exception from a
                // subscriber is logged here and does not propagate to the PipeClient.
                DisconnectedEvent?.Invoke();
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(330), e);
            }
        }

        /// <summary>
        /// 服务端已连接
        /// </summary>
        private static void OnConnectedEvent()
        {
            // As with disconnects, an exception from a subscriber is caught and logged instead of
            // reaching the PipeClient.
            try
            {
                ConnectedEvent?.Invoke();
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(388), e);
            }
        }
        #endregion
    }
}
