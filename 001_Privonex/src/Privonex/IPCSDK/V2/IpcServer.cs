/*
 * Static server-side counterpart of the IPC client. Init records the pipe name, creates one
 * PipeServer on its first call with its connect, disconnect and receive events wired to private
 * handlers, and starts it unless it has already started. Connect and disconnect notifications are
 * passed on with the client's info. Each incoming message goes to RecvEvent, and its reply becomes
 * the response. Handlers log and swallow exceptions, turning receive failures into a system error
 * response. Two private helpers convert between UTF-8 JSON bytes and typed objects.
 */
using AppLogging;
using JsonHelpers;
using Privonex.IPC;
using Privonex.IPC.Model;

namespace Privonex.IPCSDK.V2
{
    /// <summary>
    /// SDK服务器端
    /// </summary>
    public class IpcServer
    {
        /// <summary>
        /// 管道服务器
        /// </summary>
        static PipeServer m_Server;

        /// <summary>
        /// 管道名称
        /// </summary>
        static string m_ServerName;

        /// <summary>
        /// 服务器已初始化
        /// </summary>
        static bool m_Inited = false;

        #region 属性

        /// <summary>
        /// 管道服务器
        /// </summary>
        internal static PipeServer GetPipeServer()
        {
            return m_Server;
        }

        /// <summary>
        /// 设置管道服务器
        /// </summary>
        internal static void SetPipeServer(PipeServer value)
        {
            m_Server = value;
        }

        /// <summary>
        /// 是否已启动
        /// </summary>
        public static bool IsInited
        {
            get { return m_Inited; }
            set { m_Inited = value; }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 客户端已连接事件
        /// </summary>
        public static System.Action<IpcClientInfo> ConnectedEvent;

        /// <summary>
        /// 客户端已断开事件
        /// </summary>
        public static System.Action<IpcClientInfo> DisconnectedEvent;

        /// <summary>
        /// 收到客户端消息事件
        /// </summary>
        public static IpcRecv RecvEvent = new IpcRecv();

        /// <summary>
        /// SDK封装的请求
        /// </summary>
        public static Privonex.IPCSDK.V2.Request.Server.IpcServerRequest Request = new Privonex.IPCSDK.V2.Request.Server.IpcServerRequest();
        #endregion

        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="aServerName">管道名称</param>
        /// <returns></returns>
        public static bool Init(string aServerName)
        {
            try
            {
                m_Inited = true;

                // The name is overwritten on every call but is used only when the server is first
                // created, so a later Init with another name does not change the existing pipe.
                m_ServerName = aServerName;

                if (m_Server == null)
                {
                    m_Server = new PipeServer(m_ServerName);

                    m_Server.ConnectedEvent += OnConnectedEvent;

                    m_Server.DisconnectedEvent += OnDisconnectedEvent;

                    m_Server.ReceiveMsgEvent += OnReceiveMsgEvent;
                }

                // A server that has already started returns true without being started again.
                if (m_Server.IsStarted())
                {
                    return true;
                }

                // Start's result becomes Init's result. A failure that throws is logged and
                // reported as false.
                return m_Server.Start();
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
        /// 收到客户端消息
        /// </summary>
        /// <param name="aClient"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static IpcResponse OnReceiveMsgEvent(IpcClientInfo aClient, IpcMsgPackage msg)
        {
            try
            {
                // Messages are refused with NotStart while the server is missing or stopped, so
                // RecvEvent sees traffic only while it runs.
                if (m_Server == null || m_Server.IsStarted() == false)
                {
                    return IpcResponseLib.Server.NotStart;
                }

                // Only the message is passed on; the sending client's info is not given to
                // RecvEvent.
                IpcResponse ipcResponse = RecvEvent.RecvEvent(msg);

                return ipcResponse;
            }
            catch (System.Exception e)
            {
                //异常
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(276), e);

                // Any exception during dispatch is answered with the generic system error response
                // instead of propagating to the PipeServer.
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// 客户端断开连接事件
        /// </summary>
        /// <param name="aClient"></param>
        private static void OnDisconnectedEvent(IpcClientInfo aClient)
        {
            // An exception from a subscriber is caught and logged so it does not propagate to the
            // PipeServer.
            try
            {
                //客户端已断开
                DisconnectedEvent?.Invoke(aClient);
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(330), e);
            }
        }

        /// <summary>
        /// 客户端连接事件
        /// </summary>
        /// <param name="aClient"></param>
        private static void OnConnectedEvent(IpcClientInfo aClient)
        {
            // As with disconnects, exceptions thrown by subscribers are logged and swallowed here.
            try
            {
                //客户端已连接
                ConnectedEvent?.Invoke(aClient);
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(388), e);
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 反序列化请求数据
        /// </summary>
        /// <typeparam name="Q"></typeparam>
        /// <param name="msg"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        static bool GetRequestData<Q>(IpcMsgPackage msg, out Q aData)
        {
            // aData is set to default first, so every failing path, including an exception, leaves
            // it as default, which is null for reference types.
            aData = default(Q);
            try
            {
                // A null or empty payload fails without any attempt to deserialize it.
                if (msg.Data == null || msg.Data.Length == 0)
                {
                    return false;
                }

                // The payload is read as UTF-8 JSON text. A null result from JsonHelper counts as
                // a failure, just like an exception.
                string data = System.Text.Encoding.UTF8.GetString(msg.Data);

                aData = JsonHelper.Deserialize<Q>(data);

                if (aData == null)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(440), e);
                return false;
            }
        }

        /// <summary>
        /// 序列化对象为字节数组
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="msg"></param>
        /// <returns></returns>
        static IpcResponse GetResponseData<T>(Model.IpcResult<T> msg)
            where T : class, new()
        {
            try
            {
                // A null result or a null Body is answered with ResponseDataIsNull rather than
                // with an empty body.
                if (msg == null || msg.Body == null)
                {
                    return IpcResponseLib.Server.ResponseDataIsNull;
                }

                // Only Body is serialized. Code, Desc and Status are copied across as plain
                // fields, and an empty serialization string is treated as illegal data.
                string body = JsonHelper.SerializeObject(msg.Body);

                if (string.IsNullOrEmpty(body))
                {
                    return IpcResponseLib.Server.ResponseDataIllegal;
                }

                // The JSON text travels as UTF-8 bytes, the same encoding that GetRequestData
                // decodes.
                return new IpcResponse
                {
                    Body = System.Text.Encoding.UTF8.GetBytes(body),
                    Code = msg.Code,
                    Desc = msg.Desc,
                    Status = msg.Status,
                };
            }
            catch (System.Exception e)
            {
                LogProvider.GetLogger().GetLog().Error(MessageTable.Messages.GetString(464), e);

                // A serialization exception maps to the same ResponseDataIllegal response as an
                // empty result.
                return IpcResponseLib.Server.ResponseDataIllegal;
            }
        }

        #endregion
    }
}
